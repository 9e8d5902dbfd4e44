/*
 * Exposes lookup queries over LJV_META_PERIODO, LJV_META_CENARIO and LJV_META_VENDEDOR and runs
 * entity changes through a customized RIA Services Submit pipeline. SaveEntities and SubmitData
 * build ChangeSet entries, initialize the service and call Submit. Submit prunes entries with
 * AdjustHierarchyForSaving, optionally captures key strings before and after saving, and calls
 * base.Submit, which ends in PersistChangeSet opening a transaction scope and calling SaveChanges
 * on the lazily created context. The context, transaction scope, key-mapping flag and mapping list
 * are instance fields shared by these calls, so Submit relies on not being re-entered on one
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMetaLojaVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) run its body once per instance, so base initialization and
        /// authorization-context creation are not repeated on later calls.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext first creates the context; it has no effect once a context was
        /// passed to the constructor.
        /// </summary>
        string connectionString = "";

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        static ISecurityHelper _securityHelper = null;
        bool _hasGpeconControl = false;

        private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Turned on by SaveEntities only around its own Submit call; Submit reads it to decide
        /// whether to capture and record key strings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call, and SaveEntities returns this same list
        /// object, so a caller's list is emptied by the next SaveEntities on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolved lazily; any exception while resolving is swallowed and leaves the field null,
        /// so resolution is tried again on the next access and callers fall back to 0.
        /// </summary>
        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            get
            {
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

        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Either supplied by a constructor or created on first DbContext access; Dispose disposes
        /// it in both cases.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Creating the context here also sets a 180-second command timeout; a context passed to
        /// the constructor keeps its own timeout.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed only when the context is created here. A context passed to the
                    // constructor leaves HasGpeconControl false. It is true when IdGpecon > 0 and
                    // the user is not multi-gpecon or IdGpecon differs from IdBeltaro; e.g. a
                    // multi-gpecon user with both ids 3 gets false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains into the three-argument one, which only stores its arguments;
        /// nothing touches the database until DbContext is read.
        /// </summary>
        public ConsultaMetaLojaVendedorDomainService()
            : this("", null, null)
        {
        }

        public ConsultaMetaLojaVendedorDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public ConsultaMetaLojaVendedorDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ConsultaMetaLojaVendedorDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

       
        public ConsultaMetaLojaVendedorDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }

        #region Extensibility Method Definitions

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// An empty list returns null rather than an empty list. With ctrlKeyMapping false, Submit
        /// adds nothing, so the result is the cleared, empty mapping list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Cleared before the flag is set so the list holds only mappings from this call's
            // Submit.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            
            this.Submit(new ChangeSet(changeSetEntries));
            
            _controlKeyMapping = false;
            
            return _keyMappings;
        }

        /// <summary>
        /// The framework calls this when a client query asks for a total count; it runs a plain
        /// Count on the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        #endregion

        #region Boilerplate

        /// <summary>
        /// Initialize <see cref="DomainService"/>, setting authorization context
        /// </summary>
        /// <param name="context">A <see cref="DomainServiceContext"/></param>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Reading DbContext here creates the context if needed; proxy creation is then
                // disabled so materialized entities are the plain entity classes rather than
                // generated proxy subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        #region [ SaveData ]

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has pruned it, which is what
        /// GetChangeSet returns.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed on success and always
        /// disposed and cleared in Submit's finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; any failure is rethrown as a DomainException
        /// whose message GetCompleteMessage builds, and it returns true whenever no exception is
        /// thrown.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception _ex)
            {
                throw new DomainException(_ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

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

        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Hands the entity, its original and the operation to the entity's ApplyChanges against
        /// DbContext, creating the context if it does not exist yet.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or reports no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped to DomainOperation by name through Enum.Parse, e.g.
            // ChangeOperation.Insert becomes DomainOperation.Insert; a name with no match throws
            // ArgumentException. HasMemberChanges is forced true so the entry is handled as
            // changed.
            var entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted or created.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids equal the list index, which keeps them unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Calls SaveChanges directly, outside Submit, so no transaction scope is opened here and
        /// none of the save hooks run.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #region [ Methodos de Save ]

        /// <summary>
        /// Returning false makes Submit return false before base.Submit, so nothing is saved. Hook
        /// order in Submit: OnSavingChanges before base.Submit, OnTransactingChanges inside
        /// PersistChangeSet after the scope opens, OnTransactedChanges before the scope completes,
        /// then OnSavedChanges and SaveMedia after it is disposed.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet)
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
        /// Only entries whose runtime type name matches exactly and that carry no associations are
        /// looked at. The entity's own AdjustHierarchyForSaving may change entries; any matching
        /// Agrupada entry with an operation is set to None. Only when something was flagged is the
        /// set rebuilt without None entries, e.g. three entries with one Agrupada Update yield two;
        /// when nothing is flagged, the original set is returned unchanged even if it holds None
        /// entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjust = false;

            // The "is" test also passes for subclasses; the Name comparison narrows the match to
            // the exact class.
            var lookUpLjvMetaComparaLojaVendedor = changeSet.ChangeSetEntries.Where(e => e.Entity is WLjvMetaComparaLojaVendedor && e.Entity.GetType().Name == "WLjvMetaComparaLojaVendedor" && e.Associations.IsNull() && e.OriginalAssociations.IsNull()).ToList();
            foreach (var entry in lookUpLjvMetaComparaLojaVendedor)
                if (((WLjvMetaComparaLojaVendedor)entry.Entity).AdjustHierarchyForSaving(entry, changeSet) && !adjust)
                    adjust = true;

            var lookUpLjvMetaComparaLojaVendedorAgrupada = changeSet.ChangeSetEntries.Where(e => e.Entity is WLjvMetaComparaLojaVendedorAgrupada && e.Entity.GetType().Name == "WLjvMetaComparaLojaVendedorAgrupada" && e.Operation != DomainOperation.None && e.Associations.IsNull() && e.OriginalAssociations.IsNull()).ToList();
            foreach (var entry in lookUpLjvMetaComparaLojaVendedorAgrupada)
            {
                entry.Operation = DomainOperation.None;
                if (!adjust)
                    adjust = true;
            }

            // Operations are compared as ints; the filtered entries form a new ChangeSet that
            // replaces the original for the rest of Submit.
            if (adjust)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => (int)e.Operation != (int)DomainOperation.None));

            return changeSet;
        }

        #endregion

        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            var keyMappingsSourceVals = new Dictionary<object, object>();

            try
            {
                // From here on the pruned set is used, and it is also the one GetChangeSet
                // returns.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key values are read before saving, so for inserts this string is the
                        // client-side temporary key. Types without key properties use
                        // EntityUniqueKey instead.
                        var keysProp = entry.Entity.GetType().GetKeyProperties();

                        if (keysProp.Count == 0)
                            keysProp.Add("EntityUniqueKey");

                        // Values are joined with ":::", e.g. keys 5 and 0 give "5:::0". A single
                        // null key gives an empty string and is skipped, but two null keys give
                        // ":::" and are kept.
                        var keysVal = string.Join(":::", keysProp.Select(p => entry.Entity.GetPropertyValue(p)));

                        // The dictionary is keyed by the entity object, so the same entity
                        // appearing twice makes Add throw, which the catch below rethrows as a
                        // DomainException.
                        if (!keysVal.IsNullOrEmpty())
                            keyMappingsSourceVals.Add(entry.Entity, keysVal);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the entries, then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                result = base.Submit(changeSet);

                // Keys are mapped and the transaction completed only when no entry reported an
                // error; otherwise the scope is disposed uncompleted, which rolls it back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key string is read again
                        // below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        //Atualiza keys mapping com key real
                        if (_controlKeyMapping && keyMappingsSourceVals.ContainsKey(entry.Entity)){

                            Type entityType = entry.Entity.GetType();

                            var keysProp = entityType.GetKeyProperties();

                            if (keysProp.Count == 0)
                                keysProp.Add("EntityUniqueKey");

                            var keysVal = string.Join(":::", keysProp.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keysVal.IsNullOrEmpty())
                            {
                                // Insert maps the pre-save string to the post-save one, e.g.
                                // TempValue "0" and RealValue "42". Delete gets RealValue null and
                                // the current string as TempValue; Update gets the current string
                                // for both.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : keysVal,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyMappingsSourceVals[entry.Entity] as string : keysVal
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);

                    // Complete must come before the finally block disposes the scope; a scope
                    // disposed without Complete rolls back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a DomainException from inner code, is rethrown as a new
                // DomainException carrying the caught message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Cleared after disposal so the next Submit cannot see a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is gone and also when the change set has errors, but not when
            // validation returned false or an exception was thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider saves without a scope; other providers get a Required,
            // ReadCommitted scope, which joins an ambient transaction if one exists. GetEDM
            // creates the context if needed, so InvokeSaveChanges finds it non-null.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            return this.InvokeSaveChanges();
        }
        #endregion

        #endregion

        /// <summary>
        /// With every argument empty no filter is built, the predicate becomes "true" and all rows
        /// are returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            return GetLookUpLjvMetaPeriodo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The property name is passed with an empty value, so no field expression is added, yet a
        /// store field name still triggers the distinct projection below.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaPeriodo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a new one targeting LJV_META_PERIODO is created;
            // EntityName is overwritten either way.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "LJV_META_PERIODO" });
            entitySearch.EntityName = "LookUpLjvMetaPeriodo";

            // The value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject<object>() : null);

            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is inserted only when expressions already exist, so the new field test is
                // joined to them and never leads the list.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" selects Like, e.g. "AB%"; any other value, such as 12,
                // is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var sss = new List<EntitySearch>();
                sss.Add(entitySearch);

                // The search is rewritten for the lookup type and then turned into a predicate
                // string plus ObjectParameters for the string-based Where.
                var aaa = EntitySearch.ReplaceFieldToFilterDataKey(sss, typeof(LookUpLjvMetaPeriodo), true);
                aaa.GetEntityQueryExpression(ref where, parameters);
            }
					
			// An empty predicate becomes "true" so the string Where still gets a valid expression
			// and returns every row.
			if(where.IsNullOrEmpty())
                where = "true";

            var query = DbContext.LJV_META_PERIODO
                .Where(where, parameters.ToArray())
                .Select(entity => new LookUpLjvMetaPeriodo
                {
                    CodLoja = entity.LJV_LOJA.COD_LOJA,
                    DescLoja = entity.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity.LJV_LOJA.ID_LOJA,
                    IdMetaCenario = entity.LJV_META_CENARIO.ID_META_CENARIO
                });
						
			// When the filter targets a store field, IdMetaCenario is forced to 0 and rows are
			// made distinct, so a store present in scenarios 1 and 2 yields one row instead of
			// two.
			if(propertyName.InList(new[] {"CodLoja", "DescLoja", "IdLoja"}))
			{
				query = query.Select(r => new LookUpLjvMetaPeriodo
                { 
                    CodLoja = r.CodLoja, 
                    DescLoja = r.DescLoja, 
                    IdLoja = r.IdLoja,
                    IdMetaCenario = 0
                });
				query = query.Distinct();
			}				
            return query;

        }


        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "LJV_META_CENARIO" });
            entitySearch.EntityName = "LookUpLjvMetaCenario";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject<object>() : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var sss = new List<EntitySearch>();
                sss.Add(entitySearch);

                var aaa = EntitySearch.ReplaceFieldToFilterDataKey(sss, typeof(LookUpLjvMetaCenario), true);
                aaa.GetEntityQueryExpression(ref where, parameters);
                
            }
					
			if(where.IsNullOrEmpty())
                where = "true";

            var query = DbContext.LJV_META_CENARIO
                .Where(where, parameters.ToArray())
                .Select(entity => new LookUpLjvMetaCenario
                {
                    IdMetaCenario = entity.ID_META_CENARIO,
                    DescCenario = entity.DESC_CENARIO,
                    IndicaPrincipal = entity.INDICA_PRINCIPAL
                });


            return query;

        }


        [Ignore]
        public IQueryable<LookUpLjvMetaVendedor> GetAllLookUpLjvMetaVendedor()
        {
            return GetLookUpLjvMetaVendedor(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaVendedor(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "LJV_META_VENDEDOR" });
            entitySearch.EntityName = "LookUpLjvMetaVendedor";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject<object>() : null);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var sss = new List<EntitySearch>();
                sss.Add(entitySearch);

                var aaa = EntitySearch.ReplaceFieldToFilterDataKey(sss, typeof(LookUpLjvMetaVendedor), true);
                aaa.GetEntityQueryExpression(ref where, parameters);
            }
					
			if(where.IsNullOrEmpty())
                where = "true";
            
            var query = DbContext.LJV_META_VENDEDOR
                .Where(where, parameters.ToArray())
                .Select(entity => new LookUpLjvMetaVendedor
                {
                    CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR,
                    NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR,
                    IdVendedor = entity.LJV_VENDEDOR.ID_VENDEDOR
                });
						
			if(propertyName.InList(new[] {"CodVendedor", "NomeVendedor", "IdVendedor"}))
			{
				query = query.Select(r => new LookUpLjvMetaVendedor
                { 
                    CodVendedor = r.CodVendedor, 
                    NomeVendedor = r.NomeVendedor, 
                    IdVendedor = r.IdVendedor
                });				
			}
            // Distinct is applied on every path, so a seller with several LJV_META_VENDEDOR rows
            // appears once, e.g. three rows for seller 8 yield one.
            return query.Distinct();
        }
    }
}
