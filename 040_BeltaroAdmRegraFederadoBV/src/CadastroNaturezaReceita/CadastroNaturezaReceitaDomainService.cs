/*
 * Serves lookup lists of taxes, tax situations and base modalities, plus LcfNaturezaReceita
 * records, from a shared BeltaroFederado context, and writes inserts, updates and deletes of
 * LcfNaturezaReceita back to it. Writes enter Submit from the domain-service host, from
 * SaveEntities or from SubmitData. Submit records entity keys, then calls the base pipeline, which
 * runs the Insert, Update and Delete methods and then PersistChangeSet. PersistChangeSet opens a
 * transaction scope unless the provider is SQLite and saves the context. Submit then completes and
 * disposes that scope and, when requested, builds temporary-to-real key mappings. The context is
 * created on first use of DbContext, shared by every query and write, and disposed with the
 * service.
 */
namespace Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Federado.BM;
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier(@"ProcessorOverviewCadastroNaturezaReceitaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroNaturezaReceitaDomainService : DomainService, IDataServiceContext
    {
        #region Methods And Properties
        private readonly bool[] _trueMetaCondition = new bool[] { true };
        private readonly bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Set by Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting run once per instance, even though SubmitData calls Initialize on
        /// every call.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Starts false. Each Insert, Update and Delete method sets it to true after its own
        /// authorization check passes, so later write calls on the same instance skip that explicit
        /// check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the BeltaroFederado constructor when the context is created lazily, and to the
        /// security helper when reading the current ids.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Read only when DbContext creates a context. The parameterless and header-only
        /// constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        private static ISecurityHelper _securityHelper;

        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Looks up the helper on first access. If the lookup throws, the field stays null
                // and the getter returns null, so the lookup is tried again on the next access.
                // CurrentIdBeltaro and CurrentIdGpEcon return 0 in that case.
                if (_securityHelper == null)
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch{}
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;
        /// <summary>
        /// Computed only when DbContext builds its own context. If a context was passed to the
        /// constructor, the getter below never creates one, so this stays false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        
        private BeltaroFederado _dbContext;
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created only when none was injected. Queries get a command
                    // timeout of 180 seconds.
                    this._dbContext = new BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Example: a user who is not multi-gpecon with IdGpecon 5 gives true. A
                    // multi-gpecon user whose IdGpecon and IdBeltaro are both 3 gives false. Any
                    // IdGpecon of 0 or less gives false whatever the other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return this._dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroFederado model.
        /// </summary>
        public string GetModelAssemblyName ()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the shared context if it does not exist yet. The result is the
        /// Entity Framework Database of that same context.
        /// </summary>
        public System.Data.Entity.Database Database
        {
          get
          {
            return ((DbContext)this.DbContext).Database;
          }
        }

        /// <summary>
        /// True only while SaveEntities is running Submit. Submit reads it to decide whether to
        /// capture keys before the save and to emit DataKeyMapping entries after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        #endregion

        #region Constructor
        public CadastroNaturezaReceitaDomainService()
            : this("", null, null)
        {
        }

        public CadastroNaturezaReceitaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public CadastroNaturezaReceitaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public CadastroNaturezaReceitaDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// An injected dataContext is used as is, and Dispose disposes it together with the
        /// service. A null dataContext lets DbContext create one from connectionString and headers
        /// on first use.
        /// </summary>
        public CadastroNaturezaReceitaDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        #region Operations

        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. The next
        /// SaveEntities call clears it, which also empties any list returned earlier.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set most recently passed through Submit, after
        /// AdjustHierarchyForSaving. GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit. It is completed and disposed in Submit,
        /// then reset to null so each submit starts without a scope.
        /// </summary>
        private TransactionScope transactionScope = null;

        #region Working With DbContext

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted in that case.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // The flag is raised only for this Submit call and lowered right after it returns, so
            // calls through SubmitData never produce key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        #region DomainService Override
        
        /// <summary>
        /// Counts by running Count on the query itself. The base service uses this when a total row
        /// count is requested.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Método de inicialização customizado.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
			// The guard makes repeated calls do nothing. On the first call, proxy creation is
			// turned off, so entities that the context loads are plain instances of the model
			// types.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				// The authorization context is created only after base initialization, which
				// supplies the service context it is based on.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				_isInitialized = true;
			}
		}

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists. If nothing has touched DbContext, there are no
        /// tracked changes and the method returns true without saving. Any save error becomes a
        /// DomainException whose text starts with the given prefix. The method either returns true
        /// or throws.
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try 
            {
                if (this._dbContext != null)
                    this.DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
				throw new DomainException (ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created lazily or passed to a constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this.DbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region EDM Functions

        /// <summary>
        /// Returns the shared context, creating it on first call. Metadata and lookup code use it
        /// to read provider and filter settings.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }

        #endregion

        #region PATCH Functions

        /// <summary>
        /// Records the change in the context without saving it. SaveCustomChanges or a later
        /// PersistChangeSet writes it to the database.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no security helper could be loaded or when the helper reports no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
{
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        

}

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 without a helper or without an id.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
}
        #endregion

        #region Model_Operations

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entity is wrapped as entry 0. The operation is converted by enum name, so
            // a ChangeOperation value with no DomainOperation member of the same name makes
            // Enum.Parse throw.
            var changeSetEntries = new[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()))
                                                {
                                                    HasMemberChanges = true
                                                }
                };
            // With no host context, the parameterless Initialize is used instead of the context
            // overload.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
				
			// _controlKeyMapping is false on this path, so Submit skips key capture and
			// _keyMappings is left untouched.
			this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before initializing when there is nothing to submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Each entry id is its list index, 0 to n-1, and each entry is marked as having member
            // changes, just like the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here would make Submit return false before any save. As written, it lets
        /// every change set through.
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
        /// Submit stores and uses whatever this returns. Here that is the change set unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order: adjust and validate, capture pre-save keys, run the base pipeline (which calls
        /// PersistChangeSet), then on success refresh keys, build mappings and complete the scope.
        /// The scope is disposed in finally, and the post-save hooks run only when nothing threw.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitted = false;
            try
            {
                try
                {
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                    if (!OnValidatingChanges(changeSet))
                        return false;

                    // Maps each entity instance to its key string as it was before saving. If the
                    // same instance appears in two entries, Add throws, and the catch below turns
                    // that into a DomainException.
                    Dictionary<object, object> tempKeys = new Dictionary<object, object>();
                    if (_controlKeyMapping)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // An entity type with no key properties falls back to a property named
                            // EntityUniqueKey.
                            List<string> keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Key property values are joined with ":::". Example: keys IdA = -1
                            // and IdB = 7 give "-1:::7".
                            string keyValue = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
                            // Entities whose joined key is empty are not recorded, so they get no
                            // mapping later.
                            if (!keyValue.IsNullOrEmpty())
                                tempKeys.Add(entry.Entity, keyValue);
                        }
                    }

                    OnSavingChanges(changeSet);
                    // The base pipeline authorizes and validates the set, calls the Insert, Update
                    // and Delete methods below, then calls PersistChangeSet.
                    submitted = base.Submit(changeSet);

                    // Refresh and mapping run only for a change set without errors. Otherwise the
                    // scope is left uncompleted and its disposal in finally rolls the transaction
                    // back.
                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // RefreshKeys runs on inserted entities before their key string is
                            // rebuilt below, so the mapping reads the post-save key.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();

                            if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
                            {
                                Type entityType = entry.Entity.GetType();
                                // The key string is rebuilt with the same rule as before the save,
                                // so the two values can be compared.
                                List<string> keyProperties = ObjectExtension.GetKeyProperties(entityType);
                                if (keyProperties.Count == 0)
                                    keyProperties.Add("EntityUniqueKey");
                                string keyValue = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
                                if (!keyValue.IsNullOrEmpty())
                                {
                                    // Insert: TempValue is the pre-save key and RealValue the new
                                    // one, e.g. temp "-1" saved as 42 gives TempValue "-1" and
                                    // RealValue "42". Update: both values are the current key.
                                    // Delete: RealValue is null and TempValue is the key.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : keyValue
                                    });
                                }
                            }
                        }

                        OnTransactedChanges(changeSet);
                        // The scope is null for SQLite, or if PersistChangeSet never ran.
                        if (!transactionScope.IsNull())
                            transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // The new DomainException carries the original message and the original inner
                    // exception, not the caught exception itself.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Runs on success, on failure and on the early false return. A scope that was not
                // completed is rolled back when disposed.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing threw, including when the change set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return submitted;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite runs without an ambient transaction. Other providers get a required
            // ReadCommitted scope, which Submit completes or discards.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            return InvokeSaveChanges();
        }

        #endregion Model_Operations

        #region Founded Taxes Queries

        /// <summary>
        /// With empty arguments no expressions are added, so the where clause becomes "true" and
        /// every row is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {                        
            // A serialized search is used as given. Otherwise a new search targets LCF_IMPOSTO. In
            // both cases EntityName is set to the lookup type.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty())? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_IMPOSTO" };
            entitySearch.EntityName = "LookUpLcfImposto";

            // A single-property filter applies only when both the property name and its serialized
            // value are present.
            Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // When the search already has expressions, the new filter is joined to them with
                // an "&&" condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; anything else uses equality. For example
                // "AB%" gives Like, while "AB" or 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).IndexOf("%") > -1) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // The search list goes through ReplaceFieldToFilterDataKey for the lookup type,
                // then becomes a where clause with alias "it" and a parameter list. Each
                // ObjectParameter is added to parametersList.
                List<EntitySearch> modifiedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedEntityFilters, ref whereClause, parametersList, String.Empty, "it", 0);
            }

            // If no clause was produced, "true" matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred: it runs when the caller enumerates it. It projects each row
            // to code, description and id.
            var query = DbContext.LCF_IMPOSTO.Where(whereClause, parametersList.ToArray()).Select(entity => new LookUpLcfImposto()
			{
				CodImposto = entity.COD_IMPOSTO,
				DescImposto = entity.DESC_IMPOSTO,
				IdImposto = entity.ID_IMPOSTO
			});

            return query;        
        }

        #endregion

        #region Founded Taxes Situations Queries

        /// <summary>
        /// Returns every tax situation, built the same way as GetAllLookUpLcfImposto.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return GetLookUpLcfImpostoCst(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImpostoCst(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLcfImposto, but the default search targets LCF_IMPOSTO_CST and
        /// rows are projected to LookUpLcfImpostoCst.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {                        
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty())? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_IMPOSTO_CST" };
            entitySearch.EntityName = "LookUpLcfImpostoCst";

            Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).IndexOf("%") > -1) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // Field replacement uses LookUpLcfImpostoCst, so property names are resolved
                // against the situation lookup type.
                List<EntitySearch> modifiedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImpostoCst), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedEntityFilters, ref whereClause, parametersList, String.Empty, "it", 0);
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = DbContext.LCF_IMPOSTO_CST.Where(whereClause, parametersList.ToArray()).Select(entity => new LookUpLcfImpostoCst()
			{
				CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA,
				DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA,
				IdImpostoCst = entity.ID_IMPOSTO_CST
			});

            return query;        
        }

        #endregion

        #region Founded Taxes Base Model Queries

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return GetLookUpLcfImpostoModalidadeBase(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImpostoModalidadeBase(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLcfImposto, but the default search targets
        /// LCF_IMPOSTO_MODALIDADE_BASE and rows are projected to LookUpLcfImpostoModalidadeBase.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {                        
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty())? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_IMPOSTO_MODALIDADE_BASE" };
            entitySearch.EntityName = "LookUpLcfImpostoModalidadeBase";

            Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).IndexOf("%") > -1) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // Field replacement uses LookUpLcfImpostoModalidadeBase for the property-to-column
                // mapping.
                List<EntitySearch> modifiedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImpostoModalidadeBase), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedEntityFilters, ref whereClause, parametersList, String.Empty, "it", 0);
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereClause, parametersList.ToArray()).Select(entity => new LookUpLcfImpostoModalidadeBase()
			{
				CodModalidadeBase = entity.COD_MODALIDADE_BASE,
				DescModalidadeBase = entity.DESC_MODALIDADE_BASE,
				IdImpostoModalidadeBase = entity.ID_IMPOSTO_MODALIDADE_BASE
			});

            return query;        
        }

        #endregion

        #region Meta Data Operations

        /// <summary>
        /// Delegates to EntityFilterHelper with the shared context, which creates that context if
        /// needed.
        /// </summary>
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject to a string. An unknown entity name gives a
        /// serialized empty list.
        /// </summary>
        [IgnoreAttribute()]
        public String GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Only the fully qualified LcfNaturezaReceita name adds an entry. Any other name returns
        /// an empty list.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(
				"Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita"
			))
            {
			// The entry names the clear, paged query and counting methods that clients call for
			// this entity. Its properties come from the type's functional points, and forceAll is
			// passed through.
			metaData.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LcfNaturezaReceita",
                NameSpace = "Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "LcfNaturezaReceita",
				
				
                ClearMethodName = "ClearLcfNaturezaReceita",
                QueryMethodName = "GetPagedLcfNaturezaReceita",
                CountingMethodName = "GetLcfNaturezaReceitaCounting",
				EdmEntityName = typeof(LcfNaturezaReceita).GetFunctionalPointOfType("EdmEntityName"),
                
                Properties = typeof(LcfNaturezaReceita).GetFunctionalPoints(false, forceAll)
            });
			}

            
            return metaData;
        }

        #endregion

        #region Customization Methods

        /// <summary>
        /// Returns a one-element list holding a new LcfNaturezaReceita with default values.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LcfNaturezaReceita> ClearLcfNaturezaReceita()
        {
            List<LcfNaturezaReceita> returnList = new List<LcfNaturezaReceita>();
            returnList.Add(new LcfNaturezaReceita());
            return returnList;
        }

        /// <summary>
        /// For each column of LCF_NATUREZA_RECEITA that the context reports as filter-disabled,
        /// adds two entries: the property form and the column form. Example: a disabled
        /// COD_NATUREZA_RECEITA adds "LcfNaturezaReceita|CodNaturezaReceita" and
        /// "LcfNaturezaReceita|LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA".
        /// </summary>
        private List<String> GetExcludedFilters(){
            List<String> filterList = new List<string>();

            string[] removingFieldsList = GetEDM().GetFilteringDisabledList("LCF_NATUREZA_RECEITA");
// An empty disabled list returns an empty filter list.
if (removingFieldsList.Length != 0) {
if (removingFieldsList.Contains("LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA")) {
	filterList.Add("LcfNaturezaReceita|CodNaturezaReceita");
	filterList.Add("LcfNaturezaReceita|LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA");
}
if (removingFieldsList.Contains("LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA")) {
	filterList.Add("LcfNaturezaReceita|DescNaturezaReceita");
	filterList.Add("LcfNaturezaReceita|LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA");
}
if (removingFieldsList.Contains("LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA")) {
	filterList.Add("LcfNaturezaReceita|IdNaturezaReceita");
	filterList.Add("LcfNaturezaReceita|LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA");
}
}

            return filterList;
}
        #endregion
        #endregion Operations



        #region QueryMethods

        #region EntitySearch

        /// <summary>
        /// Stores the search definition in the web cache under the guid's string form for one hour.
        /// The ById methods below read it back.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, CacheExpirationTime.Hour);
        }

        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing or expired cache entry yields null, which is passed on as the search string.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfNaturezaReceitaByEntitySearch(entitySearchList, "");
        }

        /// <summary>
        /// Same cache lookup as GetLcfNaturezaReceitaByEntitySearchId, but runs the query variant
        /// without associations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfNaturezaReceitaByEntitySearchNoAssociations(entitySearchList, "");
        }

        /// <summary>
        /// Builds a search list from the example entity, serializes it, and runs the same
        /// string-based query used for cached searches.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByExample(LcfNaturezaReceita entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLcfNaturezaReceitaByEntitySearch(serializedEntitySearchList, "");
        }

        /// <summary>
        /// Same as GetLcfNaturezaReceitaByExample, but returns the query without associations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByExampleNoAssociations(LcfNaturezaReceita entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLcfNaturezaReceitaByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }
        #endregion

        /// <summary>
        /// Searches IdNaturezaReceita == idNaturezaReceita through the query without associations.
        /// FirstOrDefault returns null when no row matches.
        /// </summary>
        [IgnoreAttribute()]
        public LcfNaturezaReceita GetLcfNaturezaReceitaByKey(int idNaturezaReceita)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();

            EntitySearch entitySearch = new EntitySearch("LcfNaturezaReceita");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNaturezaReceita"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNaturezaReceita));
            
            entitySearchList.Add(entitySearch);

            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLcfNaturezaReceitaByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(entity => entity).FirstOrDefault();
        }

        
        #endregion
        #region UpdateMethods

        #region LcfNaturezaReceita
        [LcfNaturezaReceitaUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateLcfNaturezaReceita(LcfNaturezaReceita entity)
        {
            // The explicit check is skipped when the instance is already marked secure, or when
            // the host is running this method as the named operation with an authorization
            // context. If the attribute denies access, its error message is thrown as a
            // DomainException. On success, IsSecure stays true for later calls on this instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfNaturezaReceita"))
            {
                var result = new LcfNaturezaReceitaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // Only marks the entity for update in the shared context. The database write happens
            // in PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        #endregion

        #endregion

        #region InsertMethods

        #region LcfNaturezaReceita
        [LcfNaturezaReceitaInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertLcfNaturezaReceita(LcfNaturezaReceita entity)
        {
            // Same authorization rule as UpdateLcfNaturezaReceita, keyed on the operation name
            // InsertLcfNaturezaReceita and the insert attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfNaturezaReceita"))
            {
                var result = new LcfNaturezaReceitaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // Adds the entity to the context as an insert. After the save, Submit calls
            // RefreshKeys on it and, when mapping is on, records the temporary and saved keys.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        #endregion

        #endregion

        #region DeleteMethods

        #region LcfNaturezaReceita
        [LcfNaturezaReceitaDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteLcfNaturezaReceita(LcfNaturezaReceita entity)
        {
            // Same authorization rule as UpdateLcfNaturezaReceita, keyed on the operation name
            // DeleteLcfNaturezaReceita and the delete attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfNaturezaReceita"))
            {
                var result = new LcfNaturezaReceitaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // Marks the entity for deletion. A key mapping for it gets a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion
#region ClientGeneratorSupport
        
        #region Client Generation Support
        /// <summary>
        /// Returns a two-element array: a domain-factory name and the text of the matching embedded
        /// resource. The erp flag chooses the ERP pair over the mobile pair.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "AdmRegraFederado_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent ("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "AdmRegraFederado_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent ("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Same shape as GetClientDomains: a service name and its embedded resource text, chosen by
        /// erp.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "AdmRegraFederado_CadastroNaturezaReceitaClientErpService",
                    AssemblyHelper.ReadResourceContent ("Beltaro.Adm.Regra.Federado.BV.ClientResources.CadastroNaturezaReceitaClientErpService.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "AdmRegraFederado_cadastroNaturezaReceitaService",
                    AssemblyHelper.ReadResourceContent ("Beltaro.Adm.Regra.Federado.BV.ClientResources.cadastroNaturezaReceitaService.res", Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Every entity name, with or without erp, falls to the default branch and gets an empty
        /// array.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    default: 
                        return new string[] {};
                }
            }
            else
            {
                switch (entityName)
                {
                    default: 
                        return new string[] {};
                }
            }
        }
        
        /// <summary>
        /// As in GetClientFactory, every entity name gets an empty array in both branches.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    default: 
                        return new string[] {};
                }
            }
            else
            {
                switch (entityName)
                {
                    default: 
                        return new string[] {};
                }
            }
        }
        #endregion
        #endregion
        
    }
}
