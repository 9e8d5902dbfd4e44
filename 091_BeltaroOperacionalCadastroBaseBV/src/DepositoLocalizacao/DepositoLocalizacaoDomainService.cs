/*
 * Exposes warehouse location records (STK_LOCALIZACAO) and lookup lists over the STK_DEPOSITO and
 * STK_LOCALIZACAO tables through a domain service backed by an Entity Framework context that is
 * created lazily and owned by the service. Writes arrive through SaveEntities or SubmitData, which
 * initialize the service and call Submit. Submit calls base.Submit, which runs the insert, update
 * and delete methods at the end of the class and then PersistChangeSet, which opens a transaction
 * scope and saves the context. Back in Submit, keys are refreshed, temporary-to-real key mappings
 * are recorded when SaveEntities asked for them, and the scope is completed and disposed. Queries
 * turn a serialized search into a string predicate with parameters and project the rows into
 * lookup or entity types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Reflection;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao
{
    /// <summary>
    /// Implements application logic using the BeltaroOperacional context.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDepositoLocalizacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DepositoLocalizacaoDomainService : DomainService, IDataServiceContext
    {
        #region IDataServiceContext Methods
        /// <summary>
        /// Set once Initialize(DomainServiceContext) has run, so later calls to that method skip
        /// the base initialization, the authorization context and the proxy setting.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Gets or sets a value indicating whether the service is security.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if it is security; otherwise, <c>false</c>.
        /// </value>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        /// <value>
        /// The headers.
        /// </value>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Used only when DbContext creates the context itself; the parameterless and headers-only
        /// constructors pass an empty string here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one helper instance is shared by every instance of this service once it has
        /// loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Gets the security helper.
        /// </summary>
        /// <value>
        /// The security helper.
        /// </value>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A load failure is swallowed and leaves the field null, so each later access
                // tries again and callers must handle a null helper, as CurrentIdBeltaro and
                // CurrentIdGpEcon do.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Computed only inside DbContext when that getter creates the context; a context given to
        /// the constructor skips that step, so the flag then stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Gets a value indicating whether [has gpecon control].
        /// </summary>
        /// <value>
        /// <c>true</c> if [has gpecon control]; otherwise, <c>false</c>.
        /// </value>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Either supplied by the constructor or created on first use of DbContext; Dispose
        /// disposes it in both cases, so a context passed in becomes owned by this service.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Gets the database context.
        /// </summary>
        /// <value>
        /// The database context.
        /// </value>
        protected BeltaroOperacional DbContext
        {
            get
            {
                // Lazy creation: the first reader of DbContext builds the context from the
                // connection string and headers.
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so 3 * 60 gives every command on this context
                    // 180 seconds.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 3 * 60;

                    // Example: not a multi-Gpecon user and IdGpecon 5 gives true; a multi-Gpecon
                    // user whose IdGpecon equals IdBeltaro gives false; IdGpecon 0 always gives
                    // false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;

                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gets the name of the model assembly.
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>
        /// The database.
        /// </value>
        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this creates the context if needed, which also runs the HasGpeconControl
                // calculation.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepositoLocalizacaoDomainService" /> class.
        /// </summary>
        public DepositoLocalizacaoDomainService()
            : this("")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepositoLocalizacaoDomainService" /> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public DepositoLocalizacaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepositoLocalizacaoDomainService" /> class.
        /// </summary>
        /// <param name="headers">The headers.</param>
        public DepositoLocalizacaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepositoLocalizacaoDomainService" /> class.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public DepositoLocalizacaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
            // Nada a fazer
        }

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities is running Submit; it makes Submit record the key values of
        /// each entity before and after saving.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a list a
        /// caller received earlier is emptied and refilled by the next SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Set by Submit to the change set being processed and read back through GetChangeSet; null
        /// until the first Submit.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, then completed, disposed and cleared in Submit, so it lives
        /// only across one base.Submit call.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DepositoLocalizacaoDomainService" /> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public DepositoLocalizacaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A non-null context here bypasses the lazy creation in DbContext, including the
            // command timeout and the HasGpeconControl calculation.
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves the entities.
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // This overload always turns key mapping on.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Saves the entities.
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        /// <param name="ctrlKeyMapping">if set to <c>true</c> [control key mapping].</param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and neither initializes nor
            // submits anything.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();

            // The flag is raised only around Submit, so other callers of Submit, such as
            // SubmitData, do not collect key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one DataKeyMapping for each entity whose key string was non-empty before and
            // after the save, and only when the change set had no errors.
            return _keyMappings;
        }

        /// <summary>
        /// Counts the specified query.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query">The query.</param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs Count on the query as given, so the count reflects every filter already
            // composed into it.
            return query.Count();
        }

        /// <summary>
        /// Initializes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Created after base.Initialize so that the CRUD methods' IsSecure check can test
                // AuthorizationContext; the next line then disables proxy creation, which also
                // forces the context to be created here.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Gets the change set.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns whatever the most recent Submit stored, which may belong to an earlier call;
            // null before any Submit.
            return currentChangeSet;
        }

        /// <summary>
        /// Invokes the save changes.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.ServiceModel.DomainServices.Server.DomainException">
        /// </exception>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field rather than DbContext, so when nothing has created the context
                // yet nothing is saved and no context is built.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a DomainException whose text comes from
                // GetCompleteMessage with the given prefix; the original exception object is not
                // attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true; // always return true
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged 
        /// resources.
        /// </param>
        /// <remarks>
        /// Derived classes that need to perform additional resource cleanup should override this
        /// method and be sure to call DomainService.Dispose(bool).
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether it was created here or passed in by a caller.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the edm.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Goes through DbContext, so the first call creates the context.
            return this.DbContext;
        }

        /// <summary>
        /// Adds the custom changes.
        /// </summary>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Goes through DbContext, so the context is created if needed; the original entity and
            // the operation reach ApplyChanges unchanged.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        #endregion

        #region Funcoes auxiliares dos modos de acesso

        /// <summary>
        /// Yields 0 when the helper could not be loaded or when it returns null for the given
        /// connection and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            return SecurityHelper.IsNull()
                       ? 0
                       : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers)) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull()
                       ? 0
                       : (SecurityHelper.GetCurrentIdGpecon(Headers)) ?? 0;
        }

        #endregion

        #region Suporte a excecutar as as funcionalidades de modo seguro

        /// <summary>
        /// Submits the data.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by member name through
            // Enum.Parse, so both enums must share that name or Parse throws; HasMemberChanges is
            // forced to true and the single entry gets id 0.
            var changes = new[] {                   
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true}
                };

            // Without a service context only the parameterless Initialize runs; with one, the
            // guarded Initialize(DomainServiceContext) also sets up base state and the
            // authorization context.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // No key mappings are collected here, because _controlKeyMapping is false outside
            // SaveEntities.
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Submits the data.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="entityChanges">The entity changes.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list does nothing: no initialization and no Submit.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids follow list positions, so three changes become entries 0, 1 and 2, each
            // converted to DomainOperation by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        #region Funcoes auxiliares para o processamento das Saidas

        /// <summary>
        /// Saves the custom changes.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves only if a context already exists; failures surface as DomainException.
            InvokeSaveChanges();
        }
        #endregion    
        #endregion

        #region Events Handlers

        /// <summary>
        /// Returning false here would make Submit return false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Permitir atualizar o documento
            return true;
        }

        /// <summary>
        /// Called in Submit after the pre-save keys are captured and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs last in Submit, after OnSavedChanges, visiting every entry of the change set.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry change in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope is completed and disposed, so work here is outside the
        /// save transaction; it also runs when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
                        
        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges, so work
        /// here shares that transaction unless the provider is SQLite.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) 
        { 
        }

        /// <summary>
        /// Called in Submit only when the change set has no errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) 
        {
        }
        #endregion

        /// <summary>
        /// Adjusts the hierarchy for saving.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the change set unchanged; Submit stores the result as the current change
            // set.
            return changeSet;
        }

        /// <summary>
        /// Submits the changes.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;

            try
            {
                // Guarda a operacao para conseguir o EntityUniqueKey depois do Submit
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before base.Submit; the finally block still runs, but no
                // scope has been opened at that point.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity to its key string as read before saving; inserted rows use it
                // as their TempValue.
                var dictEntityNewUnique = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Se nao encontrar as chaves o modelo provavelmente eh XML e iremos tentar obter o campo: EntityUniqueKey
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        // When the entity type reports no key properties, the single property
                        // EntityUniqueKey is read instead.
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        // Composite keys are joined with ':::', so key values 1 and 7 give the
                        // string '1:::7'.
                        var newUnique = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Empty key strings are left out. Adding the same entity twice makes
                        // Dictionary.Add throw, and the catch below turns that into a
                        // DomainException.
                        if (!newUnique.IsNullOrEmpty())
                            dictEntityNewUnique.Add(entry.Entity, newUnique);
                    }
                }

                this.OnSavingChanges(changeSet);
                // base.Submit runs the insert, update and delete methods below and then calls
                // PersistChangeSet, which opens the scope and saves through the context.
                result = base.Submit(changeSet);

                // With errors, no keys are refreshed, no mappings are built and the scope is not
                // completed, so disposing it in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted Beltaro.Data.Entity instances call RefreshKeys, before
                        // their key string is read again below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities that had a non-empty key string before saving get a
                        // mapping.
                        if (_controlKeyMapping && dictEntityNewUnique.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();

                            var keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            // Same key string, now read after the save; for an insert whose key
                            // was 0 before and 42 after, TempValue becomes '0' and RealValue '42'.
                            var realValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!realValue.IsNullOrEmpty())
                            {
                                // Deletes report RealValue as null and TempValue as the current
                                // key; updates report the same string in both fields.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? dictEntityNewUnique[entry.Entity].ToString() : realValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete only marks the scope; the commit happens when it is disposed in
                    // finally. Under SQLite there is no scope.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // Rethrows as DomainException carrying the original message and the original's
                // inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits if Complete was called and rolls back otherwise; clearing the
                // field lets the next Submit start without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed, which includes the
            // case where the change set has errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            // The value from base.Submit; the validation check above is the only path that returns
            // false before it.
            return result;
        }

        /// <summary>
        /// Persists the change set.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Inicia a transacao
            this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // The scope opened just above uses Required, so it joins any ambient transaction, at
            // ReadCommitted; the SQLite provider runs without one. this.ChangeSet is the change
            // set the base class is submitting.
            this.OnTransactingChanges(this.ChangeSet);

            // Always true, or a DomainException is thrown.
            bool result = InvokeSaveChanges();

            return result;
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {

            // Empty strings mean no filter, so the query returns every STK_DEPOSITO row projected
            // to LookUpStkDeposito.
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is empty, so propertyName adds no condition here and only the
            // deserialized search filters the rows.
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a blank search on STK_DEPOSITO is used; in both cases
            // EntityName is overwritten with the lookup type name.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDeposito";

            // A value is deserialized only when both a property name and a serialized value are
            // given.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // When the search already has expressions, the new condition is joined to them
                // with '&&'.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing '%' compares with Like and anything else with ==; for
                // example 'A%' on CodDeposito becomes CodDeposito Like 'A%'.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The search is rewritten against LookUpStkDeposito and converted into a query
                // string plus parameters, filled into queryExpression and parameters.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkDeposito), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }

            // An empty query string becomes 'true', so the Where keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";


            // Returns a composable query; nothing reaches the database until the result is
            // enumerated.
            return DbContext.STK_DEPOSITO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpStkDeposito()
            {
                CodDeposito = entity.COD_DEPOSITO,
                DescDeposito = entity.DESC_DEPOSITO,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
            });
        }
        [Ignore]
        public IQueryable<LookUpLocalizacaoSuperior> GetAllLookUpLocalizacaoSuperior()
        {

            // Same as GetAllLookUpStkDeposito, but over STK_LOCALIZACAO rows projected to
            // LookUpLocalizacaoSuperior.
            return this.GetLookUpLocalizacaoSuperior(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLocalizacaoSuperior> GetLookUpLocalizacaoSuperiorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is given, so only the deserialized search filters the rows.
            return this.GetLookUpLocalizacaoSuperior(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLocalizacaoSuperior> GetLookUpLocalizacaoSuperior(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Mirrors GetLookUpStkDeposito step for step; only the default entity name, the lookup
            // type and the projection differ.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_LOCALIZACAO" };
            entitySearch.EntityName = "LookUpLocalizacaoSuperior";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLocalizacaoSuperior), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";


            // Each location row becomes a lookup whose id and description are exposed as
            // IdStkLocalizacaoSuperior and DescLocalizacaoSuperior.
            return DbContext.STK_LOCALIZACAO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLocalizacaoSuperior()
            {
                IdStkLocalizacaoSuperior = entity.ID_STK_LOCALIZACAO,
                DescLocalizacaoSuperior = entity.DESC_LOCALIZACAO,
            });
        }
        
        #region Implementacao de suporte ao Framework de Seguranca - XMLSeguranca

        /// <summary>
        /// Gets the b m entity properties.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="parentDataPath">The parent data path.</param>
        /// <returns></returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the lazily created context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Gets the meta data.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="forceAll">if set to <c>true</c> [force all].</param>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject into a string.
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }

        /// <summary>
        /// Gets the meta data object.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="forceAll">if set to <c>true</c> [force all].</param>
        /// <param name="removeParentComposition">if set to <c>true</c> [remove parent composition].</param>
        /// <returns></returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaItems = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of StkLocalizacao produces an entry; any other name returns
            // an empty list.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao"))
            {

                // The entry names the clear, paged query and counting methods a client calls for
                // this entity, and reads the EDM entity name and the property list from the type
                // through reflection helpers.
                metaItems.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkLocalizacao",
                    NameSpace = "Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkLocalizacao",
                    ClearMethodName = "ClearStkLocalizacao",
                    QueryMethodName = "GetPagedStkLocalizacao",
                    CountingMethodName = "GetStkLocalizacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao").GetFunctionalPoints(false, forceAll),
                });
            }

            return metaItems;
        }
        #endregion

        #region Implementacao de suporte de leitura dos arquivos de Aplicacao e Cache Client - XMLMobileClientGen
        /// <summary>
        /// Gets the client domains.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The result is a two-item array: a key name, then the text of a resource embedded in
            // this assembly; erp chooses which pair is returned.
            if (erp)
            {
                return new string[] { "OperacionalCadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }

            return new string[] { "OperacionalCadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Gets the client service.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a key name followed by embedded resource text, with
            // erp choosing the pair.
            if (erp)
            {
                return new string[] { "OperacionalCadastroBase_DepositoLocalizacaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.DepositoLocalizacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }

			return new string[] { "OperacionalCadastroBase_depositoLocalizacaoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.depositoLocalizacaoService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Gets the client factory.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {

                return new string[] { };
            }


            return new string[] { };
        }

        /// <summary>
        /// Gets the client factory custom events.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {

                return new string[] { };
            }


            return new string[] { };
        }
        #endregion

        #region Implementation of multiple query path based in inhouse definition rules
        [Ignore]
        public IEnumerable<Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao> ClearStkLocalizacao()
        {
            // Returns a single StkLocalizacao with default values, wrapped in a list.
            var results = new List<Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao>();
            results.Add(new Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao());
            return results;
        }

        /// <summary>
        /// Collects filter names to exclude for STK_LOCALIZACAO columns that the context reports as
        /// filtering-disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();

            var disabled = GetEDM().GetFilteringDisabledList("STK_LOCALIZACAO");

            // An empty list from the context leaves the result empty.
            if (disabled.Length > 0)
            {
                // Each disabled column adds two entries, one by property name and one by column
                // name: a disabled COORDENADA_A gives 'StkLocalizacao|CoordenadaA' and
                // 'StkLocalizacao|STK_LOCALIZACAO.COORDENADA_A'.
                if (disabled.Contains("STK_LOCALIZACAO.COORDENADA_A"))
                {
                    excludedFilters.Add("StkLocalizacao|CoordenadaA");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.COORDENADA_A");
                }

                if (disabled.Contains("STK_LOCALIZACAO.COORDENADA_B"))
                {
                    excludedFilters.Add("StkLocalizacao|CoordenadaB");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.COORDENADA_B");
                }

                if (disabled.Contains("STK_LOCALIZACAO.COORDENADA_C"))
                {
                    excludedFilters.Add("StkLocalizacao|CoordenadaC");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.COORDENADA_C");
                }

                if (disabled.Contains("STK_LOCALIZACAO.COORDENADA_D"))
                {
                    excludedFilters.Add("StkLocalizacao|CoordenadaD");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.COORDENADA_D");
                }

                if (disabled.Contains("STK_LOCALIZACAO.DESC_LOCALIZACAO"))
                {
                    excludedFilters.Add("StkLocalizacao|DescLocalizacao");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.DESC_LOCALIZACAO");
                }

                if (disabled.Contains("STK_LOCALIZACAO.ID_STK_LOCALIZACAO"))
                {
                    excludedFilters.Add("StkLocalizacao|IdStkLocalizacao");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.ID_STK_LOCALIZACAO");
                }

                if (disabled.Contains("STK_LOCALIZACAO.LOCALIZACAO_MOVEL"))
                {
                    excludedFilters.Add("StkLocalizacao|LocalizacaoMovel");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.LOCALIZACAO_MOVEL");
                }

                if (disabled.Contains("STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO"))
                {
                    excludedFilters.Add("StkLocalizacao|SequenciaDeSeparacao");
                    excludedFilters.Add("StkLocalizacao|STK_LOCALIZACAO.SEQUENCIA_DE_SEPARACAO");
                }

            }

            return excludedFilters;
        }

        #region Caching Entity Search

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form; the ById
            // queries read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search stored under the same Guid string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry or a non-string value yields null through 'as', and that null is
            // passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Uses the query that includes associations; the NoAssociations variant below differs
            // only in this call.
            return this.GetStkLocalizacaoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkLocalizacaoByEntitySearchNoAssociations(searchDefinition, "");
        }
        #endregion

        /// <summary>
        /// Gets the STK localizacao by example.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<StkLocalizacao> GetStkLocalizacaoByExample(StkLocalizacao entity)
        {
            // The example entity is turned into search definitions, serialized, and run through
            // the same path as any serialized search.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = searches.ObjectToString();
            return this.GetStkLocalizacaoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkLocalizacao> GetStkLocalizacaoByExampleNoAssociations(StkLocalizacao entity)
        {
            // Same conversion as GetStkLocalizacaoByExample, but through the query without
            // associations.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = searches.ObjectToString();
            return this.GetStkLocalizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Gets the STK localizacao by key.
        /// </summary>
        /// <param name="idStkLocalizacao">The id STK localizacao.</param>
        /// <returns></returns>
        [Ignore]
        public StkLocalizacao GetStkLocalizacaoByKey(int idStkLocalizacao)
        {
            // Builds a single IdStkLocalizacao == id search and reuses the query without
            // associations.
            var searches = new List<EntitySearch>();
            var keySearch = new EntitySearch("StkLocalizacao");
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkLocalizacao"));
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkLocalizacao));
            searches.Add(keySearch);

            var serializedEntitySearch = searches.ObjectToString();
            // FirstOrDefault returns null when no row has that key.
            return this.GetStkLocalizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }


        [StkLocalizacaoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateStkLocalizacao(StkLocalizacao entity)
        {
            // The check runs only when IsSecure is false and the call is not the
            // UpdateStkLocalizacao operation of a service with an authorization context, that is,
            // when the method is reached some other way.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateStkLocalizacao"))
            {
                // A denied result throws a DomainException with the attribute's message.
                var result = new StkLocalizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Once authorized, IsSecure stays true for this instance, so later insert, update
                // and delete calls skip their checks.
                IsSecure = true;
            }


            // ApplyChanges receives null as the original entity, with the Update operation against
            // the context.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [StkLocalizacaoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertStkLocalizacao(StkLocalizacao entity)
        {
            // Same rule as UpdateStkLocalizacao, keyed on the InsertStkLocalizacao operation name.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertStkLocalizacao"))
            {
                var result = new StkLocalizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }


            // ApplyChanges receives null as the original entity, with the Insert operation against
            // the context.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [StkLocalizacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteStkLocalizacao(StkLocalizacao entity)
        {
            // Same rule as UpdateStkLocalizacao, keyed on the DeleteStkLocalizacao operation name.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteStkLocalizacao"))
            {
                var result = new StkLocalizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }


            // ApplyChanges receives null as the original entity, with the Delete operation against
            // the context.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion

    }
}
