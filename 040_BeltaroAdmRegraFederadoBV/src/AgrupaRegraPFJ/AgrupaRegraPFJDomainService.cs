// Domain service of the AgrupaRegraPFJ screen (the groupings of customers and suppliers that tax rules name), which its
// controller, report and authorization attributes use but the first commit does not hold: written in the generated shape
// of the module's AgrupaRegraFilial service, over LCF_AGRUPADOR_REGRA_PFJ.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;
using System.ComponentModel.Composition;
using System.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ
{
    /// <summary>
    /// Each query and write method below repeats one authorization pattern around IsSecure. The
    /// query methods build Entity SQL where clauses from serialized EntitySearch lists and project
    /// LCF_AGRUPADOR_REGRA_PFJ rows, joined to their GEO_PAIS row, into LcfAgrupadorRegraPfj.
    /// Writes are queued on the lazily created BeltaroFederado and saved inside the Submit and
    /// PersistChangeSet pair.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAgrupaRegraPFJDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class AgrupaRegraPFJDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Once true, every query and write method skips its own authorization block. Each method
        /// sets it to true after its first allowed check, so later calls on the same instance skip
        /// that block.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the BeltaroFederado constructor and to the SecurityHelper lookups. It is null
        /// when the service is built through the parameterless or connection-string constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Lets Initialize(DomainServiceContext) run its body once per instance, so repeated
        /// SubmitData calls with a context do not repeat it.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to BeltaroFederado when the context is built here. The parameterless,
        /// headers-only and data-context constructors store an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Resolved lazily by name. Any exception from the lookup is swallowed and the field stays
        /// null, so the next access tries again. Until a lookup succeeds, CurrentIdBeltaro and
        /// CurrentIdGpEcon return 0.
        /// </summary>
        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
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

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        static ISecurityHelper _securityHelper;

        /// <summary>
        /// Stays false until DbContext is first read through its getter, which is where it is
        /// computed. It also stays false when the context came in through a constructor, because
        /// the getter then skips its creation branch.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        bool _hasGpeconControl;
        protected BeltaroFederado DbContext
        {
            get
            {
                // Builds a context only when none was injected; an injected context keeps its own
                // command timeout.
                if (_dbContext == null)
                {
                    // The new context gets a command timeout of 180 seconds before anything else
                    // uses it.
                    _dbContext = new BeltaroFederado(connectionString,Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True when the context has a positive IdGpecon and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. For example, not multi with
                    // IdGpecon 5 gives true, multi with IdGpecon 5 and IdBeltaro 5 gives false,
                    // and IdGpecon 0 gives false in every case.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }
        /// <summary>
        /// Full display name of the assembly holding BeltaroFederado, read by reflection without
        /// creating the database context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading it creates the context if none exists yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        BeltaroFederado _dbContext;

        #region Metodos implementados para DataService

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

	    /// <summary>
	    /// True only while a Submit started by SaveEntities with ctrlKeyMapping set is running;
	    /// Submit records key mappings only when it is on.
	    /// </summary>
	    bool _controlKeyMapping = false;
        /// <summary>
        /// The same list object is cleared at the start of each SaveEntities and returned to the
        /// caller, so a list kept from one call is emptied and refilled by the next.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit before validation and returned by GetChangeSet; it still holds the last
        /// change set after Submit ends.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet, then completed and disposed by Submit, which resets it to
        /// null. It stays null for SQLite.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, passing an empty string or
        /// null for what it does not take.
        /// </summary>
        public AgrupaRegraPFJDomainService()
            :this("", null, null)
        {
        }

        public AgrupaRegraPFJDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }

        public AgrupaRegraPFJDomainService(Dictionary<string, string> headers)
            :this("", null, headers)
        {
        }

        public AgrupaRegraPFJDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) 
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// A non-null dataContext is used as is and later disposed by Dispose. With null, the
        /// DbContext getter builds a context from connectionString and Headers on first use.
        /// </summary>
        public AgrupaRegraPFJDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Defaults ctrlKeyMapping to true, so the returned list carries key mappings.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// An empty entry list returns null without initializing or submitting. Otherwise the
        /// mapping list is cleared, mapping is switched on for the duration of Submit, and the
        /// filled list is returned.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running Count on the query as given.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The guard applies base initialization, the authorization context and the proxy setting
        /// once per instance, even when callers initialize repeatedly.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Creates the authorization context that the query and write methods check for. It
                // then reads DbContext, which builds the context if none exists, and turns off
                // proxy creation so entities load as plain instances of their own types.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; with none, nothing is written and the method
        /// still returns true.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    DbContext.SaveChanges();
                
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException whose message GetCompleteMessage
                // builds with the "Fail by saving data:" prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// The context is disposed whether it was created here or handed in through a constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            if (disposing)
			{
                if (_dbContext != null)
                {
                    DbContext.Dispose();
                }
			}
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reading it creates the context if needed.
        /// </summary>
        [IgnoreAttribute]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the change straight to the context, without Submit, the authorization blocks or
        /// a transaction. Nothing is stored until SaveCustomChanges or another save calls
        /// SaveChanges.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
		
		/// <summary>
		/// Returns 0 when the helper could not be resolved or reports no id.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback to 0 for the Gpecon id.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity in a change set entry with id 0 and HasMemberChanges set, then runs it
        /// through Submit.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted to DomainOperation by name, so Insert becomes
            // DomainOperation.Insert; a name with no match makes Enum.Parse throw an
            // ArgumentException.
            var entryList = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // With a context, initialization goes through the once-only override; without one, it
            // goes through the parameterless Initialize.
            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entryList));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            var entryList = new List<ChangeSetEntry>();

            // Entry ids follow list position, from 0 to Count - 1, and each operation is converted
            // by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entryList.Add( new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entryList));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // Persists changes queued through AddCustomChanges; it either returns after the save
            // or throws a DomainException.
            this.InvokeSaveChanges();
        }
		
		/// <summary>
		/// Returning false here would make Submit stop before any save; it returns true, so Submit
		/// always goes on.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after the pre-save keys are captured and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called last in Submit, after the transaction scope has been disposed.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the scope is disposed and before SaveMedia, even when the change set has
        /// errors, as long as nothing threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by PersistChangeSet right after the transaction scope opens and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the change set has no errors, just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
		
		/// <summary>
		/// Submit passes every change set through here first; it is returned as given.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Steps run in this order: hierarchy adjustment, validation, key capture and
        /// OnSavingChanges. Then base.Submit runs the Insert, Update and Delete methods and
        /// PersistChangeSet. After that come key refresh and mapping, OnTransactedChanges and scope
        /// completion, then scope disposal, and finally OnSavedChanges and SaveMedia.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSaved = false;
            try
            {
                // Stored before validation, so GetChangeSet already returns it while the hooks
                // run.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Keyed by entity object, holding each entity's key text as it was before saving.
                var mapKeyData = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // An entity type without key properties is keyed by its EntityUniqueKey
                        // property instead.
                        var propKeys = entry.Entity.GetType().GetKeyProperties();
                        if (propKeys.Count == 0)
                            propKeys.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys 3 and 7 give "3:::7", and a
                        // single null key gives an empty string, which is not stored. The same
                        // entity appearing twice would make Add throw, and the catch below turns
                        // that into a DomainException.
                        var keyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!keyValue.IsNullOrEmpty())
                            mapKeyData.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit runs the entity operations and then PersistChangeSet, and returns
                // whether the change set went through.
                hasSaved = base.Submit(changeSet);
                // Key mapping, the transacted hook and completing the transaction happen only for
                // a change set without errors.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key is read again below,
                        // so that value reflects the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && mapKeyData.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var propKeys = entityType.GetKeyProperties();
                            if (propKeys.Count == 0)
                                propKeys.Add("EntityUniqueKey");
                            // Rebuilt the same way as the pre-save key, from the same key
                            // properties.
                            var newKeyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!newKeyValue.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the pre-save key and RealValue the
                                // refreshed one, for example "0" before saving and "42" after. An
                                // update records the current key in both. A delete records it as
                                // TempValue, with RealValue null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? ((string)mapKeyData[entry.Entity]) : newKeyValue
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // Completing marks the transaction to commit when the scope is disposed in
                    // finally. A change set with errors, or an exception, leaves it uncompleted,
                    // so disposal rolls it back.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception comes back as a DomainException carrying the original message and
                // the original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {

                // Runs on every exit, including the early return on failed validation, and clears
                // the field so the next Submit starts without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when validation passed and nothing threw. These run after the
            // transaction has ended, whether or not the change set had errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return hasSaved;
        }

        /// <summary>
        /// Called by base.Submit after the entity operations. The scope opened here is completed
        /// and disposed by Submit, so this relies on running inside Submit. A SQLite provider gets
        /// no scope; any other provider gets a Required scope at ReadCommitted isolation, which the
        /// save below enlists in.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? 
                (TransactionScope)null : 
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(this.ChangeSet);

            // Returns true after a successful save; a failed save throws a DomainException instead
            // of returning false.
            bool hasSaved = this.InvokeSaveChanges();

            return hasSaved;
        }

        #endregion

        /// <summary>
        /// Unfiltered lookup of every GEO_PAIS row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() 
        {
             return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, with no property value.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch) 
        {
             return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Uses the serialized search when one is given, otherwise a new search naming GEO_PAIS.
        /// EntityName is forced to LookUpGeoPais either way.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch) 
        {
            var validateEntitySearch = new EntitySearch()
                {
                    EntityName = "LookUpGeoPais",
                    EdmEntityName = "GEO_PAIS"
                };
            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : validateEntitySearch;

            entitySearch.EntityName = "LookUpGeoPais";            
            
            // The value is deserialized only when both propertyName and the serialized value are
            // non-empty; otherwise no extra condition is added.
            var objPropertyValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!objPropertyValue.IsNullOrEmpty())
            {
                // The new condition is joined with && when the search already has expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is compared with Like, and anything else with ==. For
                // example, SiglaPais with "B%" becomes SiglaPais Like "B%", while IdPais with 10
                // becomes IdPais == 10.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objPropertyValue != null && objPropertyValue is String && ((string)objPropertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", objPropertyValue));
            }

            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entityLists = new List<EntitySearch>();
                entityLists.Add(entitySearch);
                // Field names pass through ReplaceFieldToFilterDataKey for the LookUpGeoPais type.
                // GetEntityQueryExpression then writes the where clause against the alias "it" and
                // fills queryParameters.
                var newEntityLists = EntitySearch.ReplaceFieldToFilterDataKey(entityLists, typeof(LookUpGeoPais), true);

                DbContextExtensions.GetEntityQueryExpression(newEntityLists, ref whereClause, queryParameters, "", "it", 0);
            }

            // With no conditions the clause becomes "true", which matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred and runs against the database only when the caller enumerates
            // it.
            var entityResult = this.DbContext.GEO_PAIS
                .Where(whereClause, queryParameters.ToArray())
                .Select(entity => new LookUpGeoPais()
                {
                   SiglaPais = entity.SIGLA_PAIS, 
                    DescPais = entity.DESC_PAIS, 
                    IdPais = entity.ID_PAIS
                });

            return entityResult;
        }

        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the context, which this call creates if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject returns, with removeParentComposition
            // false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> lstReturn = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of LcfAgrupadorRegraPfj produces an entry; any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj"))
            {
                // The clear, query and counting method names stored here are methods of this
                // class, so renaming one of those methods means changing its string here too.
                // forceAll is passed on to GetFunctionalPoints.
                lstReturn.Add(new BeltaroEntityReferenceInfo() 
                          { 
                              ClassName = "LcfAgrupadorRegraPfj"
                              ,NameSpace = "Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ"
                              ,HasQuickSearch = false
                              ,ParentClassName = null
                              ,DisplayName="LcfAgrupadorRegraPfj"
                              ,ClearMethodName = "ClearLcfAgrupadorRegraPfj"
                              ,QueryMethodName = "GetPagedLcfAgrupadorRegraPfj"
                              ,CountingMethodName = "GetLcfAgrupadorRegraPfjCounting"                              
                              ,EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj).GetFunctionalPointOfType("EdmEntityName")
                              ,Properties = typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj).GetFunctionalPoints(false, forceAll)
                          });
            }

            return lstReturn;
        }

        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair made of a fixed key and the text of an embedded resource from this
            // assembly; erp chooses between the ERP and the mobile resource.
            if (erp)
            {
                return new string[] { 
                    "AdmRegraFederado_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            return new string[] { 
                "AdmRegraFederado_MobileDataDomains", 
                AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape for the service resource.
            if (erp)
        {
               return new string[] { 
                   "AdmRegraFederado_AgrupaRegraPFJClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.AgrupaRegraPFJClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
               };
            }
            return new string[] { 
                "AdmRegraFederado_agrupaRegraPFJService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.agrupaRegraPFJService.res", System.Reflection.Assembly.GetExecutingAssembly())
            };
        }

        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, for every entity name.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Also empty in both branches, whatever the entity name.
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
        /// Returns a list holding one entity with every property at its default. This is the method
        /// the metadata names as ClearMethodName.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LcfAgrupadorRegraPfj> ClearLcfAgrupadorRegraPfj()
        {
            var retorno = new List<LcfAgrupadorRegraPfj>();
            retorno.Add(new LcfAgrupadorRegraPfj()
                {
                });
            
            return retorno;
        }

        /// <summary>
        /// Authorization pattern shared by the query and write methods. When IsSecure is false and
        /// the call is not the domain operation currently being invoked, the method's attribute is
        /// run by hand; that case covers no authorization context, no operation, or an operation
        /// with another name. A denial throws a DomainException with its message, and an allowed
        /// result sets IsSecure so later calls skip the check. When this method is the invoked
        /// operation, its attribute is left to the framework.
        /// </summary>
        [LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfj()
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraPfj"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
                
            // Each row is paired with its GEO_PAIS row through the navigation property, and the
            // country's id, code and description fill the entity's country fields. The query is
            // returned deferred.
            var entityResult = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ
                 .Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraPfj()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }

        /// <summary>
        /// Same query and projection as GetLcfAgrupadorRegraPfj, but marked Ignore instead of Query
        /// and checked under its own operation name.
        /// </summary>
        [LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjNoAssociations()
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraPfjNoAssociations"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
                
            var entityResult = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ
                 .Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraPfj()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }

        /// <summary>
        /// For each LCF_AGRUPADOR_REGRA_PFJ column whose filtering the context reports as disabled,
        /// adds two entries: "Entity|Property" and "Entity|TABLE.COLUMN". For INATIVO these are
        /// "LcfAgrupadorRegraPfj|Inativo" and
        /// "LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.INATIVO". The GEO_PAIS fields are not
        /// checked.
        /// </summary>
        List<string> GetExcludedFilters()
        {
            var lstRetorno = new List<string>();

            var listDissableFilter = this.GetEDM().GetFilteringDisabledList("LCF_AGRUPADOR_REGRA_PFJ");
            // An empty disabled list returns no exclusions.
            if (listDissableFilter.Length > 0)
            {
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|CodAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|DescAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|IdAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.INATIVO"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|Inativo");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.INATIVO");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.INDICA_PADRAO_BELTARO"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|IndicaPadraoBeltaro");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.INDICA_PADRAO_BELTARO");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_PFJ.OBS_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraPfj|ObsAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PFJ.OBS_AGRUPADOR_REGRA");
                }
            }
            return lstRetorno;
        }

        /// <summary>
        /// Builds a one-condition search, IdAgrupadorRegra == idAgrupadorRegra, serializes it and
        /// reuses the NoAssociations search. The key lookup therefore goes through the same
        /// authorization and filter exclusions, and no matching row gives null.
        /// </summary>
        [IgnoreAttribute]
        public LcfAgrupadorRegraPfj GetLcfAgrupadorRegraPfjByKey(int idAgrupadorRegra)
        {
            var entitySearchList = new List<EntitySearch>();
            var searchEntity = new EntitySearch("LcfAgrupadorRegraPfj");
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAgrupadorRegra"));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAgrupadorRegra));
            entitySearchList.Add(searchEntity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        	return this.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// The where clause is built in steps. The serialized list, empty when none is given, has
        /// disabled filters adjusted out and its field names replaced, and is then turned into
        /// Entity SQL on the alias "it". Any jEntitySearch filter is appended after that.
        /// </summary>
        [LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraPfjByEntitySearch"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraPfj), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter gets the same queryParameters list, so its parameters sit beside
                // those of the clause built before it.
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                // A non-empty filter is joined with " And ": clause A and filter B give "A And B",
                // while an empty A gives just "B".
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            // With neither search present the clause is "true" and all rows are returned.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(whereClause, queryParameters.ToArray());

            var entityResult = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraPfj()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }
        /// <summary>
        /// Same filter building and projection as GetLcfAgrupadorRegraPfjByEntitySearch, authorized
        /// under its own operation name.
        /// </summary>
        [LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraPfj), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(whereClause, queryParameters.ToArray());

            var entityResult = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraPfj()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }
        /// <summary>
        /// Uses the same filter building as the search methods, then orders by ID_AGRUPADOR_REGRA
        /// before Skip and Take. LINQ to Entities needs that ordering for paging, and it keeps
        /// pages stable: skip 20 with take 10 returns the 21st to 30th rows by id.
        /// </summary>
        [LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraPfj> GetPagedLcfAgrupadorRegraPfj(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfAgrupadorRegraPfj"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraPfj), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(whereClause, queryParameters.ToArray());

            var entitiesOrdered = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA);
            var entityResult = entitiesOrdered.Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraPfj()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            }).Skip(skip).Take(take);

            return entityResult;
        }

        /// <summary>
        /// Uses the same serialized search and exclusions as the paged query but takes no
        /// jEntitySearch, so only the serialized conditions narrow the count.
        /// </summary>
        [IgnoreAttribute]
        public int GetLcfAgrupadorRegraPfjCounting(string serializedEntitySearch)
        {
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraPfj), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(whereClause, queryParameters.ToArray());

            // The pair with GEO_PAIS is projected to a constant and counted, so the count is
            // computed in the database.
            return entities.Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => 1).Count();

        }

        /// <summary>
        /// Write methods share the query methods' authorization pattern, then only queue the change
        /// on the context, with no original entity. The row is written when PersistChangeSet saves
        /// inside Submit.
        /// </summary>
        [LcfAgrupadorRegraPfjUpdateCustomAuthorizationAutoAttribute()]
        [UpdateAttribute()]
        public void UpdateLcfAgrupadorRegraPfj(LcfAgrupadorRegraPfj entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfAgrupadorRegraPfj"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjUpdateCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Queued as an insert; Submit's key mapping then pairs the entity's pre-save key with the
        /// refreshed one.
        /// </summary>
        [LcfAgrupadorRegraPfjInsertCustomAuthorizationAutoAttribute()]
        [InsertAttribute()]
        public void InsertLcfAgrupadorRegraPfj(LcfAgrupadorRegraPfj entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfAgrupadorRegraPfj"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjInsertCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Queued as a delete; in Submit's key mapping it keeps its key as TempValue with a null
        /// RealValue.
        /// </summary>
        [LcfAgrupadorRegraPfjDeleteCustomAuthorizationAutoAttribute()]
        [DeleteAttribute()]
        public void DeleteLcfAgrupadorRegraPfj(LcfAgrupadorRegraPfj entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfAgrupadorRegraPfj"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraPfjDeleteCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
