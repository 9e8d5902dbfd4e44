/*
 * Serves inventory-collection data to clients, writes client change sets through an Entity
 * Framework context, and builds filtered lookup queries. Submit prunes the change set, optionally
 * records key values before saving, and runs the StkColeta saving hooks. It then calls the base
 * Submit, which reaches PersistChangeSet; that opens a transaction scope (except on SQLite) and
 * saves the lazily created context. Back in Submit the scope is completed on success and always
 * disposed, after which the saved hooks run. SaveEntities and Submit share the key-mapping flag
 * and list, and PersistChangeSet hands the transaction scope to Submit through a field.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewColetaInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext {

        #region Domain Service Data
        /// <summary>
        /// Guards Initialize(context) so base initialization, the authorization context and the
        /// proxy setting are applied only once per instance.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Read only when the context is created lazily; the parameterless and header-only
        /// constructors leave it empty.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Shared by all instances and resolved by name on first use. If resolution throws, the
        /// error is swallowed and the field stays null, so the next access tries again; the
        /// Current* helpers fall back to zero or an empty array in that case.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper = null;
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            get {
                if(_securityHelper == null) {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }  
                    catch {
                    }
                }

                return _securityHelper;
            }
        }
        #endregion
        
        private bool _hasGpeconControl;
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }

        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Creates the context on first access when none was passed to the constructor; the 180
        /// second command timeout is set only on contexts built here.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if(_dbContext == null) {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Worked only when the context is created here. With a context passed to the
                    // constructor, HasGpeconControl stays false. True needs IdGpecon > 0 and
                    // either a user who is not multi-gpecon or IdGpecon different from IdBeltaro.
                    // For example, a multi-gpecon user with IdGpecon 3 and IdBeltaro 3 gets false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name of the assembly that holds the model context type.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get { return DbContext.Database; }
        }
        
        /// <summary>
        /// All constructors chain to the three-argument one, defaulting to an empty connection
        /// string and null context and headers.
        /// </summary>
        public ColetaInventarioDomainService(): this("", null, null) {
        }
        
        public ColetaInventarioDomainService(string connectionString): this(connectionString, null, null) {
        }
        
        public ColetaInventarioDomainService(Dictionary<string, string> headers): this("", null, headers) {
        }
        
        public ColetaInventarioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers): this("", dataContext, headers) {
        }
        
        public ColetaInventarioDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            Headers = headers;
            // A context passed in is used as is and is disposed by Dispose like one created here.
            _dbContext = dataContext;
        }

        #region Metadata conditions
        private bool[] _trueMetaCondition = new bool[] {
                    true
        };
        
        private bool[] _falseMetaCondition = new bool[] {
        };
        #endregion

        #region Dynamic Persist Types
        /// <summary>
        /// Read by Submit to decide whether to record key mappings; SaveEntities sets it around its
        /// Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call, which returns this same list instance,
        /// so a later call clears the list an earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Key mapping is recorded by default.
            return this.SaveEntities(changeSetEntries, true);
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list yields null rather than an empty mapping list.
            if(changeSetEntries.Count == 0)
                return null;
                
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// Counts by running the query's own Count against the data source.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        #region Custom Persist

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving from the latest Submit, so
        /// GetChangeSet returns the pruned set, not the one passed in.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Set by PersistChangeSet during base.Submit, completed by Submit only when the change set
        /// has no errors, and disposed and cleared in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            try {
                if(_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch(Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }
        
        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Release managed resources
                if(_dbContext != null) {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
            return DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or reports no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if(SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        private int CurrentIdGpEcon() {
            if(SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        /// <summary>
        /// Returns an empty array when the helper is unavailable or reports null.
        /// </summary>
        private int[] CurrentIdFiliais() {
            if(SecurityHelper.IsNull())
                return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[]{ };
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            var ChangeSetEntries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            if(context.IsNull())
                this.Initialize();
            else 
                this.Initialize(context);

            this.Submit(new ChangeSet(ChangeSetEntries));
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if(entityChanges.Count == 0)
                return;

            var ChangeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++) {
            	ChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            
            if(context.IsNull())
                this.Initialize();
            else 
                this.Initialize(context);

            this.Submit(new ChangeSet(ChangeSetEntries));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Always passes, so Submit never returns false at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {return true;}
        
        /// <summary>
        /// Runs before base.Submit, letting each StkColeta in the set act with its current
        /// operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) 
        {
            foreach(var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkColeta)) {
                (entry.Entity as StkColeta).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet) 
        {
            foreach(var entry in changeSet.ChangeSetEntries) {
            }
        }
        
        /// <summary>
        /// Called after the transaction scope is closed and even when the change set has errors; it
        /// is skipped only if Submit threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) 
        {
            foreach(var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkColeta)) {
                (entry.Entity as StkColeta).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Prunes the change set before saving. Only entries whose runtime type name matches
        /// exactly (not subclasses) and that carry no associations or original associations are
        /// touched. StkColeta entries run their own adjustment, which reports whether it changed
        /// anything; StkColetaItem and both log entity entries with an operation are set to None.
        /// For example, one StkColeta insert plus two bare StkColetaItem inserts leaves a rebuilt
        /// set with the StkColeta entry only, unless its adjustment also set it to None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
        	bool changesMade = false;

            // ToList snapshots the matches so entries can be changed while iterating.
            var entitiesToUpdate = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkColeta && e.Entity.GetType().Name == "StkColeta" && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach(var entry in entitiesToUpdate)
                if((entry.Entity as StkColeta).AdjustHierarchyForSaving(entry, changeSet))
                    if(!changesMade) 
                        changesMade = true;
            entitiesToUpdate = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkColetaItem && e.Entity.GetType().Name == "StkColetaItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach(var entry in entitiesToUpdate) {
                entry.Operation = DomainOperation.None;
                
                if(!changesMade) 
                    changesMade = true;
            }
            entitiesToUpdate = changeSet.ChangeSetEntries.Where(e => (e.Entity is AdtLogOcorrencia && e.Entity.GetType().Name == "AdtLogOcorrencia" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach(var entry in entitiesToUpdate) {
                entry.Operation = DomainOperation.None;
                
                if(!changesMade) 
                    changesMade = true;
            }
            entitiesToUpdate = changeSet.ChangeSetEntries.Where(e => (e.Entity is AdtLogOcorrenciaDetalhe && e.Entity.GetType().Name == "AdtLogOcorrenciaDetalhe" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach(var entry in entitiesToUpdate) {
                entry.Operation = DomainOperation.None;
                
                if(!changesMade) 
                    changesMade = true;
            }

            // The rebuild drops every None entry, including any that were None before this method
            // ran; with no changes the original set is returned unchanged.
            if(changesMade)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        
		/// <summary>
		/// Orchestrates the save pipeline; see the overview for the order. Any exception is
		/// rethrown as a DomainException, and the saved hooks and SaveMedia then do not run.
		/// </summary>
		public override bool Submit(ChangeSet changeSet) {
            bool submitOk = false;
            try 
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if(!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity instance, holding each entity's key string before saving; Add
                // throws if the same instance appears twice.
                Dictionary<object, object> tempKeyRef = new Dictionary<object, object>();
                
                if(_controlKeyMapping) {
                    foreach(var entry in changeSet.ChangeSetEntries) {
                        // Entities with no key properties fall back to their EntityUniqueKey
                        // property. Values are joined with ":::", e.g. keys 5 and 7 give "5:::7".
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if(keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
    
                        string curKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());
    
                        // Entities whose joined key is empty get no mapping.
                        if(!curKeyValue.IsNullOrEmpty())
                            tempKeyRef.Add(entry.Entity, curKeyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // The base Submit reaches PersistChangeSet, which sets transactionScope before the
                // context is saved.
                submitOk = base.Submit(changeSet);
                // On error, keys are not refreshed, no mappings are added and the scope is
                // disposed without Complete, so the transaction is not committed.
                if(!changeSet.HasError) {
                    foreach(var entry in changeSet.ChangeSetEntries) {
                        // Inserted entities refresh their keys so generated values are read back
                        // before mapping.
                        if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();
                        
                        if(_controlKeyMapping && tempKeyRef.ContainsKey(entry.Entity)) {
                            Type entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if(keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
    
                            // Recomputes the key after saving. For an insert with temporary key -1
                            // saved as 42, TempValue is "-1" and RealValue "42"; updates get the
                            // same current value in both; deletes get a null RealValue.
                            string curKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());

                            if(!curKeyValue.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping() { 
                                    EntityTypeName = entityType.FullName, 
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : curKeyValue, 
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyRef[entry.Entity] : curKeyValue
                                });
                        }
                    }
                    
                    OnTransactedChanges(changeSet);

                    if(!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rewraps with the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on success, error and exception alike; clearing the field leaves no scope
                // carried into the next Submit.
                if(!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return submitOk;
        }
        
        protected override bool PersistChangeSet() {
            // SQLite gets no transaction scope; other providers join or start an ambient
            // transaction with ReadCommitted isolation. Calling GetEDM here ensures the context
            // exists, so InvokeSaveChanges does save.
            transactionScope = ((GetEDM().ProviderName == "SQLite") ? 
                null :
                new TransactionScope(
                    TransactionScopeOption.Required,
                    new TransactionOptions() {
                        IsolationLevel = IsolationLevel.ReadCommitted
                    }
                )
            );
            
            OnTransactingChanges(ChangeSet);
            bool okSubmit = InvokeSaveChanges();

            return okSubmit;
        }
        
        #endregion

        
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo() {
            // Empty arguments mean no field filter and a default search, so all rows are returned.
            return GetLookUpMvdDocumentoTipo(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Only the serialized search filters; no single-field value is added.
            return GetLookUpMvdDocumentoTipo(propertyName, String.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A missing search falls back to a new one naming the source table.
            var entitySearch = ((!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : 
                new Beltaro.Tools.EntitySearch() {
                    EdmEntityName = "MVD_DOCUMENTO_TIPO"
                }
            );
            
            // Overwritten on every call, including deserialized searches.
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            // A field filter is built only when both the property name and its serialized value
            // are present.
            object propertyValue = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if(!propertyValue.IsNullOrEmpty()) {
                // Joins the new field test to existing expressions with a logical and.
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like, anything else equality; e.g. "ABC%" gives
                // Like and 5 gives ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (((propertyValue is string) && (propertyValue as string).Contains("%"))) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }
            
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var expression = new List<Beltaro.Tools.EntitySearch>();
                expression.Add(entitySearch);

                // Field names are mapped to data keys for the lookup type, then turned into a
                // where clause string with ObjectParameter values.
                List<Beltaro.Tools.EntitySearch> expressionReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(expression, typeof(LookUpMvdDocumentoTipo));
                DbContextExtensions.GetEntityQueryExpression(expressionReplaced, ref whereClause, parameters);
            }
            
            // With no expressions the filter is the literal "true", matching every row.
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // The projection is deferred; nothing runs until the caller enumerates the query.
            var query = (from entity in DbContext.MVD_DOCUMENTO_TIPO.Where(whereClause, parameters.ToArray()) select new LookUpMvdDocumentoTipo() {
                
                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO
            });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Same filter building as the document-type lookup, against the store table.
            var entitySearch = ((!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : 
                new Beltaro.Tools.EntitySearch() {
                    EdmEntityName = "LJV_LOJA"
                }
            );
            
            entitySearch.EntityName = "LookUpLjvLoja";
            object propertyValue = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if(!propertyValue.IsNullOrEmpty()) {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (((propertyValue is string) && (propertyValue as string).Contains("%"))) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }
            
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if(entitySearch.Expressions.Count > 0) {
                var expression = new List<Beltaro.Tools.EntitySearch>();
                expression.Add(entitySearch);

                List<Beltaro.Tools.EntitySearch> expressionReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(expression, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(expressionReplaced, ref whereClause, parameters);
            }
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // Related ids and descriptions come through navigation properties of each store row.
            var query = (from entity in DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()) select new LookUpLjvLoja() {
                
                CodLoja = entity.COD_LOJA,
                
                DescLoja = entity.DESC_LOJA,
                
                IdLoja = entity.ID_LOJA,
                
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                
                IdGpeconLoja = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                
                DescGrupoEconomicoLoja = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                
                IdLjvCanalVenda = entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA
            });

            // When the requested property is IdBandeiraRede, every other field is blanked and
            // Distinct leaves one row per network id; e.g. three stores in two networks yield two
            // rows.
            if(propertyName.InList(
new[] {
                "IdBandeiraRede"
})
)
                query = query.Select(r => new LookUpLjvLoja() {
                CodLoja = "",
        
                DescLoja = "",
        
                IdLoja = 0,
        
                IdBandeiraRede = r.IdBandeiraRede,
        
                IdGpeconLoja = 0,
        
                DescGrupoEconomicoLoja = "",
        
                IdLjvCanalVenda = 0
}).Distinct();
            
            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra() {
            // Delegates with empty property name, value and serialized search.
            return GetLookUpPrdSkuCodigoBarra(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Delegates with the given search and no single-field value.
            return GetLookUpPrdSkuCodigoBarra(propertyName, String.Empty, serializedEntitySearch);
        }
    }
}
