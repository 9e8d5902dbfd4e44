/*
 * Serves grouped invoice slips (StkRomaneio rows projected from STK_ROMANEIO and its invoice,
 * store, branch and document data) and the lookups their screen uses, over a RIA domain service.
 * Each slip query first passes EnsureAuthorized, then filters STK_ROMANEIO through Filter,
 * projects with StkRomaneioProjection and hands the result to the view's OnSearching hook; each
 * lookup builds its Entity SQL with LookUpFilter. Writes go SaveEntities or SubmitData, then
 * Initialize, Submit, the base pipeline and PersistChangeSet, which opens a TransactionScope that
 * Submit later completes and disposes. The lazily built DbContext, the group-control flag computed
 * with it, IsSecure and the key mappings are per-instance state shared by these paths.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Transactions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioNfAgrupadaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfAgrupadaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialization, authorization
        /// context and proxy setting happen once per service instance, however many SubmitData
        /// calls follow.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to BeltaroOperacional when DbContext builds the context lazily; the constructors
        /// without a connection string store an empty one.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service in the process
        /// once a lookup succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Written only inside the DbContext getter, at the moment that getter builds a new
        /// context.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied by a constructor or created on first read of DbContext. A supplied
        /// context skips the getter's set-up block, so it keeps its own command timeout and
        /// HasGpeconControl stays false for it.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// EnsureAuthorized sets this after one allowed authorization and skips every later check
        /// while it is true; a caller may also set it beforehand to bypass the checks.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the data context and to the security helper calls, so both see the same
        /// request headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper {
            get {
                // A lookup that fails is swallowed, leaving the helper null. Because nothing is
                // cached after a failure, later calls try the lookup again. Callers must handle
                // null, as CurrentIdBeltaro and CurrentIdGpEcon do by returning 0.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {}
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Only reads the field; it does not build the context, so reading it before DbContext or
        /// GetEDM returns false.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Any member that touches the database goes through here, so the first such call builds
        /// the context and fixes the 180-second timeout for all its commands.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed once, when the context is first created. The flag is set when the
                    // group id is positive and either the user is not multi-group or the group id
                    // differs from the Beltaro id. For example, IdGpecon 3 with IdBeltaro 1 gives
                    // true, and IdGpecon 0 always gives false. Until DbContext has been read,
                    // HasGpeconControl stays false.
                    _hasGpeconControl = ((!(_dbContext.IsUserMultiGpecon) 
                                || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) 
                                && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Full name of the model assembly that defines BeltaroOperacional, not of this service's
        /// assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this builds the data context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        { 
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Every constructor chains into the three-argument one, filling the missing parts with an
        /// empty connection string or null.
        /// </summary>
        public RomaneioNfAgrupadaDomainService() : 
                this("", null, null) {
        }
        
        public RomaneioNfAgrupadaDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        public RomaneioNfAgrupadaDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        public RomaneioNfAgrupadaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to decide whether to record
        /// key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Cleared at the start of each SaveEntities and returned as the same list instance, so a
        /// caller keeping the earlier result sees it emptied and refilled by the next save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Set at the start of each Submit and read back by GetChangeSet; null before the first
        /// submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened by PersistChangeSet during the base submit and completed and disposed by Submit;
        /// null between submits and whenever the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores its arguments; no context is created and nothing is initialized until a
        /// later call needs it.
        /// </summary>
        public RomaneioNfAgrupadaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null instead of an empty mapping list and skips
            // initialization, so callers must handle null.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            // Runs before Submit so the base service and data context are ready; the previous
            // mappings are then dropped so only this save's pairs are returned.
            this.Initialize();
            this._keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // The flag is on only around this call, so SubmitData, which does not set it, records
            // no mappings.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, so the whole filtered query is counted in the
        /// database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Creating the authorization context here is what lets EnsureAuthorized recognise calls
        /// coming through the RIA pipeline. Turning off proxy creation makes the context
        /// materialize plain entity objects, and reading DbContext here also builds the context if
        /// it was not supplied.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((_isInitialized != true)) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            try {
                if ((_dbContext != null))
                    _dbContext.SaveChanges();
            } catch (System.Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// The context is disposed here even when a caller passed it into the constructor, so the
        /// service owns whatever context it holds.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM() {
            return DbContext;
        }


        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change operation is mapped to a DomainOperation by its enum name, so Insert
            // becomes DomainOperation.Insert; a name with no DomainOperation counterpart makes
            // Enum.Parse throw. The single entry takes id 0 and is marked as having member
            // changes.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()));
            entry.HasMemberChanges = true;
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { entry };
            // A null context initializes without a DomainServiceContext; otherwise the given
            // context initializes the base service, once per instance.
            if(context == null) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit, so nothing touches the
            // data context.
            if ((entityChanges.Count == 0)) {
                return;
            }
            var entryList = new List<ChangeSetEntry>();
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                // Entries take their list index as id, so ids are 0, 1, 2 in the order of
                // entityChanges, and each operation is mapped by name as in the single-entity
                // overload.
                var entry = new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()));
                entry.HasMemberChanges = true;
                entryList.Add(entry);
            }
            if ((context == null)) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(entryList));
        }

        [Ignore]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Always true, so Submit never stops at validation. The hooks that follow run at fixed
        /// points: OnSavingChanges before the base submit, OnTransactingChanges inside
        /// PersistChangeSet once the scope is open, OnTransactedChanges after a submit without
        /// errors and before Complete, and OnSavedChanges and SaveMedia after the scope has been
        /// disposed.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // The grouped slips are read-only: there is nothing to attach.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet) {
            // Stays false unless the base submit returns; it is the value Submit hands back.
            Boolean saveResult = false;
            try {
                // The adjusted change set is both stored for GetChangeSet and used for the rest of
                // the submit.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (OnValidatingChanges(changeSet) != true) return false;
                
                Dictionary<object, object> previousKeyValuesByEntity = new Dictionary<object, object>();
                // Keys are captured before saving so that inserted entities can later be paired
                // with the keys the database gave them.
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Entities whose type declares no key properties fall back to the
                        // EntityUniqueKey property.
                        List<string> keyPropertyNames = entry.Entity.GetType().GetKeyProperties();
                        if ((keyPropertyNames.Count == 0)) {
                            keyPropertyNames.Add("EntityUniqueKey");
                        }
                        // Key values are joined with ":::"; a composite key of 3 and 17 gives
                        // "3:::17". A single key whose value is null or empty joins to an empty
                        // string, so that entity gets no mapping. The same entity appearing twice
                        // makes Dictionary.Add throw, which surfaces as a DomainException.
                        string previousKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                        if (!String.IsNullOrEmpty(previousKeyValues)) {
                            previousKeyValuesByEntity.Add(entry.Entity, previousKeyValues);
                        }
                    }
                }

                this.OnSavingChanges(changeSet);
                // The base submit runs the authorization, validation and persist steps, and
                // PersistChangeSet is what opens the scope and saves through InvokeSaveChanges.
                saveResult = base.Submit(changeSet);
                
                // With errors in the change set no mappings are recorded and the scope is not
                // completed, so disposing it in finally rolls the transaction back.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities refresh their keys before the keys are read again
                        // below, so the mapping sees the keys after saving.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping && previousKeyValuesByEntity.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyPropertyNames = type.GetKeyProperties();
                            if ((keyPropertyNames.Count == 0)) {
                                keyPropertyNames.Add("EntityUniqueKey");
                            }
                            // Read after the save with the same ":::" joining as before it, so
                            // both key strings have the same shape.
                            string currentKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                            if (!String.IsNullOrEmpty(currentKeyValues)) {
                                // An insert whose temporary key was "-5" and whose saved key is
                                // "1234" maps TempValue "-5" to RealValue "1234". An update maps
                                // its key to itself, and a delete keeps its key as TempValue with
                                // a null RealValue.
                                _keyMappings.Add(new DataKeyMapping() { 
                                        EntityTypeName = type.FullName, 
                                        RealValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete)
                                                     ? null
                                                     : currentKeyValues), 
                                        TempValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) 
                                                     ? (string)previousKeyValuesByEntity[entry.Entity]
                                                     : currentKeyValues) });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete is the only place the transaction is committed; the scope is null
                    // on SQLite or when the base submit never reached PersistChangeSet.
                    if ((transactionScope.IsNull() != true))
                        transactionScope.Complete();
                }
            } catch (System.Exception ex) {
                // Any failure is rethrown as a DomainException carrying the failure's message and
                // its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposal happens on every path, rolling back if Complete was not called, and the
                // field is cleared so the next submit opens a new scope.
                if ((transactionScope.IsNull() != true)) {
                    transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when nothing was thrown, after the transaction has ended, so these
            // steps run outside it.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return saveResult;
        }
        
        protected override bool PersistChangeSet() {
            // On SQLite no scope is opened; on other providers the scope is Required with
            // ReadCommitted, so it joins an ambient transaction when one already exists.
            this.transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            this.OnTransactingChanges(this.ChangeSet);
            // Returns true or throws, since InvokeSaveChanges reports failure only by a
            // DomainException.
            bool result = InvokeSaveChanges();
            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to the entity filter helper using the lazily built data context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list built by GetMetaDataObject, so an unknown entity name gives a
            // serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name of this module's StkRomaneio yields an entry; any other name
            // returns an empty list. The entry names the clear and paged query methods of this
            // service and reads its EDM name and properties from StkRomaneio's functional-point
            // attributes, with forceAll passed on.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.StkRomaneio")) {
                result.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "StkRomaneio",
                        NameSpace = "Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "StkRomaneio",
                        ClearMethodName = "ClearStkRomaneio",
                        QueryMethodName = "GetPagedStkRomaneio",
                        CountingMethodName = "GetStkRomaneioCounting",
                        EdmEntityName = typeof(StkRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(StkRomaneio).GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            // Returns a pair of the client module name and the text of an embedded resource of
            // this assembly, the ERP factory when erp is true and the mobile domains otherwise.
            if(erp == true) {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp) {
            // Same pair shape as GetClientDomains, choosing the ERP or the mobile client service
            // resource.
            if(erp == true) {
                return new string[] { "OperacionalEstoque_RomaneioNfAgrupadaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioNfAgrupadaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_romaneioNfAgrupadaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.romaneioNfAgrupadaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            // This service supplies no client factory for any entity.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            // This service supplies no client factory events for any entity.
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<StkRomaneio> ClearStkRomaneio() {
            return new List<StkRomaneio>() { new StkRomaneio() };
        }

        /// <summary>
        /// Unless the service is already secure or the RIA pipeline authorizes this very operation, runs the operation's
        /// authorization and refuses the call when it does not allow it; once allowed, the service stays secure.
        /// </summary>
        private void EnsureAuthorized(string operation, Func<System.ComponentModel.DataAnnotations.AuthorizationResult> authorize) {
            // A direct server call without a service context always runs the authorization once,
            // while a pipeline call for the same operation name skips it. After IsSecure is set,
            // later calls on this instance skip every check, even for other operations.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != operation)) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorize();
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    // The refusal carries the authorization result's own error message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The Entity SQL filter of a lookup: the client's search of the lookup type and, when both are given, the looked-up
        /// property equal to (or, for a text with %, like) the given value; "true" when there is none.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters) {
            // A serialized search is read as one EntitySearch; without one a fresh search for the
            // lookup's EDM entity is used. Either way its entity name becomes the lookup type's
            // name, so field names are resolved against that type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            entitySearch.EntityName = lookUpType.Name;
            // The value is deserialized only when both the property name and its serialized value
            // are given; otherwise the property adds no condition.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                // With property CodLoja and value "01%" the search gains CodLoja Like "01%", and
                // with value 5 it gains == 5; an existing search is joined to it with &&.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                // Field names are swapped for the lookup type's data keys before the Entity SQL
                // text and its parameters are built.
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType);
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            // "true" keeps Where valid when there is no condition, so the lookup returns every
            // row.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        /// <summary>The rows of table that match the client's search (its fields read as their data keys) and jEntitySearch.</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch) {
            // Unlike LookUpFilter, the client search here is a serialized list of EntitySearch,
            // and no search gives an empty list.
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, viewType, true);
            // Conditions are built on the table alias "it", so they address STK_ROMANEIO columns
            // before projection.
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON search adds its parameters to the same list, so one parameter array
                // serves the combined text.
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            return table.Where(filter, parameters.ToArray());
        }


        /// <summary>The columns of StkRomaneio read from its STK_ROMANEIO row and, for the recipient and carrier, its invoice data.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> StkRomaneioProjection = entity0 => new StkRomaneio
                {
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    CodigoPfj = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ,
                    Destinatario_RazaoSocialNomeCompleto = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                    IdPfj = (int?)entity0.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                    CodigoTransportadora = entity0.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA,
                    NomeTransportadora = entity0.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA,
                    IdTransportadora = (int?)entity0.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA,
                    CodLoja = entity0.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity0.ID_LOJA,
                    IdBandeiraRede = entity0.LJV_LOJA.ID_BANDEIRA_REDE,
                    CodLojaDestino = entity0.LJV_LOJA1.COD_LOJA,
                    DescLojaDestino = entity0.LJV_LOJA1.DESC_LOJA,
                    IdLojaDestino = entity0.ID_LOJA_DESTINO,
                    DataRomaneio = entity0.DATA_ROMANEIO,
                    DataStkMov = entity0.DATA_STK_MOV,
                    DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    IdGpecon = entity0.ID_GPECON,
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    LxStatusRomaneio = entity0.LX_STATUS_ROMANEIO,
                    NumeroRomaneio = entity0.NUMERO_ROMANEIO,
                    SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                };

        /// <summary>The view's own search hook (the slips of the user's economic group) on top of the query.</summary>
        private IQueryable<StkRomaneio> Searched(IQueryable<StkRomaneio> query, bool noAssociations, List<EntitySearch> searchList) {
            // The hook receives the query by reference and may replace it; a null search list is
            // passed as an empty one.
            StkRomaneio.OnSearching(ref query, noAssociations, searchList ?? new List<EntitySearch>());
            return query;
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkRomaneio> GetStkRomaneio() {
            // No filter is applied, so the view's hook alone limits which slips are returned.
            this.EnsureAuthorized("GetStkRomaneio", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Searched(DbContext.STK_ROMANEIO.Select(StkRomaneioProjection), false, null);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations() {
            // Same rows as GetStkRomaneio with the no-associations flag passed to the hook.
            this.EnsureAuthorized("GetStkRomaneioNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Searched(DbContext.STK_ROMANEIO.Select(StkRomaneioProjection), true, null);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Filtering runs on STK_ROMANEIO before projection, so the client search is resolved
            // against the table through StkRomaneio's data keys.
            this.EnsureAuthorized("GetStkRomaneioByEntitySearch", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Searched(Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), serializedEntitySearch, jEntitySearch).Select(StkRomaneioProjection), false, null);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The variant the paged query and its metadata entry use, passing the no-associations
            // flag to the hook.
            this.EnsureAuthorized("GetStkRomaneioByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Searched(Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), serializedEntitySearch, jEntitySearch).Select(StkRomaneioProjection), true, null);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The whole filtered result is loaded by ToList before Skip and Take, so paging
            // happens in memory; skip 20 and take 10 returns items 21 to 30 of that list.
            // Authorization comes from the called query.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        #region Lookups

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaOrigem> GetAllLookUpLjvLojaOrigem() {
            // Empty property, value and search make LookUpFilter return "true", so every store row
            // is read before the hook narrows it.
            return this.GetLookUpLjvLojaOrigem(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigemByEntitySearch(string propertyName, string serializedEntitySearch) {
            // No property value is passed, so only the client's search filters; the property name
            // still reaches the view's hook.
            return this.GetLookUpLjvLojaOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpLjvLojaOrigem), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Carries the store's branch, the branch's inactive flag and the group id besides the
            // code and description.
            IQueryable<LookUpLjvLojaOrigem> result = DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaOrigem { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA, IdFilialPfj = entity.ID_FILIAL_PFJ, InativoFilial = entity.TBC_FILIAL.INATIVO, IdGpecon = entity.ID_GPECON });
            // The view narrows the origin stores to the user's economic group.
            StkRomaneio.OnLookingUpLookUpLjvLojaOrigem(ref result, propertyName, null);
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino() {
            return this.GetLookUpLjvLojaDestino(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvLojaDestino(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpLjvLojaDestino), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Unlike the origin store lookup, this one passes through no view hook and projects
            // only the store's code, description and id.
            IQueryable<LookUpLjvLojaDestino> result = DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaDestino { CodLojaDestino = entity.COD_LOJA, DescLojaDestino = entity.DESC_LOJA, IdLojaDestino = entity.ID_LOJA });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilialOrigem> GetAllLookUpTbcFilialOrigem() {
            return this.GetLookUpTbcFilialOrigem(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigemByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcFilialOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpTbcFilialOrigem), "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Adds the branch's CNPJ or CPF from its person row and its economic group's id and
            // description, plus the inactive flag.
            IQueryable<LookUpTbcFilialOrigem> result = DbContext.TBC_FILIAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcFilialOrigem { CodigoFilial = entity.CODIGO_FILIAL, NomeFilial = entity.NOME_FILIAL, CnpjCpf = entity.TBC_PFJ.CNPJ_CPF, IdGpeconFilial = entity.ID_GPECON, DescGrupoEconomicoFilial = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdFilialPfj = entity.ID_FILIAL_PFJ, Inativo = entity.INATIVO });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() {
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpTbcPfj), "TBC_PFJ", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Projects the person's code, id, full name and the flag telling whether the person is
            // a branch.
            IQueryable<LookUpTbcPfj> result = DbContext.TBC_PFJ.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcPfj { CodigoPfj = entity.CODIGO_PFJ, IdPfj = entity.ID_PFJ, Destinatario_RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO, IndicaFilial = entity.INDICA_FILIAL });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora() {
            return this.GetLookUpTbcTransportadora(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpTbcTransportadora), "TBC_TRANSPORTADORA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Projects the carrier's code, name and id with no further narrowing.
            IQueryable<LookUpTbcTransportadora> result = DbContext.TBC_TRANSPORTADORA.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcTransportadora { CodigoTransportadora = entity.CODIGO_TRANSPORTADORA, NomeTransportadora = entity.NOME_TRANSPORTADORA, IdTransportadora = entity.ID_TRANSPORTADORA });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpLcfOperacaoFinalidade), "LCF_OPERACAO_FINALIDADE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Carries the operation id and the quantity and value stock movement factors along
            // with the purpose itself.
            IQueryable<LookUpLcfOperacaoFinalidade> result = DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, IdOperacao = entity.ID_OPERACAO, IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE, LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpTbcGrupoEconomico), "TBC_GRUPO_ECONOMICO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Projects the group's id and description with no narrowing by the user's group.
            IQueryable<LookUpTbcGrupoEconomico> result = DbContext.TBC_GRUPO_ECONOMICO.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo() {
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpMvdDocumentoTipo), "MVD_DOCUMENTO_TIPO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Projects only the document type's abbreviation and id.
            IQueryable<LookUpMvdDocumentoTipo> result = DbContext.MVD_DOCUMENTO_TIPO.Where(filter, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo { SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO, IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO });
            return result;
        }

        #endregion
    }
}

#pragma warning restore 1591
