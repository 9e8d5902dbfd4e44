/*
 * Serves the LCF_CODIGO_FISCAL_OPERACAO entity through a WCF RIA DomainService. It builds filtered
 * lookup queries, returns metadata and client resources, and applies insert, update and delete
 * changes to a lazily created BeltaroFederado context. Writes enter through Submit, either from
 * the RIA pipeline or from SaveEntities and SubmitData, which first wrap caller entities in
 * ChangeSetEntry objects. Submit runs the entity save hook and lets base.Submit call the
 * Insert/Update/Delete methods and PersistChangeSet, which opens a transaction scope. It then
 * refreshes inserted keys, can record temporary-to-real key pairs, and completes or disposes that
 * scope. The context, the gpecon flag, the key mappings and the transaction scope are instance
 * state shared by all calls on one instance.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using System.Data.Entity.Core.Objects;
    using System.Collections;
    using System.Reflection;
    using System.Reflection.Emit;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCfopDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CfopDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by Initialize(DomainServiceContext) so that its setup (base init, authorization
        /// context, proxy switch) runs once per instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;       
        /// <summary>
        /// Computed only when the DbContext getter creates the context itself, so it stays false
        /// for a context passed in through a constructor.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// May be supplied by a constructor or created by DbContext; in both cases Dispose disposes
        /// it.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// When true, the Insert/Update/Delete methods skip their own authorization check; each of
        /// them sets it to true after a successful check.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to the context constructor and to the security helper calls; it is null when one
        /// of the shorter constructors is used.
        /// </summary>
        public Dictionary<string , string> Headers
        {
            get; 
            set;
        }
        
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed lookup leaves the field null instead of caching the failure, so
                // resolution is tried again on each access.
                if (_securityHelper == null)
                {
                    try
                    {
                        // CurrentIdBeltaro and CurrentIdGpEcon treat a null helper as 0, so a
                        // failure here does not surface as an exception.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get { return DbContext != null && _hasGpeconControl; }
        }

        protected Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {
                    // The context is created lazily on first use. Its creation also fixes
                    // HasGpeconControl, whose getter reads DbContext first.
                    if (_dbContext == null)
                    {
                        // Every command on this context gets a 180-second timeout.
                        _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                        ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                       // Company-group control applies only for a positive IdGpecon, and only when
                       // the user is not multi-group or the group differs from IdBeltaro.
                       _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                    }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that contains the context type, not
            // the one that contains this service.
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        
public Database Database
{
get
{
// Reading this property creates the context if none exists yet.
return DbContext.Database;
}
}
        
        /// <summary>
        /// Uses an empty connection string and no headers; the context created later receives these
        /// values.
        /// </summary>
        public CfopDomainService() : this("", null, null)
        {     
        }

        public CfopDomainService(string connectionString) : this(connectionString, null, null)
        {     
        }

        public CfopDomainService(Dictionary<string , string> headers) : this("", null, headers)
        {     
        }

        /// <summary>
        /// A context given here is used as is, so DbContext never builds its own, and the
        /// CommandTimeout and gpecon setup inside the DbContext getter are skipped.
        /// </summary>
        public CfopDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {     
        }
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only inside SaveEntities while its Submit call runs; while it is true, Submit
        /// records key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list object, so the next
        /// SaveEntities call clears what an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the last change set passed through Submit; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet and completed or disposed by Submit, so it lives only across
        /// one base.Submit call.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        public CfopDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is switched on by default.
            return SaveEntities(changeSetEntries, true);   
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null instead of an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;
                
            this.Initialize();
            
            _keyMappings.Clear();
            // Must be set before Submit, because Submit reads it both before and after
            // base.Submit.
            _controlKeyMapping = ctrlKeyMapping;            

            this.Submit(new ChangeSet(changeSetEntries));

            // Reset so that later Submit calls from the RIA pipeline or from SubmitData do not
            // record mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Extension point that allows domain service subclasses to customize how the operation count
        /// is determined (e.g. when paging)
        /// </summary>
        /// <typeparam name="T">Type of the items in the queryable.</typeparam>
        /// <param name="query">Queryable after filtering has been applied but before paging.</param>
        /// <returns>The total count to be returned from query operations.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Called by the DomainService base class to initialize this instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls harmless, since SubmitData initializes on every use.
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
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
        /// Persiste os dados.
        /// </summary>
        /// <returns>True, sempre.</returns>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created there is nothing to save, and true is still
                // returned.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The original exception is folded into the message text and is not kept as an
                // inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

    
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A context passed in by a constructor is disposed as well, so the caller must not
                // use it after disposing the service.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context without saving it; SaveCustomChanges persists it
            // afterwards.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved or when it returns null.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changes = new ChangeSetEntry[1];
            // The operation is converted by name, so the ChangeOperation value needs a
            // DomainOperation member of the same name or Enum.Parse throws. The single entry gets
            // id 0 and is flagged as changed.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                    HasMemberChanges = true
            };

            // The parameterless Initialize is used when no context is given; otherwise the given
            // context initializes the service once.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);            

            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only LcfCodigoFiscalOperacao entries get the hook, each with its own operation from
            // the change set, and it runs before any entity is applied or saved.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfCodigoFiscalOperacao))
            {
                ((LcfCodigoFiscalOperacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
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
            bool result = false;
            try
            {
                // Stored before validation so that GetChangeSet sees this set even when submission
                // fails.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // A false result returns early; the finally block still disposes any transaction
                // scope.
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                Dictionary<object, object> keys = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Keys are read before saving so that an inserted entity's temporary key
                        // is captured. Entities without declared key properties fall back to the
                        // EntityUniqueKey property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::", so key values 5 and "A" give "5:::A".
                        // Empty results are not stored, and those entities then get no mapping.
                        string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            keys.Add(entry.Entity, key);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit runs the Insert/Update/Delete operations and then PersistChangeSet,
                // which opens the transaction scope and saves.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys so that database-generated values
                        // reach the mapping below and the caller.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Rebuilt after RefreshKeys, so for an insert this holds the saved key
                            // while keys[entry.Entity] still holds the key read before saving.
                            string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!key.IsNullOrEmpty())
                            {
                                // Take an insert whose IdCfop was 0 before saving and 12 after: it
                                // gives TempValue "0" and RealValue "12". An update gives the same
                                // key in both fields, and a delete gives TempValue = key and
                                // RealValue null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? (string)null : key,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keys[entry.Entity] : key
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete is called only when no entry has an error. A failed change set
                    // leaves the scope uncompleted, and disposing it in finally rolls the
                    // transaction back.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException takes the caught exception's message and that
                // exception's inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run only when no exception escaped, after the transaction scope has been
            // disposed.
            OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            return result;
        }
        
        
        /// <summary>
        /// Persiste os dados.
        /// </summary>
        /// <returns>True, sempre.</returns>
        protected override bool PersistChangeSet()
        {
            // SQLite providers get no TransactionScope. Others join or create an ambient
            // transaction at ReadCommitted, which Submit later completes or disposes.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(ChangeSet);

            // Saving happens inside the ambient scope opened above, so it commits only when Submit
            // calls Complete.
            bool returnValue = InvokeSaveChanges();

            
            return returnValue;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetAllLookUpLcfCodigoFiscalOperacao1()
        {
            // Empty strings mean no property filter and a default search, so every row is
            // returned.
            return GetLookUpLcfCodigoFiscalOperacao1(string.Empty, string.Empty, string.Empty);
        }        

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the serialized search filters the rows.
            return GetLookUpLcfCodigoFiscalOperacao1(propertyName, string.Empty, serializedEntitySearch);
        }    

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            // With no serialized search, a blank search on LCF_CODIGO_FISCAL_OPERACAO is used.
            // EntityName is then overwritten in both cases so that field mapping targets the
            // lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao1";
            
            // The value is deserialized only when both a property name and a serialized value are
            // given.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Adds Field, Operator and Value, preceded by "&&" when the search already has
            // expressions. For example, propertyName "CodCfop" with value "51%" gives Field
            // CodCfop, Operator Like, Value "51%", while the value 5102 gives operator ==.
            if (!propertyValue.IsNullOrEmpty())
            {                
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            var whereClause = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // Field names are mapped for the lookup type using the gpecon flag, which reads
                // DbContext and so creates the context; the mapped list then fills whereClause and
                // queryParameters.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao1), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            
            // "true" keeps the string Where valid when no filter was built, so all rows are
            // returned.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // The projection copies code, description and id into the lookup shape, and the query
            // stays deferred until the caller enumerates it.
            var query = this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfCodigoFiscalOperacao1()
{
CodCfopSuperior = entity.COD_CFOP,
DescCfopSuperior = entity.DESC_CFOP,
IdCfopSuperior = entity.ID_CFOP
});
            
            return query;
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }        

        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }    

        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            // Follows the same steps as the CFOP lookup, applied to GEO_PAIS and projected into
            // LookUpGeoPais.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_PAIS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoPais";
            
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {                
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            var whereClause = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPais), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            var query = this.DbContext.GEO_PAIS.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpGeoPais()
{
SiglaPais = entity.SIGLA_PAIS,
DescPais = entity.DESC_PAIS,
IdPais = entity.ID_PAIS
});
            
            return query;
        }
        
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes this service's context, which creates it if needed.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {            
            // Serializes the list from GetMetaDataObject to a string, so an unknown entity name
            // gives a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of LcfCodigoFiscalOperacao produces an entry; any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {   ClassName = "LcfCodigoFiscalOperacao",
                    NameSpace = "Beltaro.Adm.Apoio.Federado.BV.Cfop",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LcfCodigoFiscalOperacao",
                    ClearMethodName = @"ClearLcfCodigoFiscalOperacao",
                    QueryMethodName = @"GetPagedLcfCodigoFiscalOperacao",
                    CountingMethodName = @"GetLcfCodigoFiscalOperacaoCounting",
                    EdmEntityName = typeof(LcfCodigoFiscalOperacao).GetFunctionalPointOfType("EdmEntityName"), 
                    Properties =  typeof(LcfCodigoFiscalOperacao).GetFunctionalPoints(false, forceAll)});
            }

            return metaData;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: a client-side name and the text of a resource embedded in
            // this assembly, chosen by whether an ERP client asked.
            if (erp)
            {                
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory" , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())}; 
            }
            return new string[] { "AdmApoioFederado_MobileDataDomains" , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())}; 
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {                
                return new string[] { "AdmApoioFederado_CfopClientErpService" , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.CfopClientErpService.res", Assembly.GetExecutingAssembly())}; 
            }
            return new string[] { "AdmApoioFederado_cfopService" , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.cfopService.res", Assembly.GetExecutingAssembly())}; 
        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array, whatever the entity name.
                return new string[] { };
            }
            
            return new string[] { };
        }

        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            
            return new string[] { };
        }

        [IgnoreAttribute()]
        public IEnumerable<LcfCodigoFiscalOperacao> ClearLcfCodigoFiscalOperacao()
        {
            // Returns a one-element list that holds a newly constructed entity with default
            // values.
            List<LcfCodigoFiscalOperacao> entities = new List<LcfCodigoFiscalOperacao>();
            entities.Add(new LcfCodigoFiscalOperacao());
            return entities;
        }

        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // An empty disabled list gives an empty result.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CODIGO_FISCAL_OPERACAO");

            if (disabledFilters.Length != 0)
            {
                string[][] fields = new string[][]
                {
                    new string[] { "COD_CFOP", "CodCfop" },
                    new string[] { "DESC_CFOP", "DescCfop" },
                    new string[] { "ID_CFOP", "IdCfop" },
                    new string[] { "INATIVO", "Inativo" },
                    new string[] { "LX_REGIAO_CFOP", "LxRegiaoCfop" },
                    new string[] { "LX_TIPO_CFOP", "LxTipoCfop" },
                    new string[] { "NIVEL_CFOP", "NivelCfop" },
                    new string[] { "OBS_CFOP", "ObsCfop" }
                };

                // Each disabled column adds two entries, one by property name and one by column
                // name. A disabled "LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP" adds
                // "LcfCodigoFiscalOperacao|CodCfop" and
                // "LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP".
                foreach (var field in fields)
                {
                    string columnName = "LCF_CODIGO_FISCAL_OPERACAO." + field[0];
                    if (disabledFilters.Contains(columnName))
                    {
                        excludedFilters.Add("LcfCodigoFiscalOperacao|" + field[1]);
                        excludedFilters.Add("LcfCodigoFiscalOperacao|" + columnName);
                    }
                }
            }

            return excludedFilters;
        }

        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored under the Guid's string form so that the ById methods can
            // fetch it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [IgnoreAttribute()]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is cast with as, so a missing or non-string entry becomes null, and
            // that null is passed on as the search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfCodigoFiscalOperacaoByEntitySearch(searchDefinition, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByExample(LcfCodigoFiscalOperacao entity)
        {
            // The filled properties of the example entity become search expressions, which are
            // serialized so they go through the same string-based search path.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLcfCodigoFiscalOperacaoByEntitySearch(serializedEntitySearch, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByExampleNoAssociations(LcfCodigoFiscalOperacao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [IgnoreAttribute()]
        public LcfCodigoFiscalOperacao GetLcfCodigoFiscalOperacaoByKey(short idCfop)
        {
            // Builds the single condition IdCfop == idCfop; FirstOrDefault returns null when no
            // row matches.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LcfCodigoFiscalOperacao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCfop"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCfop));
            entitySearchList.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(serializedEntitySearch, "").FirstOrDefault();
        }

        [LcfCodigoFiscalOperacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfCodigoFiscalOperacao(LcfCodigoFiscalOperacao entity)
        {
            // The check runs unless IsSecure is set, or the call arrives through the RIA pipeline
            // as this same operation with an authorization context, where the framework applies
            // the attribute above.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLcfCodigoFiscalOperacao"))
            {
                AuthorizationResult authorization = new LcfCodigoFiscalOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                // From here on, Update, Insert and Delete calls on this instance skip their
                // checks.
                IsSecure = true;
            }

            // The change only enters the context; saving happens in PersistChangeSet or
            // SaveCustomChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfCodigoFiscalOperacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfCodigoFiscalOperacao(LcfCodigoFiscalOperacao entity)
        {
            // Same rule as in Update, matched on the insert operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLcfCodigoFiscalOperacao"))
            {
                AuthorizationResult authorization = new LcfCodigoFiscalOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfCodigoFiscalOperacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfCodigoFiscalOperacao(LcfCodigoFiscalOperacao entity)
        {
            // Same rule as in Update, matched on the delete operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLcfCodigoFiscalOperacao"))
            {
                AuthorizationResult authorization = new LcfCodigoFiscalOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
