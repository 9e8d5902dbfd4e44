/*
 * Serves LcfNcmIpi records, each an IPI rate row joined to its fiscal classification, plus a
 * lookup of fiscal classifications, as a WCF RIA domain service over the BeltaroFederado Entity
 * Framework context. Each read turns a serialized EntitySearch into an Entity SQL filter string
 * with parameters, after dropping filters the database marks as disabled, and projects the rows
 * into LcfNcmIpi objects as a deferred IQueryable. Writes enter through Submit, which runs the
 * framework pipeline; that calls the Insert, Update and Delete methods and then PersistChangeSet,
 * which opens a ReadCommitted TransactionScope (except on SQLite) and saves the context. Submit
 * then completes and disposes that scope. The lazily built context, the IsSecure flag, the
 * key-mapping state and the transaction scope are instance fields shared by all of these calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.Transactions;


namespace Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi
{
    /// <summary>
    /// Exposed to clients by EnableClientAccess; an instance is stateful, holding one context, the
    /// authorization flag and the current change set and transaction scope across the calls it
    /// serves.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroAliquotaNcmIpiDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroAliquotaNcmIpiDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so the base initialization, authorization context and proxy setting
        /// run only once per instance.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString = string.Empty;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has been
        /// created.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only inside the DbContext getter; it stays false until that getter builds a
        /// context, and also stays false when a context was passed to the constructor, because the
        /// getter then never builds one.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Either supplied through the constructor or created on first use by the DbContext
        /// property; Dispose releases it in both cases.
        /// </summary>
        private BeltaroFederado _dbContext;
        /// <summary>
        /// When true, the query, insert, update and delete methods skip their authorization
        /// attribute check; the methods set it to true after one successful check.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the BeltaroFederado constructor and to every SecurityHelper call, so it
        /// carries the request data those use to resolve the current user.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }


        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Creation is retried on each access while the field is still null, because a
                // failed attempt leaves it unset.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed, so callers must handle a
                        // null helper; CurrentIdBeltaro, CurrentIdGpEcon and CurrentIdFiliais
                        // check IsNull before use.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Check if user must execute query using gpecon control
        /// </summary>
        public bool HasGpeconControl
        {
            // Reading this before anything has touched DbContext returns false, since the value is
            // set only when the context is created.
            get { return _hasGpeconControl; }
        }

        protected BeltaroFederado DbContext
        {
            get
            {
                // Lazy creation: the first access builds the context from the stored connection
                // string and headers, and later accesses return the same instance.
                if (_dbContext == null)
                {
                    
                    // CommandTimeout on the ObjectContext is in seconds, so each command may run
                    // up to three minutes.
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // GpEcon control applies when the user is not multi-GpEcon or the GpEcon id
                    // differs from the Beltaro id, and in both cases only when IdGpecon is
                    // positive.
                    _hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro;
                    // Example: multi-GpEcon user with IdGpecon 5 and IdBeltaro 5 gives false; with
                    // IdBeltaro 3 it gives true; any IdGpecon of 0 or below forces false whatever
                    // the first test gave.
                    _hasGpeconControl = _hasGpeconControl && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full assembly name of the assembly that defines BeltaroFederado.
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this property creates the context if it does not exist yet.
                return DbContext.Database;
            }
        }

		/// <summary>
		/// All convenience constructors chain to the three-argument one, passing an empty
		/// connection string and null for whatever they do not receive.
		/// </summary>
		public CadastroAliquotaNcmIpiDomainService() : this("", null, null) { }

		public CadastroAliquotaNcmIpiDomainService(string connectionString) : this(connectionString, null, null) { }
		public CadastroAliquotaNcmIpiDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		/// <summary>
		/// A context passed here is used as is and the DbContext getter never builds another; this
		/// instance disposes it in Dispose.
		/// </summary>
		public CadastroAliquotaNcmIpiDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Constructor of the CadastroAliquotaNcmIpiDomainService
        /// </summary>
        /// <param name="connectionString">Connection String of Beltaro_MatrizDataSource</param>
		public CadastroAliquotaNcmIpiDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            // No context is created here; a null dataContext defers creation to the first
            // DbContext access.
            _dbContext = dataContext;
        }

        #region LOCAL_VARIABLES

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to record temporary and
        /// real keys for each saved entity.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused across calls: SaveEntities clears it before each submit and returns this same
        /// list, so a caller holding an earlier result sees it emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion

        #region Methods to be exposed to the client

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // Submit fills _keyMappings while _controlKeyMapping is true; the flag is reset
            // afterwards so later submits through other entry points record nothing.
            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count against the database immediately when the framework asks for a total.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // The base call has to come before CreateAuthorizationContext, which needs the
                // initialized service context.
                base.Initialize(context);

                AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds whichever change set the last Submit started with, and stays null until Submit
            // has been called.
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field rather than the property, so when no context was ever created
                // nothing is saved and the method still returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The failure is rethrown as a DomainException carrying the full message chain
                // that GetCompleteMessage builds, prefixed with the given text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				// Disposes the context even when it was handed in through the constructor, so a
				// caller must not reuse that context after disposing this service.
				if (_dbContext != null)
				{
					_dbContext.Dispose();
				}
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Methods that are called by Silverlight client

        [Ignore]
        public BeltaroFederado GetEDM()
        {
            // Returns the shared context, creating it on first call, so changes made through it
            // are saved by the same context Submit uses.
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Stages the change on the shared context without saving; SaveCustomChanges must be
            // called afterwards to write it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 both when no SecurityHelper could be created and when the helper returns
            // null.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: a missing helper or a null id both become 0.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // With no helper, and also when the helper returns null, the result is an empty array
            // rather than null.
            if (SecurityHelper.IsNull())
                return new int[] { };

            var brand = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brand ?? new int[] { }; 
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts the operation by name with Enum.Parse, so the ChangeOperation name must
            // exist in DomainOperation; otherwise Enum.Parse throws ArgumentException before
            // anything is submitted. The single entry gets id 0 and is marked as having member
            // changes.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // Without a context the parameterless Initialize overload is used; with one, the
            // guarded override runs, which initializes the base only once.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2; each
                // operation is converted by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
				this.Initialize();
            else
				Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // The bool result is discarded; a failed save surfaces as the DomainException thrown
            // by InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

		private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true, so Submit continues for every change set; returning false here makes
            // Submit return false before anything is saved.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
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
        /// Returns the change set as given; Submit stores its result as currentChangeSet and works
        /// with that object.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Set by PersistChangeSet while base.Submit runs, then completed and disposed by Submit;
        /// it is null on SQLite and whenever persistence was not reached.
        /// </summary>
        private TransactionScope transactionScope = null;
        public override bool Submit(ChangeSet changeSet)
        {

            var saved = false;
            try
            {
                // The change set is kept in currentChangeSet so GetChangeSet can return it during
                // and after the submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity instance to its key string taken before saving, so inserted
                // entities can later report the key they had before the database assigned one.
                var keys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without declared key properties fall back to the
                        // EntityUniqueKey property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::", so keys 1 and 2 produce "1:::2"; a
                        // single key IdNcmIpi of 0 produces "0".
                        var tempKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Keyed by the entity instance, so the same instance appearing twice in
                        // the change set makes Add throw, which the catch below rethrows as a
                        // DomainException.
                        if (!tempKey.IsNullOrEmpty())
                            keys.Add(entry.Entity, tempKey);
                    }
                }

                OnSavingChanges(changeSet);
                // The framework Submit authorizes and validates the entries, calls
                // InsertLcfNcmIpi, UpdateLcfNcmIpi or DeleteLcfNcmIpi for each, and then calls
                // PersistChangeSet, which opens the transaction and saves.
                saved = base.Submit(changeSet);
                // When the change set has errors no keys are refreshed, no mappings are recorded
                // and the scope is not completed, so disposing it in finally rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserts are refreshed, pulling back keys the database generated
                        // during the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        #region "Control KeyMapping"
                        if (_controlKeyMapping)
                        {
                            // Entities whose key string was empty before saving were never added
                            // to keys and get no mapping.
                            if (!keys.ContainsKey(entry.Entity))
                                continue;

                            var type = entry.Entity.GetType();
                            var keyProperties = type.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Rebuilt after RefreshKeys, so for an insert this holds the generated
                            // key: temp "0" before, real "57" after, for example.
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityKey.IsNullOrEmpty())
                            {
                                // Inserts map the pre-save key to the new key; updates use the
                                // same key for both values; deletes report a null RealValue so the
                                // client can drop the record.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keys[entry.Entity] : entityKey
                                });
                            }
                        }
                        #endregion
                    }
                   
                    OnTransactedChanges(changeSet);

                    // Completing only here means the save commits only after a submit without
                    // errors; on SQLite there is no scope and the context save stands on its own.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the message and the original exception's inner
                // exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and early return alike, so the scope is always released
                // and the field reset for the next submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown; it also runs when the change set has
            // errors, since HasError does not throw.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return saved;
        }

		/// <summary>
		/// Called by the framework Submit after the domain operations have run; the scope it
		/// creates is left open for Submit to complete or dispose.
		/// </summary>
		protected override bool PersistChangeSet()
		{
            // Required joins an ambient transaction if one exists, otherwise it starts one, with
            // ReadCommitted isolation; a SQLite provider gets no scope at all.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null :
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			OnTransactingChanges(ChangeSet);

            // Saves through the same context the domain operations staged their changes on, inside
            // the scope just created.
            var result = InvokeSaveChanges();
            return result;
		}

        #endregion
        #region LookUpLcfClassificacaoFiscal ---------------------------------------------------------------------------------------------------
        /// <summary>
	/// GetAllLookUpLcfClassificacaoFiscal
	/// MetaDataInfo EntityName: LookUpLcfClassificacaoFiscal
	/// MetaDataInfo ParentName:
	/// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
        {
            // Passing empty strings for all three arguments leaves the search without expressions,
            // so the filter becomes "true" and every classification row is returned.
            return GetLookUpLcfClassificacaoFiscal(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
	/// GetLookUpLcfClassificacaoFiscalByEntitySearch
	/// MetaDataInfo EntityName: LookUpLcfClassificacaoFiscal
	/// MetaDataInfo ParentName:
	/// MetaDataInfo propertyName = CodClassifFiscal, serializedPropertyValue = CODCLASS
	/// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so propertyName adds no filter here and only
            // the serialized search restricts the rows.
            return GetLookUpLcfClassificacaoFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
	/// GetLookUpLcfClassificacaoFiscalByPropertyValue
	/// MetaDataInfo EntityName: LookUpLcfClassificacaoFiscal
	/// MetaDataInfo ParentName:
	/// MetaDataInfo propertyName = CodClassifFiscal, serializedPropertyValue = CODCLASS
	/// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Define Entity Search
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CLASSIFICACAO_FISCAL" };
            // EntityName is overwritten even for a deserialized search, so the expressions are
            // always resolved against LookUpLcfClassificacaoFiscal.
            entitySearch.EntityName = "LookUpLcfClassificacaoFiscal";

            //Trata valor da propriedade
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            //Adiciona Filtro pelo Propriedade
            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition is inserted only between expressions, so a search that already
                // has terms is combined with the new property filter rather than replaced.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" switches to Like: "01%" gives Like, while "0101"
                // or a numeric value gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            //Cria Query com Exemple ou Filtro definido
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // Replaces entity property names with the data fields the filter must use, before
                // the expression text is generated.
                var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfClassificacaoFiscal), true);

                // Appends the Entity SQL text to filter and fills parameters, which must be passed
                // together to Where below.
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            }

            // With no expressions the literal "true" keeps Where valid and lets every row through.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The query is deferred; it runs only when the caller enumerates it, and only the two
            // projected columns are selected.
            var iQuery = DbContext.LCF_CLASSIFICACAO_FISCAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfClassificacaoFiscal()
	        {
		        CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
		        IdClassifFiscal = entity.ID_CLASSIF_FISCAL
	        });
            return iQuery;
	    }

        #endregion
        #region Aditional Methods

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, which builds the property list for the named entity and
            // parent data path.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject returns, so an unknown entity name yields
            // a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferences = new List<BeltaroEntityReferenceInfo>();

            // Only this exact full type name produces an entry; any other name returns an empty
            // list.
            if (entityName.InList(new string[] { "Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi" }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfNcmIpi" ,
                    NameSpace = "Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi" ,
                    HasQuickSearch = false ,
                    ParentClassName = null ,
                    DisplayName = "LcfNcmIpi" ,
                    ClearMethodName = "ClearLcfNcmIpi" ,
                    QueryMethodName = "GetPagedLcfNcmIpi" ,
                    CountingMethodName = "GetLcfNcmIpiCounting" ,
                    EdmEntityName = Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi").GetFunctionalPoints(false, forceAll)
                });
            }

            return entityReferences;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Each call returns a pair: the client key first, then the embedded resource text
                // read from this assembly.
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmApoioFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
		}

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same pair shape as GetClientDomains, choosing the ERP or non-ERP service
                // resource by the flag.
                return new string[] { "AdmApoioFederado_CadastroAliquotaNcmIpiClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.CadastroAliquotaNcmIpiClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmApoioFederado_cadastroAliquotaNcmIpiService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.cadastroAliquotaNcmIpiService.res", Assembly.GetExecutingAssembly()) };
            }
		}

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array whatever entityName is given.
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array whatever entityName is given.
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
		}

		#endregion Aditional Methods

        #region LcfNcmIpi

        #region Clear Methods

        [Ignore]
        public IEnumerable<LcfNcmIpi> ClearLcfNcmIpi()
        {
            var registers = new List<LcfNcmIpi>();

			// Returns a list holding one LcfNcmIpi built with the false argument, which clients
			// use as the cleared record.
			registers.Add(new LcfNcmIpi(false));

            return registers;
        }

        #endregion

        #region Select Methods

        [LcfNcmIpiQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpi()
        {
			// Authorization runs here unless IsSecure is already set or the framework is invoking
			// this very operation, in which case the attribute on the method has already been
			// checked. After a successful check IsSecure stays true, so later calls on this
			// instance skip every check.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLcfNcmIpi"))
            {
                var result = new LcfNcmIpiQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }

            // Pairs each rate row with its classification through the navigation property, so the
            // projection can read the classification code and id in the same query.
            var query = from entity0 in DbContext.LCF_NCM_IPI
                        select new
	                    {
                            entity0,
                            entity0Al1 = entity0.LCF_CLASSIFICACAO_FISCAL,
                        };
            var query1 = from item in query
		                select new LcfNcmIpi
	                    {
                            // The casts fix the result property types; IdBeltaroLocal and the two
                            // validity dates stay nullable.
                            AliquotaIpi = (decimal)item.entity0.ALIQUOTA_IPI,
		                    CodClassifFiscal = (string)item.entity0Al1.COD_CLASSIF_FISCAL,
		                    IdClassifFiscal = (short)item.entity0Al1.ID_CLASSIF_FISCAL,
		                    IdBeltaroLocal = (System.Nullable<int>)item.entity0.ID_BELTARO_LOCAL,
		                    IdNcmIpi = (int)item.entity0.ID_NCM_IPI,
		                    Inativo = (bool)item.entity0.INATIVO,
		                    VigenciaAte = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_ATE,
		                    VigenciaDe = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_DE
	                    };
            // Returned unfiltered and deferred; the framework applies any query options from the
            // client on top before it executes.
            return query1;
        }

        /// <summary>
        /// GetLcfNcmIpiNoAssociations
        /// MetaDataInfo EntityName: LcfNcmIpi
        /// MetaDataInfo ParentName:
        /// </summary>
        [LcfNcmIpiQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiNoAssociations()
        {
			// Same authorization rule as GetLcfNcmIpi, matched against this method's own operation
			// name.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLcfNcmIpiNoAssociations"))
            {
                var result = new LcfNcmIpiQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // Despite the name, this reads the same classification navigation and returns the same
            // projection as GetLcfNcmIpi.
            var query = from entity0 in DbContext.LCF_NCM_IPI
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.LCF_CLASSIFICACAO_FISCAL,
                        };
            var query1 = from item in query
                        select new LcfNcmIpi
                        {
                            AliquotaIpi = (decimal)item.entity0.ALIQUOTA_IPI,
                            CodClassifFiscal = (string)item.entity0Al1.COD_CLASSIF_FISCAL,
                            IdClassifFiscal = (short)item.entity0Al1.ID_CLASSIF_FISCAL,
                            IdBeltaroLocal = (System.Nullable<int>)item.entity0.ID_BELTARO_LOCAL,
                            IdNcmIpi = (int)item.entity0.ID_NCM_IPI,
                            Inativo = (bool)item.entity0.INATIVO,
                            VigenciaAte = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_ATE,
                            VigenciaDe = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_DE
                        };
            return query1;
		}

        /// <summary>
        /// Get EntitySearch with the excluded filters considering allowed and inapplicable filters related to LcfNcmIpi
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Each disabled column adds two entries, one with the property name and one with the
            // table.column name, so either form found in a search is removed.
            var excludedFilters = new List<string>();

            // Process allowed and inapplicable filters.
            var allowableFilters = GetEDM().GetFilteringDisabledList("LCF_NCM_IPI");
            // The list comes from the context for the LCF_NCM_IPI table; when it is empty no
            // filter is excluded.
            if (allowableFilters.Length > 0)
            {
                // Example: a list containing "LCF_NCM_IPI.INATIVO" adds "LcfNcmIpi|Inativo" and
                // "LcfNcmIpi|LCF_NCM_IPI.INATIVO"; only the six LCF_NCM_IPI columns checked here
                // can be excluded.
                if (allowableFilters.Contains("LCF_NCM_IPI.ALIQUOTA_IPI"))
                {
                    excludedFilters.Add("LcfNcmIpi|AliquotaIpi");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.ALIQUOTA_IPI");
                }
                if (allowableFilters.Contains("LCF_NCM_IPI.ID_BELTARO_LOCAL"))
                {
                    excludedFilters.Add("LcfNcmIpi|IdBeltaroLocal");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.ID_BELTARO_LOCAL");
                }
                if (allowableFilters.Contains("LCF_NCM_IPI.ID_NCM_IPI"))
                {
                    excludedFilters.Add("LcfNcmIpi|IdNcmIpi");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.ID_NCM_IPI");
                }
                if (allowableFilters.Contains("LCF_NCM_IPI.INATIVO"))
                {
                    excludedFilters.Add("LcfNcmIpi|Inativo");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.INATIVO");
                }
                if (allowableFilters.Contains("LCF_NCM_IPI.VIGENCIA_ATE"))
                {
                    excludedFilters.Add("LcfNcmIpi|VigenciaAte");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.VIGENCIA_ATE");
                }
                if (allowableFilters.Contains("LCF_NCM_IPI.VIGENCIA_DE"))
                {
                    excludedFilters.Add("LcfNcmIpi|VigenciaDe");
                    excludedFilters.Add("LcfNcmIpi|LCF_NCM_IPI.VIGENCIA_DE");
                }
            }

            return excludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, so a later
            // GetLcfNcmIpiByEntitySearchId with the same Guid can find it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or a cached value that is not a string, becomes null, which the
            // search method treats as no filter and so returns every row.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfNcmIpiByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetLcfNcmIpiByEntitySearchId, with the same all-rows result
            // when the entry is missing.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfNcmIpiByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Queries transacional entity with entityExample.
        /// </summary>
        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByExample(LcfNcmIpi entity)
        {
            // Builds search expressions from the example object's values, then serializes them
            // because the search method accepts only the string form.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfNcmIpiByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Queries transacional entity with entityExample.
        /// </summary>
        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByExampleNoAssociations(LcfNcmIpi entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfNcmIpiByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public LcfNcmIpi GetLcfNcmIpiByKey(int idNcmIpi)
        {
			var entitySearch = new List<EntitySearch>();
            var key1 = new EntitySearch("LcfNcmIpi");
            // Three expressions make one condition: field IdNcmIpi, operator ==, value idNcmIpi.
            key1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNcmIpi"));
            key1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            key1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNcmIpi));
            entitySearch.Add(key1);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // FirstOrDefault runs the query at once and returns null when no row has that id.
            var entity = this.GetLcfNcmIpiByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

            return entity;
        }

        [LcfNcmIpiQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization follows the same IsSecure and operation-name rule as GetLcfNcmIpi.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfNcmIpiByEntitySearch"))
            {
                var result = new LcfNcmIpiQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // A null or empty string gives an empty search list, which ends as the "true" filter
            // below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Exclude filters that have been disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filter property and property struct
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNcmIpi), true);
            // Builds the Entity SQL text and its parameters from the adjusted search; the order
            // disable, map, build must hold so removed and renamed fields never reach the filter
            // text.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression adds its parameters to the same list, so all parameters match
                // the combined filter text.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Filtering happens on the table before the projection, so the filter text refers to
            // LCF_NCM_IPI columns.
            var query = DbContext.LCF_NCM_IPI.Where(filter, parameters.ToArray());

            var query2 = from entity0 in query
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.LCF_CLASSIFICACAO_FISCAL,
                        };
            var query3 = from item in query2
                        select new LcfNcmIpi
                        {
                            AliquotaIpi = (decimal)item.entity0.ALIQUOTA_IPI,
                            CodClassifFiscal = (string)item.entity0Al1.COD_CLASSIF_FISCAL,
                            IdClassifFiscal = (short)item.entity0Al1.ID_CLASSIF_FISCAL,
                            IdBeltaroLocal = (System.Nullable<int>)item.entity0.ID_BELTARO_LOCAL,
                            IdNcmIpi = (int)item.entity0.ID_NCM_IPI,
                            Inativo = (bool)item.entity0.INATIVO,
                            VigenciaAte = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_ATE,
                            VigenciaDe = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_DE
                        };
            return query3;
		}

        [LcfNcmIpiQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule, checked against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfNcmIpiByEntitySearchNoAssociations"))
            {
                var result = new LcfNcmIpiQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // Builds the filter exactly as GetLcfNcmIpiByEntitySearch does and returns the same
            // projection.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Exclude filters that have been disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filter property and property struct
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNcmIpi), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = DbContext.LCF_NCM_IPI.Where(filter, parameters.ToArray());

            var query2 = from entity0 in query
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.LCF_CLASSIFICACAO_FISCAL,
                        };
            var query3 = from item in query2
                        select new LcfNcmIpi
                        {
                            AliquotaIpi = (decimal)item.entity0.ALIQUOTA_IPI,
                            CodClassifFiscal = (string)item.entity0Al1.COD_CLASSIF_FISCAL,
                            IdClassifFiscal = (short)item.entity0Al1.ID_CLASSIF_FISCAL,
                            IdBeltaroLocal = (System.Nullable<int>)item.entity0.ID_BELTARO_LOCAL,
                            IdNcmIpi = (int)item.entity0.ID_NCM_IPI,
                            Inativo = (bool)item.entity0.INATIVO,
                            VigenciaAte = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_ATE,
                            VigenciaDe = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_DE
                        };
            return query3;
		}

        [LcfNcmIpiQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNcmIpi> GetPagedLcfNcmIpi(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization rule, checked against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfNcmIpi"))
            {
                var result = new LcfNcmIpiQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Exclude filters that have been disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filter property and property struct
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNcmIpi), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = DbContext.LCF_NCM_IPI.Where(filter, parameters.ToArray());

            var query2 = from entity0 in query
                     select new
                     {
                         entity0,
                         entity0Al1 = entity0.LCF_CLASSIFICACAO_FISCAL,
                     };
            // Ordering by ID_NCM_IPI gives Skip and Take a fixed order; LINQ to Entities requires
            // an OrderBy before Skip.
            var query3 = from item in query2
                     orderby item.entity0.ID_NCM_IPI
                     select new LcfNcmIpi
                     {
                         AliquotaIpi = (decimal)item.entity0.ALIQUOTA_IPI,
                         CodClassifFiscal = (string)item.entity0Al1.COD_CLASSIF_FISCAL,
                         IdClassifFiscal = (short)item.entity0Al1.ID_CLASSIF_FISCAL,
                         IdBeltaroLocal = (System.Nullable<int>)item.entity0.ID_BELTARO_LOCAL,
                         IdNcmIpi = (int)item.entity0.ID_NCM_IPI,
                         Inativo = (bool)item.entity0.INATIVO,
                         VigenciaAte = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_ATE,
                         VigenciaDe = (System.Nullable<System.DateTime>)item.entity0.VIGENCIA_DE,
                     };

            // Example: skip 20 and take 10 returns the 21st to 30th rows by id; the query is still
            // deferred.
            var q = query3.Skip(skip).Take(take);

            return q;
        }

        /// <summary>
        /// Counting LcfNcmIpi by EntitySearch (GetLcfNcmIpiByEntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch list</param>
        [Ignore]
        public int GetLcfNcmIpiCounting(string serializedEntitySearch)
        {
            // Builds the same filter as the search methods but takes no j-expression and runs no
            // authorization check, so a count beside a j-filtered query can be larger than its
            // results.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Exclude filters that have been disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filter property and property struct
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNcmIpi), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = DbContext.LCF_NCM_IPI.Where(filter, parameters.ToArray());

            var query2 = from entity in query
                     select new
                     {
                         entity,
                         entityAl1 = entity.LCF_CLASSIFICACAO_FISCAL,
                     };
            var query3 = from item in query2
                     select 1;
            // Projecting to a constant keeps the classification navigation in the query while
            // counting only rows; the count runs at once.
            return query3.Count();
        }

        #endregion

        #region BaseUpdateMethods

        [LcfNcmIpiUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLcfNcmIpi(LcfNcmIpi entity)
        {
			// Same authorization rule as the query methods, using the update attribute and this
			// operation name.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLcfNcmIpi"))
            {
                var result = new LcfNcmIpiUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // Stages the update on the shared context with no original entity; nothing is written
            // until PersistChangeSet saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [LcfNcmIpiInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLcfNcmIpi(LcfNcmIpi entity)
        {
			// Same authorization rule, using the insert attribute and this operation name.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLcfNcmIpi"))
            {
                var result = new LcfNcmIpiInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // Staged only; Submit refreshes the generated key after the save succeeds.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [LcfNcmIpiDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteLcfNcmIpi(LcfNcmIpi entity)
        {
			// Same authorization rule, using the delete attribute and this operation name.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLcfNcmIpi"))
            {
                var result = new LcfNcmIpiDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

				this.IsSecure = true;
            }
            // Staged only; in SaveEntities the mapping for this entity reports a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		        #endregion
        #endregion LcfNcmIpi
	}
}
