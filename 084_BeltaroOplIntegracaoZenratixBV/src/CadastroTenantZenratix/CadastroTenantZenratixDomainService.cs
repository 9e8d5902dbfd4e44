using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using System.Transactions;
using Beltaro.Opl.Integracao.Zenratix.BV;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix
{
    [EnableClientAccess()]
    /// <summary>
    /// Provides a layer that wraps database operations. Refer to https://msdn.microsoft.com/en-us/library/ee707361.aspx for more details.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewCadastroTenantZenratixDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroTenantZenratixDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized;
        private string connectionString;

        /// <summary>
        /// Gets or sets a value indicating whether the service is secure.
        /// </summary>
        /// <value>
        /// <c>true</c> if the service is secure; otherwise, <c>false</c>.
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
	    /// Gets or sets the security helper.
	    /// </summary>
	    /// <value>
	    /// The security helper.
	    /// </value>
        [Ignore]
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
                    catch { /* ignored */ }
	            }

	            return _securityHelper;
	        }
	    }

	    private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Gets a value indicating whether this instance has gpecon control.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has gpecon control; otherwise, <c>false</c>.
        /// </value>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        private bool _hasGpeconControl = false;

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = new System.Nullable<int>(180);
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0) ? false : true;
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        public CadastroTenantZenratixDomainService() : this("", null, null)
        {
        }

        public CadastroTenantZenratixDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public CadastroTenantZenratixDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public CadastroTenantZenratixDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }



#if !SILVERLIGHT

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroTenantZenratixDomainService" /> class.
        /// </summary>
        public CadastroTenantZenratixDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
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
        /// Counts the number of entities for a given query expression.
        /// </summary>
        /// <typeparam name="T">Type of the query expression.</typeparam>
        /// <param name="query">An IQueryable object expressing a database query.</param>
        /// <returns>Returns the count of entities.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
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
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }


        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        /// <summary>
        /// Forces the Beltaro.Operacional DbContext to submit its pending changes to the database.
        /// This method should be used only if it is not possible to process the business change transactions
        /// through the default domain service API (based on operations applied over ChangeSets, through the Submit method).
        /// </summary>
        /// <returns>True when the save changes method works successfully; Otherwise it will throw an exception.</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                DomainException exception = new DomainException(e.GetCompleteMessage("Fail by saving data:"));
                throw exception;
            }

            return true;
        }

        /// <summary>
        /// Disposes the Beltaro.Operacional database when the domain service is disposed.
        /// </summary>
        /// <param name="disposing">True of the service should be disposed; Otherwise it returns false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Remember to clean your context if you have to.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            // remember to call the Dispose on the base class.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Exposes, through a chainable domain service method, the underlying Entity Framework context
        /// to the Domain Service invoker.
        /// </summary>
        /// <returns>Returns the Entity Framework context.</returns>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[0];

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[]{ new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true } };

            if(context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entries));


        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entries));

        }

        [Ignore]
        public void SaveCustomChanges()
        {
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
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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

        /// <summary>
        /// Submits a set of changes to the database.
        /// </summary>
        /// <param name="changeSet">A set of changes to be saved in the database.</param>
        /// <returns>True when the save changes method works successfully; Otherwise it will throw an exception.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnVal = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> controlKeyMapping = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keyValue.IsNullOrEmpty())
                            controlKeyMapping.Add(entry.Entity, keyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                returnVal = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity) entry.Entity).RefreshKeys();
                            
                        if (this._controlKeyMapping &&
                            controlKeyMapping.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKeyValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)controlKeyMapping[entry.Entity] : realKeyValue
                                });
                            }
                        }

                    }                

                    this.OnTransactedChanges(changeSet);

                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }


            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return returnVal;
        }

        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions
                {
                    IsolationLevel = IsolationLevel.ReadCommitted
                });

            this.OnTransactingChanges(this.ChangeSet);

            bool returnVal = this.InvokeSaveChanges();

            return returnVal;
        }
