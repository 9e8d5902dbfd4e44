/*
 * Serves LcfFormula and LcfFormulaItem records, plus a LookUpLcfImposto lookup, as a WCF RIA
 * domain service over an Entity Framework context that is created lazily and then shared by the
 * queries and saves on the instance. Reads turn a serialized EntitySearch filter into a query
 * string with parameters, drop filters on disabled columns, and project table rows into the
 * service's entity types. Writes go through Submit, which reshapes the change set, optionally
 * records key values, lets base.Submit run the Insert/Update/Delete methods and then
 * PersistChangeSet, and finally commits the transaction and reports key mappings. Most entity
 * queries and all commands run their authorization attribute once per instance, after which
 * IsSecure lets later calls skip the check.
 */
namespace Beltaro.Adm.Regra.Federado.BV.FormulaImposto
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using global::Beltaro.Data;
    using global::Beltaro.LinqExtensions;
    using global::Beltaro.Tools;
    using global::Beltaro.Adm.Regra.Federado.BV;



    /// <summary>
    /// DomainService FormulaImpostoDomainService
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewFormulaImpostoDomainService",CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class FormulaImpostoDomainService : DomainService, IDataServiceContext
    {
        #region Propriedades Privadas

        /// <summary>
        /// Set by Initialize(DomainServiceContext) so that later calls on the same instance do not
        /// re-run base initialization or replace the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the context constructor only when DbContext builds the context itself; an
        /// empty string comes from the constructors that take no connection string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once
        /// it has been resolved.
        /// </summary>
        private static ISecurityHelper _securityHelper;
       
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Resolves the helper lazily by name; any exception during resolution is swallowed, the
        /// property returns null, and the next access tries again because the field is still null.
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
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }

                // Callers must allow for null here, as CurrentIdBeltaro and CurrentIdGpEcon do by
                // falling back to 0.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Once true, every authorization block in the query and command methods of this instance
        /// is skipped; it is set after the first check that succeeds and is also publicly settable.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Computed only when DbContext creates its own context; when a context is passed to the
        /// constructor, that branch never runs and this stays false.
        /// </summary>
        private bool _hasGpeconControl = false;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Request headers forwarded to the context constructor and to the security helper calls.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        //Contexto de acesso ao banco de daTlos do EntityFramework
        private global::Beltaro.Federado.BM.BeltaroFederado _dbContext;
        /// <summary>
        /// Creates the context on first use, so constructing the service touches no database; every
        /// member that reads this property, including Initialize and GetEDM, can trigger that
        /// creation.
        /// </summary>
        protected global::Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {

                // The timeout and the control flag are set only on this first creation; a context
                // supplied through the constructor keeps its own timeout setting.
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so each command may run up to three minutes
                    // before the provider aborts it.
                    _dbContext = new global::Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Control applies only when IdGpecon is positive, and the user is either not
                    // multi-Gpecon or has a Gpecon different from IdBeltaro.
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon == false) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full assembly name of the EF context type, including version and culture.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(global::Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Exposes the Entity Framework Database of the shared context, creating the context if it
        /// does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }



        #endregion

        #region Construtores

        /// <summary>
        /// All the shorter constructors chain to the three-argument one, filling missing arguments
        /// with an empty connection string or null.
        /// </summary>
        public FormulaImpostoDomainService() : this("", null, null) { }

        public FormulaImpostoDomainService(string connectionString) : this(connectionString, null, null) { }

        public FormulaImpostoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		/// <summary>
		/// A context passed here is used as is and is disposed by this service in Dispose, so the
		/// caller hands over ownership.
		/// </summary>
		public FormulaImpostoDomainService(global::Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        bool[] _trueMetaCondition = new bool[] { true };

        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to capture key values
        /// before and after saving.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; the same list instance is cleared at the
        /// start of each SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet sees the filtered
        /// entries, not the ones passed in.
        /// </summary>
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened by PersistChangeSet, completed by Submit only when the change set has no errors,
        /// and disposed and cleared in Submit's finally block.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Stores the arguments; a null dataContext leaves DbContext to create its own context on
        /// first use.
        /// </summary>
        public FormulaImpostoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : base()
        {
            this.connectionString = connectionString;
            this.Headers = headers;
			_dbContext = dataContext;
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Saves with key mapping turned on, so the result lists key values for each saved entity.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Runs a batch of entries through Submit outside the RIA request pipeline. An empty batch
        /// returns null rather than an empty list; otherwise the returned list is the shared
        /// _keyMappings field, which the next call clears.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Clears mappings left from a previous call before Submit appends new ones.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // Cleared after Submit returns, so direct Submit calls from the RIA pipeline do not
            // collect key mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Lets the RIA framework get total counts by running Count against the composed query on
        /// the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs base initialization once per instance; calls after the first are ignored, even with
        /// a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Touching DbContext here creates the EF context if needed; with proxy creation
                // off, materialized entities are plain instances rather than generated proxy
                // subclasses.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set after hierarchy adjustment from the latest Submit, or null before
        /// any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only if a context has already been created; with no context it does nothing and
        /// still returns true.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (System.Exception e)
            {
                // Any save failure, including EF validation or database errors, is rethrown as a
                // DomainException whose message starts with the prefix passed in and carries the
                // complete message chain.
                throw new DomainException(e.GetCompleteMessage(("Fail by saving data:")));
            }

            return true;
        }

        /// <summary>
        /// Disposes the EF context whether it was created here or passed in, then lets the base
        /// class dispose its own state.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((_dbContext != null))
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
		/// Retorna o contexto de desenvolvimento utilizado pelo serviço
		/// </summary>
		/// <returns>Contexto de desenvolvimento</returns>
		[Ignore]
		public global::Beltaro.Federado.BM.BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}
        /// <summary>
        /// Applies one entity's change to the context without saving; SaveCustomChanges or a later
        /// Submit writes it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        //RECUPERANDO IDENTIFICADOR DE DENTRO DO CONSUMO DE REQUEST NA MONTAGEM DOS HEADERS
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved or when it returns null for the
            // current connection and headers.
            return !SecurityHelper.IsNull() ? (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0) : 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
            return !SecurityHelper.IsNull() ? (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0) : 0;
        }



        /// <summary>
        /// Wraps a single change as a one-entry change set with id 0 and sends it through Submit,
        /// initializing with the given context or, when it is null, with the parameterless
        /// Initialize.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by enum member name through
            // Enum.Parse, which throws ArgumentException for a name that DomainOperation lacks.
            var changeSetEntries = new[] { 
                new ChangeSetEntry (0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Batch form of SubmitData; an empty list returns before any initialization, and each
        /// entry gets its list index as its change-set id.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (var i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }


        /// <summary>
        /// Writes pending context changes, such as those added through AddCustomChanges, wrapping
        /// failures in a DomainException.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }


       


        #endregion
        
        #region Eventos de Domain Service

        /// <summary>
        /// Submit stops and returns false when this returns false; as written it lets every change
        /// set through.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so each LcfFormula entry, including subclasses since the test
        /// uses is, can act on the change set while it still holds the original operations.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfFormula))
            {
                ((LcfFormula)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries)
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

        #endregion

        #region Funcões Auxiliares

        /// <summary>
        /// Reshapes a change set whose entries carry no association data. Each entry typed exactly
        /// LcfFormula gets a chance to adjust itself against the whole set, and every exactly typed
        /// LcfFormulaItem entry with an operation is marked None. If anything changed, a new
        /// ChangeSet without the None entries replaces the old one.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool operationChanged = false;
            
            // The exact type-name test leaves out subclasses, and entries that carry association
            // data are left unchanged.
            List<ChangeSetEntry> changeSetEntriesLcfFormula = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfFormula && e.Entity.GetType().Name == "LcfFormula" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntriesLcfFormula)
            {
                if (((LcfFormula)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (operationChanged == false)
                        operationChanged = true;
                }
            }
            // For example, a set with one formula update and two item inserts, none with
            // associations, ends with the two items set to None, so only the formula entry goes on
            // to base.Submit.
            List<ChangeSetEntry> changeSetEntriesLcfFormulaItem = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfFormulaItem && e.Entity.GetType().Name == "LcfFormulaItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntriesLcfFormulaItem)
            {
                {
                    entry.Operation = DomainOperation.None;
                    if (operationChanged == false)
                        operationChanged = true;
                }
            }
            // Rebuilding is needed because entries marked None would still be in the original set;
            // when nothing changed, the original instance is returned unchanged.
            if (operationChanged == true)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        #endregion

        #region Publicos

        /// <summary>
        /// Drives a whole save: reshape, validate, capture keys, pre-save hooks, base.Submit (which
        /// calls the Insert/Update/Delete methods and PersistChangeSet), key refresh and mapping,
        /// then transaction commit. Any exception is rethrown as a DomainException with the
        /// original message and inner exception, and the transaction scope is always disposed.
        /// OnSavedChanges and SaveMedia run only after a path that did not throw.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the local and the field take the adjusted set, so the rest of Submit and
                // GetChangeSet work on the filtered entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                var dicKeyTemps = new Dictionary<object, object>();

                // Key values are read before saving so that inserted entities, whose keys the
                // database may assign, can later be matched to the keys they had on the client.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to a property named
                        // EntityUniqueKey.
                        var keys = entry.Entity.GetType().GetKeyProperties();

                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::"; for example keys 3 and 7 give
                        // "3:::7".
                        var uniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose joined key is empty are not recorded and get no mapping;
                        // adding an entity that compares equal to one already in the dictionary
                        // throws, and that ends up as a DomainException.
                        if (!uniqueKey.IsNullOrEmpty())
                            dicKeyTemps.Add(entry.Entity, uniqueKey);
                    }
                }

                // Runs before base.Submit, so entity hooks run before any Insert/Update/Delete
                // method or save.
                OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the change set, then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                result = base.Submit(changeSet);

                // Key refresh, mapping and commit happen only on success; with errors the finally
                // block disposes the scope without completing it, so its work is rolled back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys after saving, so the values read
                        // next are the ones the database assigned.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            (entry.Entity as Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            if (dicKeyTemps.ContainsKey(entry.Entity))
                            {
                                var type = entry.Entity.GetType();

                                var keys = type.GetKeyProperties();
                                if (keys.Count == 0)
                                    keys.Add("EntityUniqueKey");

                                // The key is rebuilt the same way as before the save, so both
                                // strings use the same property order and separator.
                                var uniqueKeyReal = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                                if (!uniqueKeyReal.IsNullOrEmpty())
                                {
                                    // For an insert, TempValue is the key held before saving and
                                    // RealValue the saved key, for example "-1" and "57". For an
                                    // update both are the current key, and for a delete RealValue
                                    // is null.
                                    _keyMappings.Add(new DataKeyMapping()
                                          {
                                              EntityTypeName = type.FullName,
                                              RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : uniqueKeyReal,
                                              TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicKeyTemps[entry.Entity].ToString() : uniqueKeyReal
                                          });
                                }
                            }
                        }
                    }

                    // Runs inside the still-open transaction, before it is completed.
                    OnTransactedChanges(changeSet);

                    // No scope exists when the provider is SQLite or when PersistChangeSet was
                    // never reached.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Only the message and inner exception are kept; the original exception object is
                // not passed on.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike, so a scope left uncompleted is
                // rolled back and the field is cleared for the next Submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction has been completed and disposed, so a failure here cannot
            // undo the saved data.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the change set has run. For any provider other than SQLite
        /// it opens a Required, ReadCommitted TransactionScope before saving, which Submit later
        /// completes or disposes.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // With Required, the save joins an ambient transaction if one already exists instead
            // of starting a new one.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });


            OnTransactingChanges(this.ChangeSet);

            // Failures surface as a DomainException from InvokeSaveChanges and are rethrown again
            // by Submit's catch block.
            bool result = InvokeSaveChanges();

            return result;
        }       


        /// <summary>
        /// Lookup over LCF_IMPOSTO with no field filter and no stored search, so it returns every
        /// row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return this.GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a lookup query from an optional stored search and an optional single field test,
        /// then projects each LCF_IMPOSTO row to code, description and id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null;

            // Without a serialized search, a new one is created that points at the LCF_IMPOSTO
            // table.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LCF_IMPOSTO";
            }

            // The entity name is always overwritten, so field names in the search are read against
            // LookUpLcfImposto.
            entitySearch.EntityName = "LookUpLcfImposto";

            // A field test is added only when both the property name and its serialized value are
            // present.
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                // Joins the new test to existing expressions with "&&", so it narrows the stored
                // search instead of replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" becomes a Like test, so "IC%" matches codes
                // starting with IC; any other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);
                (entitySearchList).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);
            }

            // An empty filter becomes the literal condition "true", which keeps every row.
            if (queryString.IsNullOrEmpty())
                queryString = "true";

            // The query stays deferred; nothing runs on the database until the caller enumerates
            // it.
            var query = DbContext.LCF_IMPOSTO.Where(queryString, queryParameters.ToArray()).Select<global::Beltaro.Federado.BM.LCF_IMPOSTO, LookUpLcfImposto>(entity =>
                new LookUpLcfImposto()
                {
                    CodImposto = entity.COD_IMPOSTO,
                    DescImposto = entity.DESC_IMPOSTO,
                    IdImposto = entity.ID_IMPOSTO,
                }
            );

            return query;
        }
        
        /// <summary>
        /// Reads property metadata for the named entity from the EF context.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the metadata list from GetMetaDataObject to a string.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
           return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds reference metadata by full type name. A LcfFormula name yields entries for both
        /// LcfFormula and its child LcfFormulaItem, a LcfFormulaItem name yields only the item
        /// entry, and any other name yields an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityMetaData = new List<BeltaroEntityReferenceInfo>();
            // The names used here and in Type.GetType must match the full names of the types, or
            // the entry is skipped or the metadata calls receive a null type.
            if (entityName.InList(@"Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula"))
            {
                entityMetaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfFormula",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.FormulaImposto",
                    HasQuickSearch = (false),
                    ParentClassName = (null),
                    DisplayName = "LcfFormula",
                    ClearMethodName = "ClearLcfFormula",
                    QueryMethodName = "GetPagedLcfFormula",
                    CountingMethodName = "GetLcfFormulaCounting",
                    EdmEntityName = (System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula")).GetFunctionalPoints(false, forceAll)
                });
            }
            // The item entry is also returned for the parent's name, so a LcfFormula request
            // describes the whole parent and child hierarchy.
            if (entityName.InList(@"Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula", @"Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem"))
            {
                entityMetaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfFormulaItem",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.FormulaImposto",
                    HasQuickSearch = (false),
                    ParentClassName = ("LcfFormula"),
                    DisplayName = "Itens Fórmula",
                    ClearMethodName = "ClearLcfFormulaItem",
                    QueryMethodName = "GetPagedLcfFormulaItem",
                    CountingMethodName = "GetLcfFormulaItemCounting",
                    EdmEntityName = (System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem")).GetFunctionalPoints(false, forceAll)
                });
            }

            return entityMetaData;
        }
        #endregion
    

    #region (Public MethodCalls)

        /// <summary>
        /// Returns a pair of a registration name and the text of an embedded resource from this
        /// assembly, with the erp flag choosing between the two resource sets.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", "Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res".ReadResourceContent(Assembly.GetExecutingAssembly()) };
            }
            else {
                return new string[] { "AdmRegraFederado_MobileDataDomains", "Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res".ReadResourceContent(Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pair form as GetClientDomains, naming the client service script for this domain
        /// service.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "AdmRegraFederado_FormulaImpostoClientErpService", "Beltaro.Adm.Regra.Federado.BV.ClientResources.FormulaImpostoClientErpService.res".ReadResourceContent(Assembly.GetExecutingAssembly()) };
            }
            else {
                return new string[] { "AdmRegraFederado_formulaImpostoService", "Beltaro.Adm.Regra.Federado.BV.ClientResources.formulaImpostoService.res".ReadResourceContent(Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array for every entity name and either flag value.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
            }
            else {
                return new string[] {  };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
            }
            else {
                return new string[] {  };
            }
        }

        #endregion

    #region Queries (QueryMethodCalls)

        /// <summary>
        /// Returns a template holding one blank formula whose item list already holds one blank
        /// item.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfFormula> ClearLcfFormula()
        {
            var result = new List<LcfFormula>();
            result.Add(new LcfFormula());
            // The list is assigned as a List right here, which is why the cast on the next line
            // succeeds.
            result[0].LcfFormulaItemList = new System.Collections.Generic.List<LcfFormulaItem>();
            ((System.Collections.Generic.List<LcfFormulaItem>)result[0].LcfFormulaItemList).Add(new LcfFormulaItem());
            return result;
        }

        /// <summary>
        /// Returns a template holding one blank formula item.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfFormulaItem> ClearLcfFormulaItem()
        {
            var result = new List<LcfFormulaItem>();
            result.Add(new LcfFormulaItem());
            return result;
        }

        
/// <summary>
/// RIA query for formulas; it projects only description, id and the inactive flag, so the item list
/// is not filled.
/// </summary>
[LcfFormulaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfFormula> GetLcfFormula()
        {
            IQueryable<LcfFormula> result;
            
            // When RIA is running this very operation with an authorization context, the attribute
            // on the method has already been checked, so it is only run explicitly here when this
            // method is called directly or from another operation.
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormula")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    // After one successful check, the other queries and commands on this instance
                    // skip their own checks too.
                    IsSecure = true; 
                } 
            }
            
            result = DbContext.LCF_FORMULA.Select(entity0 => new LcfFormula() {
                DescFormula = entity0.DESC_FORMULA, 
                IdFormula = entity0.ID_FORMULA, 
                Inativo = entity0.INATIVO
            });
            
            return result;
        }


        /// <summary>
        /// RIA query for formula items; filtering and the row source come from
        /// LcfFormulaItem.OnSearchingReplacement with no query string, parameters or search.
        /// </summary>
        [LcfFormulaItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItem()
        {
            IQueryable<LcfFormulaItem> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaItem")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            
            result = LcfFormulaItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            
            return result;
        }


        //QUERIES DE REFERÊNCIAS SEM ASSOCIAÇÕES
[LcfFormulaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaNoAssociations()
        {
            // Same projection as GetLcfFormula, with the same once-per-instance authorization
            // check.
            IQueryable<LcfFormula> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaNoAssociations")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            
            result = DbContext.LCF_FORMULA.Select(entity0 => new LcfFormula() {
                DescFormula = entity0.DESC_FORMULA, 
                IdFormula = entity0.ID_FORMULA, 
                Inativo = entity0.INATIVO
            });
            
            return result;
        }


        /// <summary>
        /// Same item source as GetLcfFormulaItem, with its own operation name in the authorization
        /// test.
        /// </summary>
        [LcfFormulaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemNoAssociations()
        {
            IQueryable<LcfFormulaItem> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaItemNoAssociations")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            
            result = LcfFormulaItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            
            return result;
        }

        #endregion




        #region Queries

            /// <summary>
            /// Lists filters to drop for columns whose filtering the context reports as disabled.
            /// Each disabled column adds two tokens, one with the property name and one with the
            /// table and column name; for example a disabled LCF_FORMULA.INATIVO adds
            /// "LcfFormula|Inativo" and "LcfFormula|LCF_FORMULA.INATIVO".
            /// </summary>
            List<string> GetExcludedFilters()
            {
                List<string> excludedFilters = new List<string>();

                // Read again on every query that calls this method, so changes to the disabled
                // list take effect on the next query.
                var disabledFilteringsLcfFormulaItem = GetEDM().GetFilteringDisabledList("LCF_FORMULA_ITEM");
                if (disabledFilteringsLcfFormulaItem.Length > 0)
                {
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.ENTRADA_NUMERICA"))
                    {
                        excludedFilters.Add("LcfFormulaItem|EntradaNumerica");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.ENTRADA_NUMERICA");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.ID_FORMULA_ITEM"))
                    {
                        excludedFilters.Add("LcfFormulaItem|IdFormulaItem");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.ID_FORMULA_ITEM");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.INCIDE_APOS_BASE"))
                    {
                        excludedFilters.Add("LcfFormulaItem|IncideAposBase");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.INCIDE_APOS_BASE");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.LX_CAMPO"))
                    {
                        excludedFilters.Add("LcfFormulaItem|LxCampo");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.LX_CAMPO");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.LX_OPERADOR"))
                    {
                        excludedFilters.Add("LcfFormulaItem|LxOperador");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.LX_OPERADOR");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR"))
                    {
                        excludedFilters.Add("LcfFormulaItem|LxOperadorSeparador");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.LX_SEPARADOR"))
                    {
                        excludedFilters.Add("LcfFormulaItem|LxSeparador");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.LX_SEPARADOR");
                    }
                    if (disabledFilteringsLcfFormulaItem.Contains("LCF_FORMULA_ITEM.ORDEM"))
                    {
                        excludedFilters.Add("LcfFormulaItem|Ordem");
                        excludedFilters.Add("LcfFormulaItem|LCF_FORMULA_ITEM.ORDEM");
                    }
                }

                // Formula columns use the same two-token form as the item columns above.
                var disabledFilteringsLcfFormula = GetEDM().GetFilteringDisabledList("LCF_FORMULA");
                if (disabledFilteringsLcfFormula.Length > 0)
                {
                    if (disabledFilteringsLcfFormula.Contains("LCF_FORMULA.DESC_FORMULA"))
                    {
                        excludedFilters.Add("LcfFormula|DescFormula");
                        excludedFilters.Add("LcfFormula|LCF_FORMULA.DESC_FORMULA");
                    }
                    if (disabledFilteringsLcfFormula.Contains("LCF_FORMULA.ID_FORMULA"))
                    {
                        excludedFilters.Add("LcfFormula|IdFormula");
                        excludedFilters.Add("LcfFormula|LCF_FORMULA.ID_FORMULA");
                    }
                    if (disabledFilteringsLcfFormula.Contains("LCF_FORMULA.INATIVO"))
                    {
                        excludedFilters.Add("LcfFormula|Inativo");
                        excludedFilters.Add("LcfFormula|LCF_FORMULA.INATIVO");
                    }
                }
                return excludedFilters;
            }

            /// <summary>
            /// Stores a search definition in the general query cache under the id's string form, so
            /// later ByEntitySearchId calls can refer to it by that id.
            /// </summary>
            [Ignore]
            public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
            {
                WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, WebCacheHelper.WebCacheDisplayName.GeneralQueryCache, null);
            }

            /// <summary>
            /// Removes the cached search definition for the id.
            /// </summary>
            [Ignore]
            public void RemoveEntitySearchId(Guid entitySearchId)
            {
                WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
            }

            /// <summary>
            /// Reads a cached search definition and runs it as a formula search; a cached value
            /// that is not a string becomes null through the as cast.
            /// </summary>
            [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfFormulaByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfFormulaItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfFormulaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfFormulaItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Turns the fields set on an example entity into a search, serializes it and runs the
        /// result through the string-based search, which reads it back.
        /// </summary>
        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByExample(LcfFormula entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfFormulaByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByExample(LcfFormulaItem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfFormulaItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByExampleNoAssociations(LcfFormula entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfFormulaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByExampleNoAssociations(LcfFormulaItem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfFormulaItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Looks up one item by id through the no-associations search and returns null when no row
        /// matches.
        /// </summary>
        [Ignore]
        public LcfFormulaItem GetLcfFormulaItemByKey(int idFormulaItem)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchExpression = new EntitySearch("LcfFormulaItem");
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFormulaItem"));
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFormulaItem));
            entitySearch.Add(entitySearchExpression);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The call comes from this method rather than from a RIA operation of that name, so
            // the inner authorization check runs unless IsSecure is already true.
            var result = this.GetLcfFormulaItemByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Looks up one formula by id, building a single Field/Operator/Value test; returns null
        /// when no row matches.
        /// </summary>
        [Ignore]
        public LcfFormula GetLcfFormulaByKey(int idFormula)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchExpression = new EntitySearch("LcfFormula");
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFormula"));
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFormula));
            entitySearch.Add(entitySearchExpression);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            var result = this.GetLcfFormulaByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();

            return result;
        }


        /// <summary>
        /// Formula search: authorize, deserialize the filter, drop disabled filters, map fields to
        /// data keys, build the query string with parameters, append the optional extra expression,
        /// then project the rows.
        /// </summary>
        [LcfFormulaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<LcfFormula> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaByEntitySearch")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            // An empty definition gives an empty search list, which produces no condition and
            // returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            // Runs before the field mapping, so the excluded tokens are matched against the search
            // as sent by the client.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormula), true);
            (entitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            // The extra expression is translated by the context, may add to the same parameter
            // list, and is joined with " And "; for example "A" plus "B" gives "A And B", and an
            // empty first part leaves just "B".
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            // With no conditions at all, "true" keeps every row.
            if (queryString.IsNullOrEmpty())
                queryString = "true";

            // Deferred query; callers can add paging or further filters before it runs.
            result = DbContext.LCF_FORMULA.Where(queryString, queryParameters.ToArray()).Select(entity0 => new LcfFormula() {
                DescFormula = entity0.DESC_FORMULA, 
                IdFormula = entity0.ID_FORMULA, 
                Inativo = entity0.INATIVO
            });
            
            return result;
        }

        /// <summary>
        /// Item search with the same filter steps as the formula search, but the rows come from
        /// LcfFormulaItem.OnSearchingReplacement.
        /// </summary>
        [LcfFormulaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<LcfFormulaItem> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaItemByEntitySearch")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Unlike the formula variants, the mapped search goes to a new variable, so the query
            // string comes from the mapped search while OnSearchingReplacement receives the
            // unmapped one.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormulaItem), true);
            (filteredEntitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            if (queryString.IsNullOrEmpty())
                queryString = "true";

            // Gets the query string, the parameters and the search list, so the item source can
            // build its own query from them.
            result = LcfFormulaItem.OnSearchingReplacement(DbContext, queryString, queryParameters, entitySearch).Select(entity0 => entity0);
            
            return result;
        }

        /// <summary>
        /// Same steps and projection as GetLcfFormulaByEntitySearch, with its own operation name in
        /// the authorization test; the ByKey and ByExample helpers use this variant.
        /// </summary>
        [LcfFormulaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<LcfFormula> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaByEntitySearchNoAssociations")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormula), true);
            (entitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            if (queryString.IsNullOrEmpty())
                queryString = "true";

            result = DbContext.LCF_FORMULA.Where(queryString, queryParameters.ToArray()).Select(entity0 => new LcfFormula() {
                DescFormula = entity0.DESC_FORMULA, 
                IdFormula = entity0.ID_FORMULA, 
                Inativo = entity0.INATIVO
            });
            
            return result;
        }

        /// <summary>
        /// Same steps as GetLcfFormulaItemByEntitySearch, with its own operation name in the
        /// authorization test.
        /// </summary>
        [LcfFormulaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<LcfFormulaItem> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLcfFormulaItemByEntitySearchNoAssociations")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormulaItem), true);
            (filteredEntitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            if (queryString.IsNullOrEmpty())
                queryString = "true";

            result = LcfFormulaItem.OnSearchingReplacement(DbContext, queryString, queryParameters, entitySearch).Select(entity0 => entity0);
            
            return result;
        }

        
/// <summary>
/// Paged formula search named in the metadata as the query method; it applies the same filters as
/// GetLcfFormulaByEntitySearch.
/// </summary>
[LcfFormulaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormula> GetPagedLcfFormula(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<LcfFormula> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedLcfFormula")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormula), true);
            (entitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            if (queryString.IsNullOrEmpty())
                queryString = "true";

            // Ordering by ID_FORMULA comes before Skip and Take because LINQ to Entities does not
            // accept Skip on an unordered query; with skip 20 and take 10 the page holds the 21st
            // to 30th rows by id.
            result = DbContext.LCF_FORMULA.Where(queryString, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_FORMULA).Select(entity0 => new LcfFormula() {
                DescFormula = entity0.DESC_FORMULA, 
                IdFormula = entity0.ID_FORMULA, 
                Inativo = entity0.INATIVO
            }).Skip(skip).Take(take);
            
            return result;
        }

        /// <summary>
        /// Paged item search named in the metadata; it applies the same filters as
        /// GetLcfFormulaItemByEntitySearch and takes its rows from OnSearchingReplacement.
        /// </summary>
        [LcfFormulaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfFormulaItem> GetPagedLcfFormulaItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<LcfFormulaItem> result;
            
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedLcfFormulaItem")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormulaItem), true);
            (filteredEntitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (!jEntitySearch.IsNullOrEmpty()){
                var query = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParameters);
                if (!query.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And " ) + query;
            }

            if (queryString.IsNullOrEmpty())
                queryString = "true";

            result = LcfFormulaItem.OnSearchingReplacement(DbContext, queryString, queryParameters, entitySearch).Select(entity0 => entity0);
            
            return result;
        }

        /// <summary>
        /// Counts formulas matching the serialized search with the same exclusion and mapping steps
        /// as the paged query; it takes no extra expression, so the count covers the serialized
        /// filters only.
        /// </summary>
        [Ignore]
        public int GetLcfFormulaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryString = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFormula), true);
            (entitySearch).GetEntityQueryExpression(ref queryString, queryParameters, string.Empty);

            
            if (queryString.IsNullOrEmpty())
                queryString = "true";

            // Projecting to a constant before Count lets the database count rows without returning
            // any columns.
            return DbContext.LCF_FORMULA.Where(queryString, queryParameters.ToArray()).Select(entity => 1).Count();
        }

        #endregion

        #region Comandos (UpdateMethodCalls / InsertMethodCalls / DeleteMethodCalls)

        /// <summary>
        /// Called by base.Submit for each formula update entry; it marks the change in the context,
        /// and PersistChangeSet saves it later.
        /// </summary>
        [LcfFormulaUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLcfFormula(LcfFormula entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfFormula")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            entity.ApplyChanges(DbContext, (Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula)null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Called by base.Submit for each formula insert entry; the key assigned on save is read
        /// back by RefreshKeys in Submit.
        /// </summary>
        [LcfFormulaInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLcfFormula(LcfFormula entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfFormula")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            entity.ApplyChanges(DbContext, (Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula)null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Called by base.Submit for each formula delete entry; the item methods below check for
        /// this operation on their parent.
        /// </summary>
        [LcfFormulaDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLcfFormula(LcfFormula entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfFormula")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            entity.ApplyChanges(DbContext, (Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula)null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Called by base.Submit for each item update entry; the change is applied with the item's
        /// parent formula.
        /// </summary>
        [LcfFormulaItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLcfFormulaItem(LcfFormulaItem entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfFormulaItem")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            // The change is skipped only when the item has a parent, a change set exists, and that
            // parent is being deleted in the same change set; otherwise it is applied.
            if (!(!entity.LcfFormula.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LcfFormula) != ChangeOperation.Delete) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LcfFormula);
            }
        }

        /// <summary>
        /// Insert counterpart of UpdateLcfFormulaItem, with the same rule for skipping items whose
        /// parent formula is being deleted.
        /// </summary>
        [LcfFormulaItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLcfFormulaItem(LcfFormulaItem entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfFormulaItem")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            if (!(!entity.LcfFormula.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LcfFormula) != ChangeOperation.Delete) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LcfFormula);
            }
        }

        /// <summary>
        /// Delete counterpart of UpdateLcfFormulaItem; an item whose parent formula is being
        /// deleted in the same change set is skipped here and left to the parent's delete.
        /// </summary>
        [LcfFormulaItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLcfFormulaItem(LcfFormulaItem entity)
        {
            if (!IsSecure) {
                if ((this.AuthorizationContext == null) || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfFormulaItem")) { 
                    var error = new global::Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                        throw new DomainException(error.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            if (!(!entity.LcfFormula.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LcfFormula) != ChangeOperation.Delete) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LcfFormula);
            }
        }

        #endregion


 

    }
}
