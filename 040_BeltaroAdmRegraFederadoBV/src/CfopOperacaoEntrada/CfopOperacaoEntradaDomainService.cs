/*
 * Exposes one entity's insert, update and delete operations and two lookup queries as a domain
 * service over the BeltaroFederado data context, and lets other code submit changes to it
 * directly. A write goes through Submit. Submit records each entity's key before saving and lets
 * the base service dispatch the entries to the Insert, Update and Delete methods. The base service
 * then calls PersistChangeSet, which opens a transaction scope and saves the context. After a save
 * without errors, Submit refreshes inserted keys, records pairs of temporary and real keys, and
 * completes the scope. The context is created lazily and shared by every query and write of one
 * instance.
 */
#pragma warning disable 1573, 1591
#region Generated Code

namespace Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada {
    using System;
    using System.Collections;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCfopOperacaoEntradaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class CfopOperacaoEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialisation, authorization
        /// context and proxy setting run once per instance.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Passed to the data context constructor on first use; the convenience constructors supply
        /// an empty string.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Shared by all instances; filled on first access to SecurityHelper and left null if the
        /// lookup throws.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Computed together with the context in the DbContext getter, so it reads false until that
        /// getter creates a context; a context passed to the constructor does not set it.
        /// </summary>
        private bool _hasGpeconControl;
        
        /// <summary>
        /// Either supplied to the constructor or created by the DbContext getter; Dispose and
        /// InvokeSaveChanges act on it only when it is set.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// Once true, the Insert, Update and Delete methods skip their explicit authorization check
        /// for the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
        