#endif
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

                    entitySearch.EntityName = "LookUpTbcGrupoEconomico";
                    object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

                    if (!propertyValue.IsNullOrEmpty())
                    {
                        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
                    }
        
            string _query = string.Empty;
            List<ObjectParameter> _entitySearchParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico));

                this.GetEDM().GetEntityQueryExpression(entitySearches,
                    ref _query,
                    _entitySearchParameters);
            }

            if (_query.IsNullOrEmpty()) _query = "true";

            var result = DbContext.TBC_GRUPO_ECONOMICO.Where(_query, _entitySearchParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
                {
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                    IdGpecon = entity.ID_GPECON
                });

                return result;
        }

        #region Metadata
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> referencedEntities = new List<BeltaroEntityReferenceInfo>();
            
            
            if(entityName.InList(
                typeof(LjvZenratixTenant).FullName
            ))
            {
                referencedEntities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvZenratixTenant",
                    NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvZenratixTenant",
                    ClearMethodName = "ClearLjvZenratixTenant",
                    QueryMethodName = "GetPagedLjvZenratixTenant",
                    CountingMethodName = "GetLjvZenratixTenantCounting",
                    EdmEntityName = typeof(LjvZenratixTenant).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvZenratixTenant).GetFunctionalPoints(false, forceAll)
                });
            }

            
            return referencedEntities;
        }
        #endregion

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
            {
                return new string[] { "OplIntegracaoZenratix_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplIntegracaoZenratix_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if(erp)
            {
                return new string[] { "OplIntegracaoZenratix_CadastroTenantZenratixClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.CadastroTenantZenratixClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplIntegracaoZenratix_cadastroTenantZenratixService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.cadastroTenantZenratixService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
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

        [Ignore]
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

        [Ignore]
        public IEnumerable<LjvZenratixTenant> ClearLjvZenratixTenant()
        {
            List<LjvZenratixTenant> list = new List<LjvZenratixTenant>();
            list.Add(new LjvZenratixTenant(false));
            return list;
        }
        private List<String> GetExcludedFilters()
        {
            List<String> excludedFilters = new List<String>();
            string[] dataFilters = this.GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT");
            if (dataFilters.Length != 0)
            {
                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.DESC_TENANT"))
                {
                    excludedFilters.Add("LjvZenratixTenant|DescTenant");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.DESC_TENANT");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE"))
                {
                    excludedFilters.Add("LjvZenratixTenant|IdBandeiraRede");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.ID_TENANT"))
                {
                    excludedFilters.Add("LjvZenratixTenant|IdTenant");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.ID_TENANT");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.INATIVO"))
                {
                    excludedFilters.Add("LjvZenratixTenant|Inativo");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INATIVO");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.SENHA"))
                {
                    excludedFilters.Add("LjvZenratixTenant|Senha");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.SENHA");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.STRING_CONEXAO"))
                {
                    excludedFilters.Add("LjvZenratixTenant|StringConexao");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.STRING_CONEXAO");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.URL_BASE"))
                {
                    excludedFilters.Add("LjvZenratixTenant|UrlBase");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.URL_BASE");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.URL_BLOB"))
                {
                    excludedFilters.Add("LjvZenratixTenant|UrlBlob");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.URL_BLOB");
                }

                if (dataFilters.Contains("LJV_ZENRATIX_TENANT.USUARIO"))
                {
                    excludedFilters.Add("LjvZenratixTenant|Usuario");
                    excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.USUARIO");
                }

            }
            return excludedFilters;
        }



        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }    

        [Ignore]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchId(Guid entitySearchId)
        {
                        string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvZenratixTenantByEntitySearch(serializedSearch, "");
        }
        [Ignore]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
                        string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvZenratixTenantByEntitySearchNoAssociations(serializedSearch, "");
        }

        [Ignore]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByExample(LjvZenratixTenant entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return this.GetLjvZenratixTenantByEntitySearch(serializedQuery, "");
        }

        [Ignore]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByExampleNoAssociations(LjvZenratixTenant entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return this.GetLjvZenratixTenantByEntitySearchNoAssociations(serializedQuery, "");
        }


        [Ignore]
        public LjvZenratixTenant GetLjvZenratixTenantByKey(int idTenant)
        {
            List<EntitySearch> entitySearches = new List<EntitySearch>();

            EntitySearch entitySearch = new EntitySearch(typeof(LjvZenratixTenant).Name);
            
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTenant"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTenant));
            
            entitySearches.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return this.GetLjvZenratixTenantByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
            }






        [LjvZenratixTenantUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvZenratixTenant(LjvZenratixTenant entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvZenratixTenant"))
            {
                AuthorizationResult result = new LjvZenratixTenantUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }

                entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [LjvZenratixTenantInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvZenratixTenant(LjvZenratixTenant entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvZenratixTenant"))
            {
                AuthorizationResult result = new LjvZenratixTenantInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [LjvZenratixTenantDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvZenratixTenant(LjvZenratixTenant entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvZenratixTenant"))
            {
                AuthorizationResult result = new LjvZenratixTenantDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}
