// Domain service of the CadastroBeneficioFiscal screen (the tax benefit codes a state grants), which its controllers,
// report and authorization attributes use but the first commit does not hold: written in the generated shape of the
// module's other services (AgrupaRegraFilial's), over LCF_CODIGO_BENEFICIO_FISCAL.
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

namespace Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroBeneficioFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroBeneficioFiscalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Once set to true, it skips the permission checks in SearchLcfCodigoBeneficioFiscal and
        /// the Update, Insert and Delete methods for the rest of this instance's life. The check
        /// that set it may have been for a different operation.
        /// </summary>
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        private bool _isInitialized;
        private string connectionString;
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

        static ISecurityHelper _securityHelper;

        /// <summary>
        /// Computed only when the DbContext getter creates the context itself. If a context is
        /// handed to the constructor, this stays false.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        bool _hasGpeconControl;
        /// <summary>
        /// The context is created on first access, from the stored connection string and Headers,
        /// and is then reused for every query and save of this instance.
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroFederado(connectionString,Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Example: with IsUserMultiGpecon true, IdGpecon 3 and IdBeltaro 3 the flag is
                    // false. With IdGpecon 4 it is true. With IdGpecon 0 it is false whatever the
                    // other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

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
	    /// True only while SaveEntities is running Submit. It tells Submit to record temporary and
	    /// real keys in _keyMappings.
	    /// </summary>
	    bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit at its start and returned by GetChangeSet. Later calls replace it, and
        /// nothing clears it.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// PersistChangeSet creates this scope. Submit completes it when there are no errors, and
        /// always disposes it and resets it to null in its finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// An empty connection string is stored here. It is only used if the DbContext getter has
        /// to build a context.
        /// </summary>
        public CadastroBeneficioFiscalDomainService()
            :this("", null, null)
        {
        }

        public CadastroBeneficioFiscalDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }

        public CadastroBeneficioFiscalDomainService(Dictionary<string, string> headers)
            :this("", null, headers)
        {
        }

        public CadastroBeneficioFiscalDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) 
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// No context is built here. When dataContext is null, the DbContext getter builds one
        /// later from connectionString and headers.
        /// </summary>
        public CadastroBeneficioFiscalDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list gives null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // The same list object is returned to the caller, so clearing it here also empties any
            // list a previous caller kept.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Each entry pairs an entity type name with its key before the save (TempValue) and
            // after it (RealValue). See Submit for how both are built.
            return _keyMappings;
        }

        /// <summary>
        /// The query is counted directly through LINQ, so for Entity Framework queries this becomes
        /// a COUNT in the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes base initialization, the authorization context and the proxy setting
            // happen once per instance, even though SubmitData and SaveEntities call Initialize on
            // every use.
            if (!_isInitialized)
            {
                base.Initialize(context);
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

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created there is nothing to save, and the method still
                // reports true.
                if (_dbContext != null)
                    DbContext.SaveChanges();
                
            }
            catch (Exception ex)
            {
                // Any save failure, including database constraint errors, reaches the caller as a
                // DomainException whose message starts with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
		{
            if (disposing)
			{
                // Only a context that already exists is disposed; checking the field avoids
                // creating a context just to dispose it.
                if (_dbContext != null)
                {
                    DbContext.Dispose();
                }
			}
            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change is applied to the context but not saved. SaveCustomChanges must be called
            // afterwards to write it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
		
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

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to a DomainOperation by name. Enum.Parse throws if
            // DomainOperation has no member with that name. HasMemberChanges is forced to true so
            // the entry counts as modified.
            var entryList = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            // This path leaves _controlKeyMapping false, so no key mappings are recorded.
            this.Submit(new ChangeSet(entryList));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so nothing is submitted.
            if (entityChanges.Count == 0)
                return;

            var entryList = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions 0, 1, 2 and so on, so each id is unique within
                // the change set.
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
            // Saves whatever AddCustomChanges has applied to the context, under the same error
            // wrapping as a normal submit.
            this.InvokeSaveChanges();
        }
		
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
		
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSaved = false;
            try
            {
                // The change set is recorded before validation, so GetChangeSet returns it even if
                // the submit stops or fails.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Keyed by entity object: it holds each entity's key text as it was before saving.
                var mapKeyData = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key values are joined with ":::" in key-property order. An entity with
                        // no key properties falls back to its EntityUniqueKey property. For
                        // example, a new benefit code whose IdCodigoBeneficioFiscal is still 0
                        // gives "0".
                        var propKeys = entry.Entity.GetType().GetKeyProperties();
                        if (propKeys.Count == 0)
                            propKeys.Add("EntityUniqueKey");
                        var keyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws if two entries share an entity that compares equal
                        // as a key. The throw is caught below and surfaces as a DomainException.
                        if(!keyValue.IsNullOrEmpty())
                            mapKeyData.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit runs authorization and validation, calls the Update, Insert and
                // Delete methods of this class for each entry, and then calls PersistChangeSet.
                // That is where the transaction scope is opened and SaveChanges runs.
                hasSaved = base.Submit(changeSet);
                // When the change set has errors, keys are not refreshed, no mappings are added
                // and the scope is not completed, so disposing it in finally rolls the work back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities re-read their keys so that values the database
                        // generated are visible, both to the mapping below and to the caller.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && mapKeyData.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var propKeys = entityType.GetKeyProperties();
                            if (propKeys.Count == 0)
                                propKeys.Add("EntityUniqueKey");
                            // Same key text as before the save. Example: an insert that stored "0"
                            // before saving now yields "57", giving TempValue "0" and RealValue
                            // "57". An update gives the same text for both, and a delete gets
                            // RealValue null.
                            var newKeyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!newKeyValue.IsNullOrEmpty())
                            {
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

                    // Completing the scope commits the transaction. There is no scope when the
                    // provider is SQLite.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and inner exception are carried into the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {

                // Runs on success, error or exception. Disposing an uncompleted scope rolls it
                // back, and resetting it to null keeps a later submit from reusing it.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when no exception was thrown, even if the change set reported errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return hasSaved;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction. Every other provider gets a Required scope at
            // ReadCommitted, which joins any transaction the caller already has open.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? 
                (TransactionScope)null : 
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(this.ChangeSet);

            // Exceptions from saving come out of here as DomainException. The catch in Submit then
            // wraps them again.
            bool hasSaved = this.InvokeSaveChanges();

            return hasSaved;
        }

        #endregion


        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // The list built by GetMetaDataObject is serialized to a string with
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> lstReturn = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of LcfCodigoBeneficioFiscal produces an entry; any other
            // name returns an empty list.
            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal"))
            {
                // The method names given here, ClearLcfCodigoBeneficioFiscal,
                // GetPagedLcfCodigoBeneficioFiscal and GetLcfCodigoBeneficioFiscalCounting, are
                // methods of this class. Renaming them requires changing these strings too.
                lstReturn.Add(new BeltaroEntityReferenceInfo() 
                          { 
                              ClassName = "LcfCodigoBeneficioFiscal"
                              ,NameSpace = "Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal"
                              ,HasQuickSearch = false
                              ,ParentClassName = null
                              ,DisplayName="LcfCodigoBeneficioFiscal"
                              ,ClearMethodName = "ClearLcfCodigoBeneficioFiscal"
                              ,QueryMethodName = "GetPagedLcfCodigoBeneficioFiscal"
                              ,CountingMethodName = "GetLcfCodigoBeneficioFiscalCounting"                              
                              ,EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal).GetFunctionalPointOfType("EdmEntityName")
                              ,Properties = typeof(Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal).GetFunctionalPoints(false, forceAll)
                          });
            }

            return lstReturn;
        }

        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the client name first, then the content of the matching embedded
            // resource read from this assembly. The erp flag chooses between the ERP and the
            // mobile resource.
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
            // Same pair shape as GetClientDomains: the service name, then the embedded resource
            // content.
            if (erp)
        {
               return new string[] { 
                   "AdmRegraFederado_CadastroBeneficioFiscalClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CadastroBeneficioFiscalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
               };
            }
            return new string[] { 
                "AdmRegraFederado_cadastroBeneficioFiscalService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.cadastroBeneficioFiscalService.res", System.Reflection.Assembly.GetExecutingAssembly())
            };
        }

        [IgnoreAttribute]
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

        [IgnoreAttribute]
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

        [IgnoreAttribute()]
        public IEnumerable<LcfCodigoBeneficioFiscal> ClearLcfCodigoBeneficioFiscal()
        {
            // Gives the client a list with exactly one blank entity, whose fields hold their type
            // defaults.
            var retorno = new List<LcfCodigoBeneficioFiscal>();
            retorno.Add(new LcfCodigoBeneficioFiscal()
                {
                });
            
            return retorno;
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscal()
        {
            // Empty search strings make the filter "true", so every benefit code row is returned,
            // subject only to the permission check.
            return this.SearchLcfCodigoBeneficioFiscal(string.Empty, string.Empty, "GetLcfCodigoBeneficioFiscal");
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalNoAssociations()
        {
            return this.SearchLcfCodigoBeneficioFiscal(string.Empty, string.Empty, "GetLcfCodigoBeneficioFiscalNoAssociations");
        }

        [IgnoreAttribute]
        public LcfCodigoBeneficioFiscal GetLcfCodigoBeneficioFiscalByKey(int idCodigoBeneficioFiscal)
        {
            // Builds a one-condition search, IdCodigoBeneficioFiscal == idCodigoBeneficioFiscal,
            // serializes it, and hands it to the entity-search query, which deserializes it again.
            var entitySearchList = new List<EntitySearch>();
            var searchEntity = new EntitySearch("LcfCodigoBeneficioFiscal");
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCodigoBeneficioFiscal"));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCodigoBeneficioFiscal));
            entitySearchList.Add(searchEntity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault gives null when no row has that id.
            return this.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(serializedEntitySearch, "").FirstOrDefault();
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLcfCodigoBeneficioFiscal(serializedEntitySearch, jEntitySearch, "GetLcfCodigoBeneficioFiscalByEntitySearch");
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLcfCodigoBeneficioFiscal(serializedEntitySearch, jEntitySearch, "GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations");
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfCodigoBeneficioFiscal> GetPagedLcfCodigoBeneficioFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities requires an ordering before Skip. Ordering by id also keeps pages
            // stable, so skip 20 and take 10 returns the 21st to 30th codes by id.
            return this.GetLcfCodigoBeneficioFiscalByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdCodigoBeneficioFiscal).Skip(skip).Take(take);
        }

        [LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public int GetLcfCodigoBeneficioFiscalCounting(string serializedEntitySearch)
        {
            // No jEntitySearch is passed, so only the serialized search narrows this count.
            return this.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }

        /// <summary>The benefit codes that match the serialized search and the client's search, checked against the query permission unless the framework already ran operation.</summary>
        private IQueryable<LcfCodigoBeneficioFiscal> SearchLcfCodigoBeneficioFiscal(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // The framework runs the authorization attribute itself only for the operation the
            // client invoked. Any other entry point, or a call with no service context, gets the
            // check here instead.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var result = new LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search means no conditions. Otherwise the string must deserialize
            // into a list of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Fields are first mapped to their filter data keys. The conditions are then written
            // into filter as Entity SQL text, with their values added to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCodigoBeneficioFiscal), true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client's expression adds its parameters to the same list, and its text is
                // joined to the existing filter with " And ".
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // With no conditions at all, the literal filter "true" lets every row through.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The state's abbreviation and description are read through the GEO_UNIDADE_FEDERACAO
            // navigation inside the projection, so the query itself fetches them.
            return this.DbContext.LCF_CODIGO_BENEFICIO_FISCAL.Where(filter, parameters.ToArray()).Select(e => new LcfCodigoBeneficioFiscal
                {
                    IdCodigoBeneficioFiscal = e.ID_CODIGO_BENEFICIO_FISCAL,
                    CodBeneficioFiscal = e.COD_BENEFICIO_FISCAL,
                    DescBeneficioFiscal = e.DESC_BENEFICIO_FISCAL,
                    DataInicio = e.DATA_INICIO,
                    DataFinal = e.DATA_FINAL,
                    IdUf = e.ID_UF,
                    SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF
                });
        }


        [LcfCodigoBeneficioFiscalUpdateCustomAuthorizationAutoAttribute()]
        [UpdateAttribute()]
        public void UpdateLcfCodigoBeneficioFiscal(LcfCodigoBeneficioFiscal entity)
        {
            // Same guard as in SearchLcfCodigoBeneficioFiscal: it checks only when no earlier
            // check passed and the framework is not already running this operation.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfCodigoBeneficioFiscal"))
                {
                    var selfIsSecure = new LcfCodigoBeneficioFiscalUpdateCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Passing no original entity marks the whole entity as changed in the context. Nothing
            // is saved until PersistChangeSet calls SaveChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfCodigoBeneficioFiscalInsertCustomAuthorizationAutoAttribute()]
        [InsertAttribute()]
        public void InsertLcfCodigoBeneficioFiscal(LcfCodigoBeneficioFiscal entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfCodigoBeneficioFiscal"))
                {
                    var selfIsSecure = new LcfCodigoBeneficioFiscalInsertCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The entity is added to the context here. Its generated key becomes known only after
            // the save, when Submit calls RefreshKeys.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfCodigoBeneficioFiscalDeleteCustomAuthorizationAutoAttribute()]
        [DeleteAttribute()]
        public void DeleteLcfCodigoBeneficioFiscal(LcfCodigoBeneficioFiscal entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfCodigoBeneficioFiscal"))
                {
                    var selfIsSecure = new LcfCodigoBeneficioFiscalDeleteCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The delete is only registered in the context. The row is removed when
            // PersistChangeSet saves, inside the transaction scope it opened.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