        [Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            get {
                // An exception from the lookup is swallowed, so the property returns null and the
                // next access tries again; CurrentIdBeltaro and CurrentIdGpEcon test for null
                // first.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {
                    }
                }
                return _securityHelper;
            }
        }
        
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        protected Beltaro.Federado.BM.BeltaroFederado DbContext {
            get {
                if ((_dbContext == null)) {
                    // The context receives the connection string and headers, and its command
                    // timeout is set to 180 seconds.
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180;
                    // Control applies only when IdGpecon is positive, and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) 
                                && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name of the assembly that defines the data context type,
        /// without creating a context.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get {
                return DbContext.Database;
            }
        }
        
        #region Constructors

        /// <summary>
        /// Each convenience constructor delegates to the three-argument constructor, passing an
        /// empty connection string or null for the parts it lacks.
        /// </summary>
        public CfopOperacaoEntradaDomainService() :
                this("", null, null) {
        }
        
        public CfopOperacaoEntradaDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        public CfopOperacaoEntradaDomainService(System.Collections.Generic.Dictionary<string, string> headers) :
                this("", null, headers) {
        }
        
        public CfopOperacaoEntradaDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers) :
                this("", dataContext, headers) {
        }
        
        #endregion Constructors
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Set by SaveEntities only around its Submit call, telling Submit whether to collect key
        /// mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; the same list instance is cleared at the
        /// start of every SaveEntities call, so a list returned earlier is emptied by the next
        /// call.
        /// </summary>
        private System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> _keyMappings = new System.Collections.Generic.List<Beltaro.Data.DataKeyMapping>();
        
        /// <summary>
        /// Holds the change set of the latest Submit for GetChangeSet, and keeps it after that
        /// submit ends.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed, disposed and reset to
        /// null by Submit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        
        /// <summary>
        /// Only stores its arguments; nothing reaches the database until DbContext is first read,
        /// and a passed-in context is used as is instead of being created.
        /// </summary>
        public CfopOperacaoEntradaDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries) {
            return this.SaveEntities(changeSetEntries, true);
        }
        
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list and skips
            // initialisation.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this.Initialize();
            _keyMappings.Clear();
            // The flag is cleared only after a Submit that returns; if Submit throws, it stays set
            // until the next SaveEntities call sets it again.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Counts by running the query's Count against the store.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query) {
            return query.Count();
        }
        
        public override void Initialize(DomainServiceContext context) {
            // Repeat calls are ignored, so the context passed first stays in effect.
            if ((_isInitialized 
                        != true)) {
                base.Initialize(context);
                // After the authorization context is built, proxy creation is turned off on the
                // context (creating it if needed), so queried entities are not dynamic proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        [Ignore()]
        public ChangeSet GetChangeSet() {
            // Returns the change set of the most recent Submit, or null before any.
            return this.currentChangeSet;
        }
        
        [Ignore()]
        protected bool InvokeSaveChanges() {
            try {
                // Saves only a context that already exists; with none created the call does
                // nothing and still returns true. Any failure is rethrown as DomainException
                // carrying the complete message under a fixed prefix.
                if ((_dbContext != null)) {
                    ((System.Data.Entity.DbContext)_dbContext).SaveChanges();
                }
            }
            catch (System.Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Disposes the context only when disposing and only if one was supplied or created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((_dbContext != null)) {
                    ((System.Data.Entity.DbContext)_dbContext).Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [Ignore()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM() {
            // Returns the lazily created context, so calling it creates one if needed.
            return this.DbContext;
        }
        
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            // Applies the change straight to the context without submitting or saving;
            // SaveCustomChanges saves it afterwards.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection) {
            // Returns 0 when no security helper could be loaded or when the helper returns null.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon() {
            // Same fallback as CurrentIdBeltaro: 0 without a helper or for a null result.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        [Ignore()]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            // Wraps the single change as entry 0 with member changes marked; the ChangeOperation
            // is converted to DomainOperation by its name, so a name missing from DomainOperation
            // makes Enum.Parse throw.
            global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities = new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] {
                      new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()))
                      {HasMemberChanges = true} 
                    };

            // A null context falls back to the parameterless Initialize.
            if (context == null) 
                this.Initialize();
            else 
                this.Initialize(context);
            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(entities));
        }
        
        [Ignore()]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, System.Collections.Generic.List<Beltaro.Data.EntityChange> entityChanges) {
            
            // An empty list returns without initialising or submitting.
            if (entityChanges.Count == 0)
                return;

            System.Collections.Generic.List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> entities = new System.Collections.Generic.List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            // Entry ids follow list positions, so the third change gets id 2.
            for (int i = 0; i < entityChanges.Count; i++) {
                entities.Add( 
                    new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString()))
                      {HasMemberChanges = true} );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(entities));

        }
        
        [Ignore()]
        public void SaveCustomChanges() {
            // Saves whatever AddCustomChanges applied to the context; this runs outside Submit, so
            // no transaction scope is opened here.
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Always accepts; a false result would make Submit return false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Called by Submit just before base.Submit.
        /// </summary>
        private void OnSavingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }

        /// <summary>
        /// Called last by Submit, after the transaction scope is disposed.
        /// </summary>
        private void SaveMedia(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }
        
        /// <summary>
        /// Called by Submit after the scope is disposed and before SaveMedia.
        /// </summary>
        private void OnSavedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the
        /// context saves.
        /// </summary>
        private void OnTransactingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }

        /// <summary>
        /// Called by Submit after key mappings are built and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Returns the change set unchanged; Submit stores whatever this returns as the current
        /// change set.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet) {
            bool submited = false;
            try {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }
                
                // Maps each entity object to its key text as read before saving, so after the save
                // the pre-save key can be paired with the key the store assigned.
                var tempKeysTable = new System.Collections.Generic.Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        
                        // With no key properties, the entity's EntityUniqueKey property is read
                        // instead. Values are joined with ":::", so keys 3 and 7 give "3:::7".
                        System.Collections.Generic.List<string> keyProps = entry.Entity.GetType().GetKeyProperties();
                        if (keyProps.Count == 0)    
                            keyProps.Add("EntityUniqueKey");
                        
                        string key = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                        
                        // Entities with an empty key are left out of the table; adding the same
                        // entity object twice throws, and the catch below turns that into a
                        // DomainException.
                        if (!key.IsNullOrEmpty()) 
                            tempKeysTable.Add(entry.Entity, key);
                    }
                }
                
                this.OnSavingChanges(changeSet);
                
                // The base Submit dispatches each entry to the matching Insert, Update or Delete
                // method and then calls PersistChangeSet, which opens the transaction scope and
                // saves.
                submited = base.Submit(changeSet);

                // With errors in the change set, no keys are refreshed, no mappings are made and
                // the scope is not completed, so disposing it in finally rolls the transaction
                // back.
                if (!changeSet.HasError) { 
                    
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        // Inserted entities refresh their keys, so the key read below is the one
                        // the store assigned.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        
                        // Only entities whose pre-save key was recorded get a mapping.
                        if (this._controlKeyMapping && tempKeysTable.ContainsKey(entry.Entity)) {
                            
                            Type entityType = entry.Entity.GetType();
                            System.Collections.Generic.List<string> keyProps = entityType.GetKeyProperties();
                            if (keyProps.Count == 0)
                                keyProps.Add("EntityUniqueKey");

                            string realKey = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!realKey.IsNullOrEmpty()) {
                                // For an insert, TempValue is the pre-save key and RealValue the
                                // saved one, so a key read as "0" before and "58" after maps 0 to
                                // 58. An update maps the key to itself. A delete keeps the key as
                                // TempValue with a null RealValue.
                                this._keyMappings.Add( 
                                            new Beltaro.Data.DataKeyMapping {
                                                EntityTypeName = entityType.FullName,
                                                RealValue = (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : realKey),
                                                TempValue = (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (string)tempKeysTable[entry.Entity] : realKey)
                                            });
                            }

                        }
                         
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    
                    // A SQLite provider saves without a scope, so the field may be null here.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
                
            }
            catch (Exception ex) {
                // The rethrown exception keeps the message and inner exception of the caught one,
                // not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on every exit from the try, disposing an uncompleted scope so its work is
                // rolled back.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These two run after the scope is gone, including after a submit whose change set has
            // errors, but not after an exception.
            this.OnSavedChanges(changeSet);
            
            this.SaveMedia(changeSet);
            
            return submited;
        }
         
        protected override bool PersistChangeSet() {
            // A provider named SQLite gets no scope. Any other provider gets a Required scope at
            // ReadCommitted, which joins an ambient transaction if one exists.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite" ? null :
                                     new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, 
                                                                               new System.Transactions.TransactionOptions() {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            
            this.OnTransactingChanges(base.ChangeSet);
            
            // The save result becomes the persist result; failures surface as DomainException from
            // InvokeSaveChanges.
            bool retorno = InvokeSaveChanges(); 

            return retorno;
        }        
        
        [Ignore()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao() {
            // Empty arguments build an unfiltered query over every row.
            return GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes an empty property value, so only the serialized search filters the rows.
            return GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            // A serialized search is restored as given; otherwise a new one targets the
            // LCF_CODIGO_FISCAL_OPERACAO entity set with no expressions.
            Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : 
                                                    new Beltaro.Tools.EntitySearch { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
            
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
            
            // A value is deserialised only when both a property name and its serialized value are
            // given.
            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()) {
                // An existing expression is joined to the new field test with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
                
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" compares with Like and any other value with ==, so
                // "51%" matches values starting with 51, while 51 must match exactly.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, ((propertyValue != null && propertyValue is System.String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, propertyValue));
            }
            
            string filterExpression = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0) {
                System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names are rewritten against the lookup type before the search becomes a
                // filter string and a parameter list.
                var entitySearchListToQuery = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true); 

                entitySearchListToQuery.GetEntityQueryExpression(ref filterExpression, parameters);
            }
            
            // With no expressions the filter is "true", which keeps every row.
            if (filterExpression.IsNullOrEmpty())
                    filterExpression = "true";

            
            // Maps each row to the lookup's code, description and id; the result is a query that
            // runs only when enumerated.
            var queryResult = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filterExpression, parameters.ToArray()).Select(entity => 
                new LookUpLcfCodigoFiscalOperacao() {CodCfop = entity.COD_CFOP, DescCfop = entity.DESC_CFOP, IdCfop = entity.ID_CFOP});


            return queryResult;
        }
        
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
            // Empty arguments build an unfiltered query over every row.
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            // Same flow as the LCF_CODIGO_FISCAL_OPERACAO lookup, here over
            // LCF_OPERACAO_FINALIDADE: deserialise or create the search, then optionally add one
            // field test.
            Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : 
                                                    new Beltaro.Tools.EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            
            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
                
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, propertyName));
                // As in the other lookup, a string containing "%" selects Like, and anything else
                // selects ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, ((propertyValue != null && propertyValue is System.String && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, propertyValue));
            }
            
            string filterExpression = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0) {
                System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);
                var entitySearchListToQuery = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade), true); 

                entitySearchListToQuery.GetEntityQueryExpression(ref filterExpression, parameters);
            }
            
            if (filterExpression.IsNullOrEmpty())
                    filterExpression = "true";

            
            // Projects the description, id and Inativo flag of each row, without executing the
            // query yet.
            var queryResult = DbContext.LCF_OPERACAO_FINALIDADE.Where(filterExpression, parameters.ToArray()).Select(entity => 
                new LookUpLcfOperacaoFinalidade() {DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, Inativo = entity.INATIVO});


            return queryResult;
        }
        
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to EntityFilterHelper with this service's context, creating that context
            // if needed.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serialises the list built by GetMetaDataObject, which is empty for an unrecognised
            // entity name.
            return Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> entitiesMetaData = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // Only the full name of LcfCfopOperacaoEntrada adds an entry, whose properties come
            // from GetFunctionalPoints with forceAll; any other name yields an empty list.
            switch (entityName) {
                case ("Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada"):
                    entitiesMetaData.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {
                            ClassName = "LcfCfopOperacaoEntrada",
                            NameSpace = "Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada",
                            HasQuickSearch = false,
                            ParentClassName = null,
                            DisplayName = "LcfCfopOperacaoEntrada",
                            ClearMethodName = "ClearLcfCfopOperacaoEntrada",
                            QueryMethodName = "GetPagedLcfCfopOperacaoEntrada",
                            CountingMethodName = "GetLcfCfopOperacaoEntradaCounting",
                            EdmEntityName = ((typeof(LcfCfopOperacaoEntrada)).GetFunctionalPointOfType("EdmEntityName")),
                            Properties = ((typeof(LcfCfopOperacaoEntrada)).GetFunctionalPoints(false, forceAll))
                            
                });
                break;
            }
            return entitiesMetaData;
        }
        
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            // Returns a pair made of a client name and the text of the matching embedded resource,
            // chosen by erp.
            if (erp) {
                return new string[] {
                        "AdmRegraFederado_ClientErpDataDomainsFactory", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
            else {
                return new string[] {
                        "AdmRegraFederado_MobileDataDomains", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
        }
        
        [Ignore()]
        public string[] GetClientService(bool erp) {
            // Same pair shape as GetClientDomains, for the service resource.
            if (erp) {
                return new string[] {
                        "AdmRegraFederado_CfopOperacaoEntradaClientErpService", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CfopOperacaoEntradaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
            else {
                return new string[] {
                        "AdmRegraFederado_cfopOperacaoEntradaService", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.cfopOperacaoEntradaService.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Both branches return an empty array, whatever the entity name.
            if (erp) {
                            return new string[] {
                                    };
            }
            else {
                            return new string[] {
                                    };
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                            return new string[] {
                                    };
            }
            else {
                            return new string[] {
                                    };
            }
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<LcfCfopOperacaoEntrada> ClearLcfCfopOperacaoEntrada() {
            // Returns a list holding one new, unpopulated entity.
            System.Collections.Generic.List<LcfCfopOperacaoEntrada> clearLcfCfopOperacaoEntrada = new System.Collections.Generic.List<LcfCfopOperacaoEntrada>();
            
            clearLcfCfopOperacaoEntrada.Add(new LcfCfopOperacaoEntrada());
            
            return clearLcfCfopOperacaoEntrada;
        }
        
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            var listaExcl = new System.Collections.Generic.List<string>();
            // For each of the two columns the context lists as filtering-disabled, adds its
            // property form and its table.column form, each prefixed with the class name and "|".
            // With no disabled columns the list is empty.
            var excludedFilters = this.GetEDM().GetFilteringDisabledList("LCF_CFOP_OPERACAO_ENTRADA");
            if (excludedFilters.Length != 0) {
                if (excludedFilters.Contains("LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERACAO_ENTRADA")) {
                    listaExcl.Add("LcfCfopOperacaoEntrada|DescCfopOperacaoEntrada");
                    listaExcl.Add("LcfCfopOperacaoEntrada|LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERACAO_ENTRADA");
                }
                if (excludedFilters.Contains("LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPERACAO_ENTRADA")) {
                    listaExcl.Add("LcfCfopOperacaoEntrada|IdCfopOperacaoEntrada");
                    listaExcl.Add("LcfCfopOperacaoEntrada|LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPERACAO_ENTRADA");
                }
            }
            return listaExcl;
        }
        
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the search definition in the web cache under the Guid's text; the other
            // arguments go to WebCacheHelper as they stand.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        [Ignore()]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearchId(Guid entitySearchId) {
            // A missing entry or a non-string value yields null, which is passed on as the search
            // definition.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfCfopOperacaoEntradaByEntitySearch(searchDefinition, "");
        }
        
        [Ignore()]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache read as the method above, handed to the query without associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [Ignore()]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByExample(LcfCfopOperacaoEntrada entity) {
            // Turns the example entity into a search list and serialises it, so it follows the
            // same path as a serialized search.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfCfopOperacaoEntradaByEntitySearch(searchDefinition, "");
        }
        
        [Ignore()]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByExampleNoAssociations(LcfCfopOperacaoEntrada entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [Ignore()]
        public LcfCfopOperacaoEntrada GetLcfCfopOperacaoEntradaByKey(int idCfopOperacaoEntrada) {
            // Builds the single test IdCfopOperacaoEntrada == key, serialises it and runs it
            // without associations; if no row matches, FirstOrDefault returns null.
            var searchDefinition = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
             
            Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("LcfCfopOperacaoEntrada");
            
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdCfopOperacaoEntrada"));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idCfopOperacaoEntrada));
            
            searchDefinition.Add(entitySearch);
            
            string searchDefinitionString = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchDefinition);

            return this.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(searchDefinitionString, "").Select(r => r).FirstOrDefault();
        }
        
        [Update()]
        [LcfCfopOperacaoEntradaUpdateCustomAuthorizationAutoAttribute()]
        public void UpdateLcfCfopOperacaoEntrada(LcfCfopOperacaoEntrada entity) {
            // A check already passed on this instance is not repeated. Otherwise the attribute's
            // Authorize runs here, unless this method is the operation being dispatched with an
            // authorization context, where the attribute on the method covers it.
            if ((this.IsSecure != true)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "UpdateLcfCfopOperacaoEntrada")))))
                {
	                global::System.ComponentModel.DataAnnotations.AuthorizationResult result = new LcfCfopOperacaoEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
	                // Any result other than Allowed stops the update with its error message before
	                // anything reaches the context.
	                if ((result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
	                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    
                    // Marks the instance so later Insert, Update and Delete calls skip the check.
                    this.IsSecure = true;
                }
            }
            // Applies the entity to the context with no original; the save happens later, in
            // PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [LcfCfopOperacaoEntradaInsertCustomAuthorizationAutoAttribute()]
        public void InsertLcfCfopOperacaoEntrada(LcfCfopOperacaoEntrada entity) {
            // Same authorization rule as UpdateLcfCfopOperacaoEntrada, matched against this
            // operation's name.
            if ((this.IsSecure != true)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "InsertLcfCfopOperacaoEntrada")))))
                {
	                global::System.ComponentModel.DataAnnotations.AuthorizationResult result = new LcfCfopOperacaoEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
	                if ((result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
	                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    
                    this.IsSecure = true;
                }
            }
            // Applies the insert to the context only; the store key is read back by RefreshKeys
            // after Submit saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [LcfCfopOperacaoEntradaDeleteCustomAuthorizationAutoAttribute()]
        public void DeleteLcfCfopOperacaoEntrada(LcfCfopOperacaoEntrada entity) {
            // Same authorization rule as the update and insert methods, matched against this
            // operation's name.
            if ((this.IsSecure != true)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "DeleteLcfCfopOperacaoEntrada")))))
                {
	                global::System.ComponentModel.DataAnnotations.AuthorizationResult result = new LcfCfopOperacaoEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
	                if ((result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
	                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    
                    this.IsSecure = true;
                }
            }
            // Applies the delete to the context only; the row is removed when the context saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}

#endregion Generated Code
#pragma warning restore 1573, 1591
