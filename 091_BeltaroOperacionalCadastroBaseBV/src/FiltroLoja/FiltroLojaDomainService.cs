/*
 * Serves store records and several lookup lists from the BeltaroOperacional model through a WCF
 * RIA Services domain service, and saves change sets through a transactional submit pipeline. Read
 * methods build an EntitySearch from serialized input, turn it into a query string with
 * parameters, and return deferred IQueryable projections. The LjvLovaFiltro queries hand their
 * filtering to a LojaDomainService built over this instance's context and headers. Writes enter
 * through SaveEntities or SubmitData, initialize the service, then go through Submit, whose
 * base.Submit calls PersistChangeSet; that opens a TransactionScope which Submit later completes
 * and disposes. State shared across calls is the lazily built context, the IsSecure flag, and the
 * key mapping list that Submit fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Transactions;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data;
using Beltaro.Operacional.CadastroBase.BV.Loja;

namespace Beltaro.Operacional.CadastroBase.BV.FiltroLoja
{
    /// <summary>
    /// EnableClientAccess makes the service's domain operations reachable from generated client
    /// code, and DomainIdentifier names the service and attaches MethodPatchingCodeProcessor to
    /// client code generation. Members marked Ignore are left out of what the framework exposes, so
    /// most public helpers below can be called only from server code, such as other domain services
    /// that receive this one.
    /// </summary>
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewFiltroLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class FiltroLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Class variables

        /// <summary>
        /// Guards Initialize so the base initialization, the authorization context and the proxy
        /// setting are applied once per instance, however often Initialize is called afterwards.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the model context only when DbContext builds it lazily; constructors that take
        /// no connection string store an empty string here.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Static, so a helper resolved once is shared by every instance of this service in the
        /// process, and a failed lookup is retried by whichever instance asks next.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Written only inside the DbContext getter at the moment it creates the context; until
        /// then, and whenever the context came from a constructor, it keeps its default false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Model context used by every query and save on this instance; it comes from a constructor
        /// or is built on first access to DbContext, and Dispose disposes it in both cases.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Receives one DataKeyMapping per recorded entity during Submit while key mapping is on;
        /// SaveEntities clears and returns this same list, so a returned result stays valid only
        /// until the next SaveEntities call on this instance.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        #endregion

        #region Auto Generated Accessors

        /// <summary>
        /// Once true, set by a caller or by a successful authorization in any query or CUD method,
        /// every later authorization gate on this instance is skipped, and the value is copied into
        /// each nested LojaDomainService this class creates.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers handed to the model context when it is built and to the security helper
        /// when looking up the current ids.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper on first use by name through ImplementationHelper. A failed lookup
        /// is swallowed and leaves the field null, so the next access tries again, and
        /// CurrentIdBeltaro and CurrentIdGpEcon return 0 while it stays null.
        /// </summary>
        [Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // não faz nada as regras de segurança ficarão desabilitadas
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Indica se o usuário atual possui contrato do Gpecon
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Builds the context on first access from the stored connection string and headers, sets a
        /// 180-second command timeout on the underlying ObjectContext, then derives the Gpecon flag
        /// from the new context's ids. A context supplied through a constructor is returned as it
        /// is, without the timeout and without computing the flag.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The Gpecon flag is false when the user has several Gpecons and the current
                    // IdGpecon equals IdBeltaro, or when IdGpecon is zero or negative. For
                    // example, IdGpecon 5 with IdBeltaro 5 on a multi-Gpecon user gives false, and
                    // IdGpecon 0 always gives false.
                    _hasGpeconControl =
                        ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0 ? false : true);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the model context type, which
        /// includes its version, culture and public key token.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property builds the model context if none exists yet, with the same timeout
        /// and flag setup as DbContext.
        /// </summary>
        public System.Data.Entity.Database Database { get { return this.DbContext.Database; } }

        #endregion

        #region Construtores

        /// <summary>
        /// Every constructor ends in the three-argument one; a null context there defers creation
        /// to the first DbContext read, and the empty connection string is what that lazy build
        /// will use.
        /// </summary>
        public FiltroLojaDomainService()
            : this("", null, null)
        {
        }

        public FiltroLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public FiltroLojaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public FiltroLojaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; nothing touches the database until DbContext is first read,
        /// so constructing the service is cheap even when a call never queries.
        /// </summary>
        public FiltroLojaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region BM Service Methods

        /// <summary>
        /// This overload turns key mapping on, so callers get temporary-to-real key pairs for every
        /// saved entity whose key text is not empty.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null for an empty list without initializing anything. Otherwise it initializes
        /// through ServiceExtensions, clears earlier mappings, and keeps key mapping on only around
        /// Submit, so other Submit paths such as SubmitData record none. Example: two inserts whose
        /// key reads 0 before saving and 41 and 42 after yield two mappings, 0 to 41 and 0 to 42.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            Beltaro.Data.ServiceExtensions.Initialize(this);
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Service Initialization

        /// <summary>
        /// Counts through the query's own provider, so for model queries the count runs as a
        /// database query instead of loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        // Summary:
        //     Populates the service context with domain data state and type metadata.
        //
        // Parameters:
        //   context:
        //     The current domain service context.
        public override void Initialize(DomainServiceContext context)
        {
            // The first call initializes the base service, builds the authorization context from
            // this service and disables proxy creation on the ObjectContext; reading DbContext
            // here creates the context if needed. Later calls do nothing, so a different
            // DomainServiceContext passed on a later call is ignored.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        #endregion

        #region Additional CUD Methods
        
        /// <summary>
        /// Returns the change set stored by the latest Submit after hierarchy adjustment, or null
        /// when Submit has not run on this instance.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed, disposed and cleared
        /// by Submit; it stays null for the SQLite provider.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Saves pending changes only when a context already exists, so it never creates one. Any
        /// exception from SaveChanges is rethrown as a DomainException whose text comes from
        /// GetCompleteMessage with the fixed prefix. It returns true whenever no exception is
        /// thrown, which is what PersistChangeSet passes back to the framework.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // transforma a exception do entity em DomainException, para ser tratada adequadamente pelo framework.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// On explicit disposal it disposes the held context, including one a caller passed into a
        /// constructor, before the base cleanup runs.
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
        /// Hands other services and helpers this instance's context, built on demand, so their
        /// queries and changes go through the same context that SaveChanges later persists.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Delegates to the entity's ApplyChanges with this service's context, the original values
        /// and the operation; SaveCustomChanges can then persist the result through
        /// InvokeSaveChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no security helper could be resolved, and also when the helper returns no
        /// value, since GetValueOrDefault turns a null int into 0.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Same fallback to 0 as CurrentIdBeltaro; this lookup passes only the headers, with no
        /// connection string.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Wraps one entity in a change set entry with id 0 and HasMemberChanges set. The operation
        /// is converted by name, so ChangeOperation.Insert becomes DomainOperation.Insert; a name
        /// with no DomainOperation member makes Enum.Parse throw before anything is initialized.
        /// With no context it initializes through ServiceExtensions, otherwise through Initialize,
        /// and this path leaves key mapping as it is.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changes = new ChangeSetEntry[] {
                new ChangeSetEntry(
                    0,
                    changedEntity, 
                    originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                ) { HasMemberChanges = true }
            };

            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Returns without initializing when the list is empty. Entry ids follow list positions, so
        /// three changes get ids 0, 1 and 2, which keeps them unique inside the change set;
        /// operation conversion and initialization work as in the single-entity overload.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changes.Add(new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                ) { HasMemberChanges = true });
            }

            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Persists pending context changes outside the Submit pipeline, so no transaction scope is
        /// opened here and no key mappings are recorded.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Submit returns false before any save when this returns false; as written it accepts any
        /// change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after pre-save keys are captured and before base.Submit, so changes made here are
        /// part of the save.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs last in Submit, after OnSavedChanges, and only when the try block finished without
        /// throwing.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope has been completed or disposed, so anything it saves is
        /// outside that transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope exists and before SaveChanges,
        /// so its work falls inside the scope.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only for an error-free change set, after key mappings are built and just before
        /// the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the change set for the rest of Submit and is what GetChangeSet
        /// returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Drives the whole save: adjust and validate the change set, record pre-save keys when key
        /// mapping is on, run base.Submit, which calls PersistChangeSet, then on success refresh
        /// inserted keys, build key mappings and complete the transaction. The scope is disposed in
        /// finally whatever happens, and disposing a TransactionScope that was not completed rolls
        /// it back. Exceptions are rethrown as a DomainException built from the caught exception's
        /// message and inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool changesSaved = false;

            try
            {
                // Stored before validation so GetChangeSet returns it while the hooks run and
                // after Submit ends.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text as read before saving; if the same
                // entity object appears in two entries, Add throws and the whole Submit fails with
                // a DomainException.
                Dictionary<object, object> _entityPairKeyList = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from GetKeyProperties; a type with none falls back
                        // to a property named EntityUniqueKey, so such entities can still be
                        // mapped.
                        List<string> entityKeys = entry.Entity.GetType().GetKeyProperties();
                        if (entityKeys.Count == 0)
                            entityKeys.Add("EntityUniqueKey");

                        // Key values are joined with ':::' in property order, so keys IdLoja 7 and
                        // IdDeposito 3 give '7:::3'; a single key whose value is null yields an
                        // empty string, and that entity is not recorded.
                        string entityKeyValue = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!entityKeyValue.IsNullOrEmpty())
                            _entityPairKeyList.Add(entry.Entity, entityKeyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs the domain operations for each entry and then PersistChangeSet,
                // which creates transactionScope and saves; changesSaved keeps its result for the
                // return value.
                changesSaved = base.Submit(changeSet);

                // Everything below runs only for an error-free change set; with errors the scope
                // is disposed without Complete in finally, which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted Beltaro.Data.Entity instances call RefreshKeys before the
                        // mapping step below reads their key properties a second time.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose pre-save key text was recorded get a mapping, so
                        // nothing is added when key mapping was off during capture.
                        if (this._controlKeyMapping && _entityPairKeyList.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> entityKeys = entityType.GetKeyProperties();
                            if (entityKeys.Count == 0)
                                entityKeys.Add("EntityUniqueKey");

                            // Recomputed exactly as before saving, with the same EntityUniqueKey
                            // fallback and ':::' joiner, so the two texts compare like for like.
                            string entityKeyRealValue = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            string entityKeyTempValue = _entityPairKeyList[entry.Entity].ToString();

                            if (!entityKeyRealValue.IsNullOrEmpty())
                            {
                                // For an insert TempValue is the pre-save text and RealValue the
                                // new one, for example 0 and 42; for an update both hold the
                                // current key; for a delete RealValue is null and TempValue the
                                // current key. Entities whose current key text is empty get no
                                // mapping at all.
                                _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName, 
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKeyRealValue,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeyTempValue : entityKeyRealValue
                                    });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing only here means the transaction commits only when base.Submit
                    // finished without change set errors and the mapping loop ran through.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal happens after exceptions too and clears the field, so the next Submit
                // starts without a scope left over from this one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Both calls run only when the try block finished without throwing, after the
            // transaction has been completed or rolled back.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return changesSaved;
        }

        /// <summary>
        /// Called by the framework during base.Submit. Creating the scope before SaveChanges makes
        /// it the ambient transaction, with ReadCommitted isolation, for the save to take part in;
        /// the SQLite provider gets no scope, so its save runs outside one. The scope is left open
        /// here on purpose and is ended by Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
        	/*
            * Alteração devido BM ser databasefirst. A mudança abaixo faz verificação
            * do tipo de banco e utiliza a INFORMACAO de persistencia conforme o mesmo.
            */

            transactionScope = GetEDM().ProviderName == "SQLite" ? null :
             new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
             {
                 IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
             });
           
            // Runs after the scope exists so any work done in the hook falls inside the same
            // transaction as the save.
            this.OnTransactingChanges(this.ChangeSet);
           
            // A failed save surfaces as the DomainException from InvokeSaveChanges, so the value
            // returned to the framework here is true whenever the method returns at all.
            bool bolGravar = this.InvokeSaveChanges();
           
            return bolGravar;
        }
        #endregion

        #region Auto Generated Operations
        
        #region LookUpStkDeposito
        
        #region Get
        
        // Retrieve the LookUpStkDeposito entities
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // Three empty strings mean no search and no field condition, so the query string
            // becomes 'true' and no STK_DEPOSITO row is filtered out.
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes an empty value, so propertyName alone adds no condition and only the serialized
        /// search filters.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filter from an optional serialized EntitySearch plus an optional single field
        /// condition, turns it into a query string with ObjectParameters, and returns a deferred
        /// projection into LookUpStkDeposito. Nothing reaches the database until the caller
        /// enumerates or counts the result.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "STK_DEPOSITO" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpStkDeposito";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                // The '&&' joiner is added only when earlier expressions exist, so a lone field
                // condition does not begin with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing '%' switches the operator to Like, so CodDeposito with '01%'
                // becomes a Like match, while a value of 5 or 'A01' uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // The expressions first go through ReplaceFieldToFilterDataKey for the lookup type,
            // then GetEntityQueryExpression writes the query text using 'it' as the row alias and
            // fills the parameter list the Where call receives.
            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result                
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpStkDeposito), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            // An empty search leaves queryData empty, so 'true' is used and the Where keeps all
            // rows.
            if (queryData.IsNullOrEmpty())
                queryData = "true";

            // IdFilialPfjDeposito is read through the TBC_FILIAL navigation, so the projection
            // follows that relation inside the same query.
            var result = this.DbContext.STK_DEPOSITO.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpStkDeposito()
            {

                #region Persisted Properties
                IdFilialPfjDeposito = entity.TBC_FILIAL.ID_FILIAL_PFJ,

                IdStkDeposito = entity.ID_STK_DEPOSITO,
                
                CodDeposito = entity.COD_DEPOSITO,
                
                DescDeposito = entity.DESC_DEPOSITO
                #endregion
            });

            return result;
        }
        #endregion


        #endregion

        #region LookUpLjvLoja
        
        #region Get
        
        // Retrieve the LookUpLjvLoja entities
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // No search and no field condition, so all LJV_LOJA rows are projected.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpStkDeposito, over LJV_LOJA, projecting store code, description
        /// and id, with the same Like rule for values containing '%'.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpLjvLoja";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpLjvLoja), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            if (queryData.IsNullOrEmpty())
                queryData = "true";

            var result = this.DbContext.LJV_LOJA.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpLjvLoja()
            {

                #region Persisted Properties
                CodLoja = entity.COD_LOJA,
                
                DescLoja = entity.DESC_LOJA,
                
                IdLoja = entity.ID_LOJA
                #endregion
            });

            return result;
        }
        #endregion


        #endregion

        #region LookUpTbcGrupoEconomico
        
        #region Get
        
        // Retrieve the LookUpTbcGrupoEconomico entities
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // No search and no field condition, so all TBC_GRUPO_ECONOMICO rows are projected.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpStkDeposito, over TBC_GRUPO_ECONOMICO, projecting the group id
        /// and description.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpTbcGrupoEconomico), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            if (queryData.IsNullOrEmpty())
                queryData = "true";

            var result = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpTbcGrupoEconomico()
            {

                #region Persisted Properties
                IdGpecon = entity.ID_GPECON,
                
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                #endregion
            });

            return result;
        }
        #endregion


        #endregion

        #region LookUpTbcRegiaoComercial
        
        #region Get
        
        // Retrieve the LookUpTbcRegiaoComercial entities
        [Ignore()]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
            // No search and no field condition, so all TBC_REGIAO_COMERCIAL rows are projected.
            return this.GetLookUpTbcRegiaoComercial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcRegiaoComercial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpStkDeposito, over TBC_REGIAO_COMERCIAL, projecting the region id,
        /// code and description.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_REGIAO_COMERCIAL" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpTbcRegiaoComercial";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpTbcRegiaoComercial), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            if (queryData.IsNullOrEmpty())
                queryData = "true";

            var result = this.DbContext.TBC_REGIAO_COMERCIAL.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpTbcRegiaoComercial()
            {

                #region Persisted Properties
                IdRegiaoComercial = entity.ID_REGIAO_COMERCIAL,
                
                CodRegiaoComercial = entity.COD_REGIAO_COMERCIAL,
                
                DescRegiaoComercial = entity.DESC_REGIAO_COMERCIAL
                #endregion
            });

            return result;
        }
        #endregion


        #endregion

        #region LookUpLjvLojaAgrupamento
        
        #region Get
        
        // Retrieve the LookUpLjvLojaAgrupamento entities
        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
        {
            // No search and no field condition, so all LJV_LOJA_AGRUPAMENTO rows reach the
            // LjvLovaFiltro hook unfiltered.
            return this.GetLookUpLjvLojaAgrupamento(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaAgrupamento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpStkDeposito over LJV_LOJA_AGRUPAMENTO, with one extra step after
        /// the projection.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA_AGRUPAMENTO" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpLjvLojaAgrupamento";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpLjvLojaAgrupamento), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            if (queryData.IsNullOrEmpty())
                queryData = "true";

            var result = this.DbContext.LJV_LOJA_AGRUPAMENTO.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpLjvLojaAgrupamento()
            {

                #region Persisted Properties
                IdLojaAgrupamento = entity.ID_LOJA_AGRUPAMENTO,
                
                DescLojaAgrupamento = entity.DESC_LOJA_AGRUPAMENTO,
                
                Inativo = entity.INATIVO,
                
                LxLojaTipoAgrupamento = entity.LX_LOJA_TIPO_AGRUPAMENTO
                #endregion
            });
            
            // LjvLovaFiltro receives the projected query by reference together with the property
            // name and search, so it can extend or replace the query before it is returned.
            LjvLovaFiltro.OnLookingUpLookUpLjvLojaAgrupamento(ref result, propertyName, entitySearch);

            return result;
        }
        #endregion


        #endregion

        #region LookUpLjvLojaAgrupamentoSortimento
        
        #region Get
        
        // Retrieve the LookUpLjvLojaAgrupamentoSortimento entities
        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamentoSortimento> GetAllLookUpLjvLojaAgrupamentoSortimento()
        {
            return this.GetLookUpLjvLojaAgrupamentoSortimento(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamentoSortimento> GetLookUpLjvLojaAgrupamentoSortimentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaAgrupamentoSortimento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads LJV_LOJA_AGRUPAMENTO, the same table as LookUpLjvLojaAgrupamento, and exposes its
        /// columns under Sortimento names; the default search keeps that table's EdmEntityName
        /// while EntityName marks the Sortimento type for field replacement.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaAgrupamentoSortimento> GetLookUpLjvLojaAgrupamentoSortimento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Get the entity search
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA_AGRUPAMENTO" } : SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // Set the entity
            entitySearch.EntityName = "LookUpLjvLojaAgrupamentoSortimento";

            // Get the querie parameters
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            // Insert the condition based with the parameters
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue.IsNotNull() && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Parse the entity search to query
            string queryData = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Execute the query and return the result
                List<EntitySearch> eList = new List<EntitySearch>();
                eList.Add(entitySearch);
                var e =  EntitySearch.ReplaceFieldToFilterDataKey(eList, typeof(LookUpLjvLojaAgrupamentoSortimento), true);
                e.GetEntityQueryExpression(ref queryData, queryParameters, "", "it", 0);
            }

            if (queryData.IsNullOrEmpty())
                queryData = "true";

            var result = this.DbContext.LJV_LOJA_AGRUPAMENTO.Where(queryData, queryParameters.ToArray()).Select((entity) => new LookUpLjvLojaAgrupamentoSortimento()
            {

                #region Persisted Properties
                IdLojaAgrupamentoSortimento = entity.ID_LOJA_AGRUPAMENTO,
                
                DescLojaAgrupamentoSortimento = entity.DESC_LOJA_AGRUPAMENTO,
                
                Inativo = entity.INATIVO,
                
                LxLojaTipoAgrupamentoSortimento = entity.LX_LOJA_TIPO_AGRUPAMENTO
                #endregion
            });
            
            // Same hook pattern as the grouping lookup, through the Sortimento variant, which may
            // also replace the query by reference.
            LjvLovaFiltro.OnLookingUpLookUpLjvLojaAgrupamentoSortimento(ref result, propertyName, entitySearch);

            return result;
        }
        #endregion


        #endregion


        #region LjvLovaFiltro
        
        // ************************************
        // The methods regarding LjvLovaFiltro
        // ************************************

        // Get the bm meta data properties
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, so the property list
            // follows the model that context carries.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        // Get the metadata to inteligence client
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the GetMetaDataObject result to text; an entity name other than
            // LjvLovaFiltro's full type name yields a serialized empty list.
            return SerializationManager<List<Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        // Get the metadata to inteligence client
        [Ignore]
        public List<Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<Tools.BeltaroEntityReferenceInfo> entities = new List<Tools.BeltaroEntityReferenceInfo>();

            // Only the full type name matches, so passing 'LjvLovaFiltro' alone returns no entry.
            // The method names in the entry point at ClearLjvLovaFiltro, GetPagedLjvLovaFiltro and
            // GetLjvLovaFiltroCounting in this class, and the properties come from the type's
            // functional points, with forceAll passed through.
            if (entityName.InList(new string[] { typeof(LjvLovaFiltro).FullName }))
            {
                entities.Add(new Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLovaFiltro",
                    NameSpace = "Beltaro.Operacional.CadastroBase.BV.FiltroLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLovaFiltro",
                    ClearMethodName = "ClearLjvLovaFiltro",
                    QueryMethodName = "GetPagedLjvLovaFiltro",
                    CountingMethodName = "GetLjvLovaFiltroCounting",
                    EdmEntityName = typeof(LjvLovaFiltro).GetFunctionalPointOfType("EdmEntityName"),
                    
                    Properties = typeof(LjvLovaFiltro).GetFunctionalPoints(false, forceAll)
                });
            }

            return entities;
        }

        /// <summary>
        /// Returns a pair: a fixed domain name first, then the text of the embedded resource for
        /// the ERP client when erp is true or the mobile client otherwise, read from this assembly.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "OperacionalCadastroBase_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] { 
                        "OperacionalCadastroBase_MobileDataDomains", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
        }

        /// <summary>
        /// Same pair shape as GetClientDomains: a fixed service name, then the ERP or non-ERP
        /// embedded resource text for this service.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { 
                        "OperacionalCadastroBase_FiltroLojaClientErpService", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.FiltroLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
            else
            {
                return new string[] { 
                    "OperacionalCadastroBase_filtroLojaService", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.filtroLojaService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { 
                        
                    };
            }
            else
            {
                return new string[]
                {
                    
                };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { 
                        
                };
            }
            else
            {
                return new string[]
                {
                   
                };
            }
        }

        // Clear the entity
        [Ignore()]
        public IEnumerable<LjvLovaFiltro> ClearLjvLovaFiltro()
        {
            // Returns a list holding one default LjvLovaFiltro, the blank record the metadata
            // names as ClearMethodName.
            List<LjvLovaFiltro> _result = new List<LjvLovaFiltro>();

            _result.Add(new LjvLovaFiltro());

            return _result;
        }

        #region GetLjvLovaFiltro

        /// <summary>
        /// The one method here exposed as a client query. It checks authorization itself, then
        /// reads stores through a LojaDomainService that shares this context and headers, and
        /// copies each LjvLoja field into the LjvLovaFiltro field of the same name inside the query
        /// expression, so the projection stays part of the deferred query.
        /// </summary>
        [LjvLovaFiltroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltro()
        {
            // The manual check runs unless IsSecure is already set or the framework is invoking
            // this very operation with an authorization context, in which case the method's
            // attribute is left to the framework. A server caller with no ServiceContext therefore
            // goes through Authorize; a denied result throws a DomainException with its message,
            // and success sets IsSecure so later gates are skipped.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLovaFiltro"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // The nested service gets this instance's context and headers, so both work against
            // one context, and it starts with this instance's IsSecure value.
            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var queryLjvLoja = _dataContext.GetLjvLojaNoAssociations();

            IQueryable<LjvLovaFiltro> result1 = queryLjvLoja.Select((LjvLoja_Rep1) => (new LjvLovaFiltro
            {
            	Cidade = LjvLoja_Rep1.Cidade,                            
            	CodCanalVenda = LjvLoja_Rep1.CodCanalVenda,                            
            	CodDeposito = LjvLoja_Rep1.CodDeposito,                            
            	CodigoPfj = LjvLoja_Rep1.CodigoPfj,                            
            	CodLoja = LjvLoja_Rep1.CodLoja,                            
            	CodRegiaoComercial = LjvLoja_Rep1.CodRegiaoComercial,                            
            	DataAbertura = LjvLoja_Rep1.DataAbertura,                            
            	DataFechamento = LjvLoja_Rep1.DataFechamento,                            
            	DescCanalVenda = LjvLoja_Rep1.DescCanalVenda,                            
            	DescDeposito = LjvLoja_Rep1.DescDeposito,                            
            	DescGrupoEconomico = LjvLoja_Rep1.DescGrupoEconomico,                            
            	DescGrupoEconomicoFilial = LjvLoja_Rep1.DescGrupoEconomicoFilial,                            
            	DescLoja = LjvLoja_Rep1.DescLoja,                            
            	DescLojaAgrupamento = LjvLoja_Rep1.DescLojaAgrupamento,                            
            	DescLojaAgrupamentoSortimento = LjvLoja_Rep1.DescLojaAgrupamentoSortimento,                            
            	DescPais = LjvLoja_Rep1.DescPais,                            
            	DescRegiaoComercial = LjvLoja_Rep1.DescRegiaoComercial,                            
            	DescUf = LjvLoja_Rep1.DescUf,                            
            	FatorE = LjvLoja_Rep1.FatorE,                            
            	FatorF = LjvLoja_Rep1.FatorF,                            
            	FatorP = LjvLoja_Rep1.FatorP,                            
            	FatorQ = LjvLoja_Rep1.FatorQ,                            
            	FatorS = LjvLoja_Rep1.FatorS,                            
            	FatorW = LjvLoja_Rep1.FatorW,                            
            	IdBandeiraRede = LjvLoja_Rep1.IdBandeiraRede,                            
            	IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,                            
            	IdFilialPfjDeposito = LjvLoja_Rep1.IdFilialPfjDeposito,                            
            	IdGpecon = LjvLoja_Rep1.IdGpecon,                            
            	IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,                            
            	IdLoja = LjvLoja_Rep1.IdLoja,                            
            	IdLojaAgrupamento = LjvLoja_Rep1.IdLojaAgrupamento,                            
            	IdLojaAgrupamentoSortimento = LjvLoja_Rep1.IdLojaAgrupamentoSortimento,                            
            	IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,                            
            	IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,                            
            	InativoLoja = LjvLoja_Rep1.InativoLoja,                            
            	IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,                            
            	IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,                            
            	IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,                            
            	NomeFantasiaApelido = LjvLoja_Rep1.NomeFantasiaApelido                            
            }));

            return result1;
        }

        /// <summary>
        /// Returns the same projection as GetLjvLovaFiltro, but its gate compares against its own
        /// operation name, and Ignore keeps it out of what clients see.
        /// </summary>
        [LjvLovaFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLovaFiltroNoAssociations"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var queryLjvLoja = _dataContext.GetLjvLojaNoAssociations();

            IQueryable<LjvLovaFiltro> result1 = queryLjvLoja.Select((LjvLoja_Rep1) => (new LjvLovaFiltro
            {
            	Cidade = LjvLoja_Rep1.Cidade,                            
            	CodCanalVenda = LjvLoja_Rep1.CodCanalVenda,                            
            	CodDeposito = LjvLoja_Rep1.CodDeposito,                            
            	CodigoPfj = LjvLoja_Rep1.CodigoPfj,                            
            	CodLoja = LjvLoja_Rep1.CodLoja,                            
            	CodRegiaoComercial = LjvLoja_Rep1.CodRegiaoComercial,                            
            	DataAbertura = LjvLoja_Rep1.DataAbertura,                            
            	DataFechamento = LjvLoja_Rep1.DataFechamento,                            
            	DescCanalVenda = LjvLoja_Rep1.DescCanalVenda,                            
            	DescDeposito = LjvLoja_Rep1.DescDeposito,                            
            	DescGrupoEconomico = LjvLoja_Rep1.DescGrupoEconomico,                            
            	DescGrupoEconomicoFilial = LjvLoja_Rep1.DescGrupoEconomicoFilial,                            
            	DescLoja = LjvLoja_Rep1.DescLoja,                            
            	DescLojaAgrupamento = LjvLoja_Rep1.DescLojaAgrupamento,                            
            	DescLojaAgrupamentoSortimento = LjvLoja_Rep1.DescLojaAgrupamentoSortimento,                            
            	DescPais = LjvLoja_Rep1.DescPais,                            
            	DescRegiaoComercial = LjvLoja_Rep1.DescRegiaoComercial,                            
            	DescUf = LjvLoja_Rep1.DescUf,                            
            	FatorE = LjvLoja_Rep1.FatorE,                            
            	FatorF = LjvLoja_Rep1.FatorF,                            
            	FatorP = LjvLoja_Rep1.FatorP,                            
            	FatorQ = LjvLoja_Rep1.FatorQ,                            
            	FatorS = LjvLoja_Rep1.FatorS,                            
            	FatorW = LjvLoja_Rep1.FatorW,                            
            	IdBandeiraRede = LjvLoja_Rep1.IdBandeiraRede,                            
            	IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,                            
            	IdFilialPfjDeposito = LjvLoja_Rep1.IdFilialPfjDeposito,                            
            	IdGpecon = LjvLoja_Rep1.IdGpecon,                            
            	IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,                            
            	IdLoja = LjvLoja_Rep1.IdLoja,                            
            	IdLojaAgrupamento = LjvLoja_Rep1.IdLojaAgrupamento,                            
            	IdLojaAgrupamentoSortimento = LjvLoja_Rep1.IdLojaAgrupamentoSortimento,                            
            	IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,                            
            	IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,                            
            	InativoLoja = LjvLoja_Rep1.InativoLoja,                            
            	IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,                            
            	IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,                            
            	IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,                            
            	NomeFantasiaApelido = LjvLoja_Rep1.NomeFantasiaApelido                            
            }));

            return result1;
        }

        // Make sure the filters indicated will be ignored
        private List<string> GetExcludedFilters()
        {
            List<string> _result = new List<string>();

            return _result;
        }
        #endregion

        #region GetLjvLovaFiltroByEntitySearch methods
        
        /// <summary>
        /// Stores a search definition in the web cache under the GUID's text form, so
        /// ByEntitySearchId calls can reuse it by id instead of resending it.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Drops the cached definition; later ByEntitySearchId calls with this id then pass a null
        /// search.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing or non-string cache entry gives null through the 'as' cast, and that null is
        /// passed on as the serialized search.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvLovaFiltroByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup as GetLjvLovaFiltroByEntitySearchId, routed to the NoAssociations
        /// search.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvLovaFiltroByEntitySearchNoAssociations(searchDefinition);
        }
        
        // Retrieve the LjvLovaFiltro by example
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByExample(LjvLovaFiltro entity)
        {
            // Builds a search list from the example object with ReadQueryFromEntityObject,
            // serializes it, and runs the normal search path, so the same gate and field pairs
            // apply.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            return this.GetLjvLovaFiltroByEntitySearch(serializedEntitySearch);
        }

        // Retrieve the LjvLovaFiltro by example
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByExampleNoAssociations(LjvLovaFiltro entity)
        {
            // Same conversion as GetLjvLovaFiltroByExample, routed to the NoAssociations search.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            return this.GetLjvLovaFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion


        #region GetLjvLovaFiltroByKey methods
        /// <summary>
        /// Builds a one-condition search, for example idLoja 15 gives Field IdLoja, Operator ==,
        /// Value 15, and returns the first match, or null when no store has that id. It runs
        /// through the NoAssociations search, so that method's authorization gate applies.
        /// </summary>
        [Ignore()]
        public LjvLovaFiltro GetLjvLovaFiltroByKey(int idLoja)
        {
            List<EntitySearch> esList = new List<EntitySearch>();
            EntitySearch es = new EntitySearch("LjvLovaFiltro");    
            
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            esList.Add(es);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);

            return this.GetLjvLovaFiltroByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        #endregion


        #region GetLjvLovaFiltroByEntitySearch methods
        
        /// <summary>
        /// After the gate, the serialized search goes through FilterExpressionFields with pairs in
        /// 'name#name' form, here the same name on both sides for each LjvLovaFiltro field; the
        /// result, not the raw input, is what the nested LojaDomainService receives. The projection
        /// then matches GetLjvLovaFiltro field for field.
        /// </summary>
        [LjvLovaFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLovaFiltroByEntitySearch"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string remoteSerializedEntitySearch = serializedEntitySearch;
            // Each search and count method carries its own copy of this pair list, so adding or
            // renaming a LjvLovaFiltro field means updating every copy as well as each projection.
            remoteSerializedEntitySearch = EntitySearch.FilterExpressionFields(remoteSerializedEntitySearch, "LjvLovaFiltro", "LjvLoja", 0, new string[] {
                "Cidade#Cidade",
     "CodCanalVenda#CodCanalVenda",
     "CodDeposito#CodDeposito",
     "CodigoPfj#CodigoPfj",
     "CodLoja#CodLoja",
     "CodRegiaoComercial#CodRegiaoComercial",
     "DataAbertura#DataAbertura",
     "DataFechamento#DataFechamento",
     "DescCanalVenda#DescCanalVenda",
     "DescDeposito#DescDeposito",
     "DescGrupoEconomico#DescGrupoEconomico",
     "DescGrupoEconomicoFilial#DescGrupoEconomicoFilial",
     "DescLoja#DescLoja",
     "DescLojaAgrupamento#DescLojaAgrupamento",
     "DescLojaAgrupamentoSortimento#DescLojaAgrupamentoSortimento",
     "DescPais#DescPais",
     "DescRegiaoComercial#DescRegiaoComercial",
     "DescUf#DescUf",
     "FatorE#FatorE",
     "FatorF#FatorF",
     "FatorP#FatorP",
     "FatorQ#FatorQ",
     "FatorS#FatorS",
     "FatorW#FatorW",
     "IdBandeiraRede#IdBandeiraRede",
     "IdFilialPfj#IdFilialPfj",
     "IdFilialPfjDeposito#IdFilialPfjDeposito",
     "IdGpecon#IdGpecon",
     "IdLjvCanalVenda#IdLjvCanalVenda",
     "IdLoja#IdLoja",
     "IdLojaAgrupamento#IdLojaAgrupamento",
     "IdLojaAgrupamentoSortimento#IdLojaAgrupamentoSortimento",
     "IdRegiaoComercial#IdRegiaoComercial",
     "IdStkDeposito#IdStkDeposito",
     "InativoLoja#InativoLoja",
     "IndicaEcommerce#IndicaEcommerce",
     "IndicaFranquia#IndicaFranquia",
     "IndicaSomenteCrm#IndicaSomenteCrm",
     "NomeFantasiaApelido#NomeFantasiaApelido"
     });
            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Filtering happens inside the Loja service's search before the projection, so
            // conditions apply to LjvLoja rows.
            var queryLjvLoja = _dataContext.GetLjvLojaByEntitySearchNoAssociations(remoteSerializedEntitySearch);

            IQueryable<LjvLovaFiltro> result1 = queryLjvLoja.Select((LjvLoja_Rep1) => (new LjvLovaFiltro
            {
            	Cidade = LjvLoja_Rep1.Cidade,                            
            	CodCanalVenda = LjvLoja_Rep1.CodCanalVenda,                            
            	CodDeposito = LjvLoja_Rep1.CodDeposito,                            
            	CodigoPfj = LjvLoja_Rep1.CodigoPfj,                            
            	CodLoja = LjvLoja_Rep1.CodLoja,                            
            	CodRegiaoComercial = LjvLoja_Rep1.CodRegiaoComercial,                            
            	DataAbertura = LjvLoja_Rep1.DataAbertura,                            
            	DataFechamento = LjvLoja_Rep1.DataFechamento,                            
            	DescCanalVenda = LjvLoja_Rep1.DescCanalVenda,                            
            	DescDeposito = LjvLoja_Rep1.DescDeposito,                            
            	DescGrupoEconomico = LjvLoja_Rep1.DescGrupoEconomico,                            
            	DescGrupoEconomicoFilial = LjvLoja_Rep1.DescGrupoEconomicoFilial,                            
            	DescLoja = LjvLoja_Rep1.DescLoja,                            
            	DescLojaAgrupamento = LjvLoja_Rep1.DescLojaAgrupamento,                            
            	DescLojaAgrupamentoSortimento = LjvLoja_Rep1.DescLojaAgrupamentoSortimento,                            
            	DescPais = LjvLoja_Rep1.DescPais,                            
            	DescRegiaoComercial = LjvLoja_Rep1.DescRegiaoComercial,                            
            	DescUf = LjvLoja_Rep1.DescUf,                            
            	FatorE = LjvLoja_Rep1.FatorE,                            
            	FatorF = LjvLoja_Rep1.FatorF,                            
            	FatorP = LjvLoja_Rep1.FatorP,                            
            	FatorQ = LjvLoja_Rep1.FatorQ,                            
            	FatorS = LjvLoja_Rep1.FatorS,                            
            	FatorW = LjvLoja_Rep1.FatorW,                            
            	IdBandeiraRede = LjvLoja_Rep1.IdBandeiraRede,                            
            	IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,                            
            	IdFilialPfjDeposito = LjvLoja_Rep1.IdFilialPfjDeposito,                            
            	IdGpecon = LjvLoja_Rep1.IdGpecon,                            
            	IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,                            
            	IdLoja = LjvLoja_Rep1.IdLoja,                            
            	IdLojaAgrupamento = LjvLoja_Rep1.IdLojaAgrupamento,                            
            	IdLojaAgrupamentoSortimento = LjvLoja_Rep1.IdLojaAgrupamentoSortimento,                            
            	IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,                            
            	IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,                            
            	InativoLoja = LjvLoja_Rep1.InativoLoja,                            
            	IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,                            
            	IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,                            
            	IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,                            
            	NomeFantasiaApelido = LjvLoja_Rep1.NomeFantasiaApelido                            
            }));

            return result1;
        }

        /// <summary>
        /// Same gate, field pairs and projection as GetLjvLovaFiltroByEntitySearch, checked against
        /// its own operation name.
        /// </summary>
        [LjvLovaFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLovaFiltroByEntitySearchNoAssociations"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string remoteSerializedEntitySearch = serializedEntitySearch;
            remoteSerializedEntitySearch = EntitySearch.FilterExpressionFields(remoteSerializedEntitySearch, "LjvLovaFiltro", "LjvLoja", 0, new string[] {
                "Cidade#Cidade",
     "CodCanalVenda#CodCanalVenda",
     "CodDeposito#CodDeposito",
     "CodigoPfj#CodigoPfj",
     "CodLoja#CodLoja",
     "CodRegiaoComercial#CodRegiaoComercial",
     "DataAbertura#DataAbertura",
     "DataFechamento#DataFechamento",
     "DescCanalVenda#DescCanalVenda",
     "DescDeposito#DescDeposito",
     "DescGrupoEconomico#DescGrupoEconomico",
     "DescGrupoEconomicoFilial#DescGrupoEconomicoFilial",
     "DescLoja#DescLoja",
     "DescLojaAgrupamento#DescLojaAgrupamento",
     "DescLojaAgrupamentoSortimento#DescLojaAgrupamentoSortimento",
     "DescPais#DescPais",
     "DescRegiaoComercial#DescRegiaoComercial",
     "DescUf#DescUf",
     "FatorE#FatorE",
     "FatorF#FatorF",
     "FatorP#FatorP",
     "FatorQ#FatorQ",
     "FatorS#FatorS",
     "FatorW#FatorW",
     "IdBandeiraRede#IdBandeiraRede",
     "IdFilialPfj#IdFilialPfj",
     "IdFilialPfjDeposito#IdFilialPfjDeposito",
     "IdGpecon#IdGpecon",
     "IdLjvCanalVenda#IdLjvCanalVenda",
     "IdLoja#IdLoja",
     "IdLojaAgrupamento#IdLojaAgrupamento",
     "IdLojaAgrupamentoSortimento#IdLojaAgrupamentoSortimento",
     "IdRegiaoComercial#IdRegiaoComercial",
     "IdStkDeposito#IdStkDeposito",
     "InativoLoja#InativoLoja",
     "IndicaEcommerce#IndicaEcommerce",
     "IndicaFranquia#IndicaFranquia",
     "IndicaSomenteCrm#IndicaSomenteCrm",
     "NomeFantasiaApelido#NomeFantasiaApelido"
     });
            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var queryLjvLoja = _dataContext.GetLjvLojaByEntitySearchNoAssociations(remoteSerializedEntitySearch);

            IQueryable<LjvLovaFiltro> result1 = queryLjvLoja.Select((LjvLoja_Rep1) => (new LjvLovaFiltro
            {
            	Cidade = LjvLoja_Rep1.Cidade,                            
            	CodCanalVenda = LjvLoja_Rep1.CodCanalVenda,                            
            	CodDeposito = LjvLoja_Rep1.CodDeposito,                            
            	CodigoPfj = LjvLoja_Rep1.CodigoPfj,                            
            	CodLoja = LjvLoja_Rep1.CodLoja,                            
            	CodRegiaoComercial = LjvLoja_Rep1.CodRegiaoComercial,                            
            	DataAbertura = LjvLoja_Rep1.DataAbertura,                            
            	DataFechamento = LjvLoja_Rep1.DataFechamento,                            
            	DescCanalVenda = LjvLoja_Rep1.DescCanalVenda,                            
            	DescDeposito = LjvLoja_Rep1.DescDeposito,                            
            	DescGrupoEconomico = LjvLoja_Rep1.DescGrupoEconomico,                            
            	DescGrupoEconomicoFilial = LjvLoja_Rep1.DescGrupoEconomicoFilial,                            
            	DescLoja = LjvLoja_Rep1.DescLoja,                            
            	DescLojaAgrupamento = LjvLoja_Rep1.DescLojaAgrupamento,                            
            	DescLojaAgrupamentoSortimento = LjvLoja_Rep1.DescLojaAgrupamentoSortimento,                            
            	DescPais = LjvLoja_Rep1.DescPais,                            
            	DescRegiaoComercial = LjvLoja_Rep1.DescRegiaoComercial,                            
            	DescUf = LjvLoja_Rep1.DescUf,                            
            	FatorE = LjvLoja_Rep1.FatorE,                            
            	FatorF = LjvLoja_Rep1.FatorF,                            
            	FatorP = LjvLoja_Rep1.FatorP,                            
            	FatorQ = LjvLoja_Rep1.FatorQ,                            
            	FatorS = LjvLoja_Rep1.FatorS,                            
            	FatorW = LjvLoja_Rep1.FatorW,                            
            	IdBandeiraRede = LjvLoja_Rep1.IdBandeiraRede,                            
            	IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,                            
            	IdFilialPfjDeposito = LjvLoja_Rep1.IdFilialPfjDeposito,                            
            	IdGpecon = LjvLoja_Rep1.IdGpecon,                            
            	IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,                            
            	IdLoja = LjvLoja_Rep1.IdLoja,                            
            	IdLojaAgrupamento = LjvLoja_Rep1.IdLojaAgrupamento,                            
            	IdLojaAgrupamentoSortimento = LjvLoja_Rep1.IdLojaAgrupamentoSortimento,                            
            	IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,                            
            	IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,                            
            	InativoLoja = LjvLoja_Rep1.InativoLoja,                            
            	IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,                            
            	IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,                            
            	IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,                            
            	NomeFantasiaApelido = LjvLoja_Rep1.NomeFantasiaApelido                            
            }));

            return result1;
        }
        
        /// <summary>
        /// Orders by IdLoja before projecting, so Skip and Take page over a fixed order; LINQ to
        /// Entities rejects Skip on an unordered query. For example, skip 20 and take 10 return the
        /// 21st to 30th stores by IdLoja.
        /// </summary>
        [LjvLovaFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvLovaFiltro> GetPagedLjvLovaFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvLovaFiltro"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string remoteSerializedEntitySearch = serializedEntitySearch;
            remoteSerializedEntitySearch = EntitySearch.FilterExpressionFields(remoteSerializedEntitySearch, "LjvLovaFiltro", "LjvLoja", 0, new string[] {
                "Cidade#Cidade",
     "CodCanalVenda#CodCanalVenda",
     "CodDeposito#CodDeposito",
     "CodigoPfj#CodigoPfj",
     "CodLoja#CodLoja",
     "CodRegiaoComercial#CodRegiaoComercial",
     "DataAbertura#DataAbertura",
     "DataFechamento#DataFechamento",
     "DescCanalVenda#DescCanalVenda",
     "DescDeposito#DescDeposito",
     "DescGrupoEconomico#DescGrupoEconomico",
     "DescGrupoEconomicoFilial#DescGrupoEconomicoFilial",
     "DescLoja#DescLoja",
     "DescLojaAgrupamento#DescLojaAgrupamento",
     "DescLojaAgrupamentoSortimento#DescLojaAgrupamentoSortimento",
     "DescPais#DescPais",
     "DescRegiaoComercial#DescRegiaoComercial",
     "DescUf#DescUf",
     "FatorE#FatorE",
     "FatorF#FatorF",
     "FatorP#FatorP",
     "FatorQ#FatorQ",
     "FatorS#FatorS",
     "FatorW#FatorW",
     "IdBandeiraRede#IdBandeiraRede",
     "IdFilialPfj#IdFilialPfj",
     "IdFilialPfjDeposito#IdFilialPfjDeposito",
     "IdGpecon#IdGpecon",
     "IdLjvCanalVenda#IdLjvCanalVenda",
     "IdLoja#IdLoja",
     "IdLojaAgrupamento#IdLojaAgrupamento",
     "IdLojaAgrupamentoSortimento#IdLojaAgrupamentoSortimento",
     "IdRegiaoComercial#IdRegiaoComercial",
     "IdStkDeposito#IdStkDeposito",
     "InativoLoja#InativoLoja",
     "IndicaEcommerce#IndicaEcommerce",
     "IndicaFranquia#IndicaFranquia",
     "IndicaSomenteCrm#IndicaSomenteCrm",
     "NomeFantasiaApelido#NomeFantasiaApelido"
     });
            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var queryLjvLoja = _dataContext.GetLjvLojaByEntitySearchNoAssociations(remoteSerializedEntitySearch).OrderBy((LjvLoja_Rep1) => LjvLoja_Rep1.IdLoja);

            IQueryable<LjvLovaFiltro> result1 = queryLjvLoja.Select((LjvLoja_Rep1) => (new LjvLovaFiltro
            {
            	Cidade = LjvLoja_Rep1.Cidade,                            
            	CodCanalVenda = LjvLoja_Rep1.CodCanalVenda,                            
            	CodDeposito = LjvLoja_Rep1.CodDeposito,                            
            	CodigoPfj = LjvLoja_Rep1.CodigoPfj,                            
            	CodLoja = LjvLoja_Rep1.CodLoja,                            
            	CodRegiaoComercial = LjvLoja_Rep1.CodRegiaoComercial,                            
            	DataAbertura = LjvLoja_Rep1.DataAbertura,                            
            	DataFechamento = LjvLoja_Rep1.DataFechamento,                            
            	DescCanalVenda = LjvLoja_Rep1.DescCanalVenda,                            
            	DescDeposito = LjvLoja_Rep1.DescDeposito,                            
            	DescGrupoEconomico = LjvLoja_Rep1.DescGrupoEconomico,                            
            	DescGrupoEconomicoFilial = LjvLoja_Rep1.DescGrupoEconomicoFilial,                            
            	DescLoja = LjvLoja_Rep1.DescLoja,                            
            	DescLojaAgrupamento = LjvLoja_Rep1.DescLojaAgrupamento,                            
            	DescLojaAgrupamentoSortimento = LjvLoja_Rep1.DescLojaAgrupamentoSortimento,                            
            	DescPais = LjvLoja_Rep1.DescPais,                            
            	DescRegiaoComercial = LjvLoja_Rep1.DescRegiaoComercial,                            
            	DescUf = LjvLoja_Rep1.DescUf,                            
            	FatorE = LjvLoja_Rep1.FatorE,                            
            	FatorF = LjvLoja_Rep1.FatorF,                            
            	FatorP = LjvLoja_Rep1.FatorP,                            
            	FatorQ = LjvLoja_Rep1.FatorQ,                            
            	FatorS = LjvLoja_Rep1.FatorS,                            
            	FatorW = LjvLoja_Rep1.FatorW,                            
            	IdBandeiraRede = LjvLoja_Rep1.IdBandeiraRede,                            
            	IdFilialPfj = LjvLoja_Rep1.IdFilialPfj,                            
            	IdFilialPfjDeposito = LjvLoja_Rep1.IdFilialPfjDeposito,                            
            	IdGpecon = LjvLoja_Rep1.IdGpecon,                            
            	IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda,                            
            	IdLoja = LjvLoja_Rep1.IdLoja,                            
            	IdLojaAgrupamento = LjvLoja_Rep1.IdLojaAgrupamento,                            
            	IdLojaAgrupamentoSortimento = LjvLoja_Rep1.IdLojaAgrupamentoSortimento,                            
            	IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial,                            
            	IdStkDeposito = LjvLoja_Rep1.IdStkDeposito,                            
            	InativoLoja = LjvLoja_Rep1.InativoLoja,                            
            	IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce,                            
            	IndicaFranquia = LjvLoja_Rep1.IndicaFranquia,                            
            	IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm,                            
            	NomeFantasiaApelido = LjvLoja_Rep1.NomeFantasiaApelido                            
            }));

            return result1.Skip(skip).Take(take);
        }

        /// <summary>
        /// Uses the same gate and field pairs as the search methods. Selecting a constant before
        /// Count keeps the count a single query that never builds LjvLovaFiltro objects.
        /// </summary>
        [Ignore()]
        public int GetLjvLovaFiltroCounting(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLovaFiltroCounting"))
            {
                var result = new LjvLovaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            string remoteSerializedEntitySearch = serializedEntitySearch;
            remoteSerializedEntitySearch = EntitySearch.FilterExpressionFields(remoteSerializedEntitySearch, "LjvLovaFiltro", "LjvLoja", 0, new string[] {
                "Cidade#Cidade",
     "CodCanalVenda#CodCanalVenda",
     "CodDeposito#CodDeposito",
     "CodigoPfj#CodigoPfj",
     "CodLoja#CodLoja",
     "CodRegiaoComercial#CodRegiaoComercial",
     "DataAbertura#DataAbertura",
     "DataFechamento#DataFechamento",
     "DescCanalVenda#DescCanalVenda",
     "DescDeposito#DescDeposito",
     "DescGrupoEconomico#DescGrupoEconomico",
     "DescGrupoEconomicoFilial#DescGrupoEconomicoFilial",
     "DescLoja#DescLoja",
     "DescLojaAgrupamento#DescLojaAgrupamento",
     "DescLojaAgrupamentoSortimento#DescLojaAgrupamentoSortimento",
     "DescPais#DescPais",
     "DescRegiaoComercial#DescRegiaoComercial",
     "DescUf#DescUf",
     "FatorE#FatorE",
     "FatorF#FatorF",
     "FatorP#FatorP",
     "FatorQ#FatorQ",
     "FatorS#FatorS",
     "FatorW#FatorW",
     "IdBandeiraRede#IdBandeiraRede",
     "IdFilialPfj#IdFilialPfj",
     "IdFilialPfjDeposito#IdFilialPfjDeposito",
     "IdGpecon#IdGpecon",
     "IdLjvCanalVenda#IdLjvCanalVenda",
     "IdLoja#IdLoja",
     "IdLojaAgrupamento#IdLojaAgrupamento",
     "IdLojaAgrupamentoSortimento#IdLojaAgrupamentoSortimento",
     "IdRegiaoComercial#IdRegiaoComercial",
     "IdStkDeposito#IdStkDeposito",
     "InativoLoja#InativoLoja",
     "IndicaEcommerce#IndicaEcommerce",
     "IndicaFranquia#IndicaFranquia",
     "IndicaSomenteCrm#IndicaSomenteCrm",
     "NomeFantasiaApelido#NomeFantasiaApelido"
     });
            var _dataContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var queryLjvLoja = _dataContext.GetLjvLojaByEntitySearchNoAssociations(remoteSerializedEntitySearch);

            return queryLjvLoja.Select((LjvLoja_Rep1) => 1).Count();
        }
        #endregion

        #region UpdateLjvLovaFiltro

        /// <summary>
        /// Gate for updates, using the update authorization attribute type and the operation name
        /// UpdateLjvLovaFiltro.
        /// </summary>
        [LjvLovaFiltroUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvLovaFiltro(LjvLovaFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvLovaFiltro"))
            {
                var result = new LjvLovaFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
            
			
        }
        #endregion
        
        #region InsertLjvLovaFiltro

        /// <summary>
        /// Gate for inserts, using the insert authorization attribute type and the operation name
        /// InsertLjvLovaFiltro.
        /// </summary>
        [LjvLovaFiltroInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvLovaFiltro(LjvLovaFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvLovaFiltro"))
            {
                var result = new LjvLovaFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }
			
        }
        #endregion
        
        #region DeleteLjvLovaFiltro

        /// <summary>
        /// Gate for deletes, using the delete authorization attribute type and the operation name
        /// DeleteLjvLovaFiltro.
        /// </summary>
        [LjvLovaFiltroDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvLovaFiltro(LjvLovaFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvLovaFiltro"))
            {
                var result = new LjvLovaFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

			
        }
        #endregion
        
        #endregion

        #endregion

    }



}
