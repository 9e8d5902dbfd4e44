/*
 * Exposes the multimedia product entities through a WCF RIA Services domain service and persists
 * client change sets into the BeltaroOperacional Entity Framework context. Change sets come in
 * through SaveEntities, SubmitData or a direct Submit call, and all of these end in the overridden
 * Submit. Submit records the entity keys, runs the base pipeline, and the base pipeline calls
 * PersistChangeSet, which opens a TransactionScope that Submit later completes or disposes. When
 * key mapping is switched on, Submit pairs each entity's key before the save with its key after it
 * and collects the pairs in _keyMappings. The class also serves metadata, client resources and
 * blank entity templates named by that metadata.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia {
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewMultimidiaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Set by Initialize(context) so the base initialisation and the context option setup run
        /// only once per instance.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the context is created lazily; the
        /// short constructors pass an empty string.
        /// </summary>
        private string connectionString;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs its Submit, and only when that call asked for key
        /// mapping; Submit reads it to decide whether to record keys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Collects temporary-to-real key pairs during Submit. SaveEntities clears this same list
        /// and returns it, so a list it returned earlier is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private static ISecurityHelper _securityHelper;
        bool _hasGpeconControl = false;
        /// <summary>
        /// The change set last passed through Submit after AdjustHierarchyForSaving, exposed by
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit; it stays null for
        /// SQLite providers.
        /// </summary>
        private TransactionScope transactionScope = null;
                
        public bool IsSecure {get; set;}

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name on first use. A failed lookup is swallowed and leaves the
        /// field null, so every later access tries again and the Current* helpers fall back to
        /// defaults.
        /// </summary>
        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Stays false until the DbContext getter has created a context, and it is never set when a
        /// context was passed into the constructor.
        /// </summary>
        public bool HasGpeconControl {
            get { return _hasGpeconControl; }
        }

        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Creates the context on first access with the connection string and headers, and gives
        /// its commands a 180-second timeout.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if (_dbContext == null) {
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on when IdGpecon > 0 and either the user is not
                    // multi-gpecon or IdGpecon differs from IdBeltaro. Example: multi-gpecon user,
                    // IdGpecon 5, IdBeltaro 5 gives false; IdBeltaro 3 would give true.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Gives the full display name of the assembly that defines the model context type.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        public System.Data.Entity.Database Database {
            get { return DbContext.Database; }
        }
        
        /// <summary>
        /// All constructors chain to the four-argument one; a null dataContext defers creation to
        /// the DbContext getter.
        /// </summary>
        public MultimidiaDomainService()
            : this("", null, null) { }

        public MultimidiaDomainService(string connectionString)
            : this(connectionString, null, null) { }

        public MultimidiaDomainService(Dictionary<string, string> headers)
            : this("", null, headers) { }

        public MultimidiaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) { }

        /// <summary>
        /// A supplied dataContext is used as is, so the timeout and gpecon setup in the lazy getter
        /// are skipped for it.
        /// </summary>
        public MultimidiaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers){
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping enabled.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialised or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Clearing before the submit keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Reset after the submit so later Submit calls from other entry points do not record
            // keys.
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Runs the count against the query provider at once.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        /// <summary>
        /// Guarded so repeated calls, such as SubmitData on an already initialised service, do not
        /// re-run base initialisation.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                // Reading DbContext here creates the context if needed. Turning off proxy creation
                // makes Entity Framework return plain entity instances instead of
                // runtime-generated proxy subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Does nothing when no context was ever created, and still returns true. Any save failure
        /// is rethrown as a DomainException carrying the full message chain.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges() {
            try {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            } catch(Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));                
            }
            return true;
        }

        /// <summary>
        /// The context is disposed even when it was passed in through a constructor, so callers
        /// should not keep using it afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the lazily created context, building it on first call.
        /// </summary>
        [IgnoreAttribute]
        public BeltaroOperacional GetEDM() {
            return this.DbContext;
        }
        
        /// <summary>
        /// Applies the entity pair to the context through ApplyChanges without submitting;
        /// SaveCustomChanges then saves the context.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        #region Declarações LOCAIS
        /// <summary>
        /// Returns 0 when the helper is missing or returns no id.
        /// </summary>
        int CurrentIdBeltaro(string connection) {            
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        int CurrentIdGpEcon() {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(this.Headers) ??  0;
        }

        /// <summary>
        /// Returns an empty array instead of null when the helper or its answer is missing.
        /// </summary>
        int[] CurrentIdFiliais() {
            return SecurityHelper.IsNull() ? new int[] { } : SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { };
        }
        #endregion

        #region Métodos que suportam a utilização dos Data Services Nativos

        /// <summary>
        /// Wraps one entity change as a single change set entry with id 0 and sends it through
        /// Submit.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // The operation is converted by enum name, so ChangeOperation names must exist in
            // DomainOperation or Enum.Parse throws. HasMemberChanges is forced true so the base
            // pipeline treats the entry as modified.
            ChangeSetEntry[] changeSet = new ChangeSetEntry[1] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
                { HasMemberChanges =  true
                }};
            // With no context, initialisation goes through the parameterless Initialize instead of
            // the guarded override.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            Submit(new ChangeSet(changeSet));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before initialisation, so nothing is touched.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            
            for(int i = 0; i < entityChanges.Count; i++) {
            // Each entry id is its list index, so ids are unique within the set; operations are
            // mapped by name as in the single-entity overload.
            changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                    {
                        HasMemberChanges = true
                    });
            }
            
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges applied, outside Submit and without a TransactionScope
        /// from this class.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges() {
            this.InvokeSaveChanges();
        }
        #endregion
        #region Metodos privados que suportam a funcionalidade dos Data Services de forma customizada

        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
            
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
            
        }

        private void OnTransactingChanges(ChangeSet changeSet) {

        }

        private void OnTransactedChanges(ChangeSet changeSet) {

        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        /// <summary>
        /// Overrideable method that is invoked at the point when <see cref="Submit"/> is
        /// initiated and an <see cref="ChangeSet"/> is passed in for processing.
        /// </summary>
        /// <param name="changeSet">Change set passed into Submit.</param>
        public override bool Submit(ChangeSet changeSet) {
            // result stays false if validation rejects the set or an exception is thrown.
            bool result = false;
            try {

                // The adjusted set replaces both the local and the stored copy, so later steps and
                // GetChangeSet see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before any save, and the finally block then finds no
                // scope to dispose.
                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }

                // Maps each entity object to its key text as it was before saving, which is the
                // temporary key for inserts.
                Dictionary<object, string> keyRef = new Dictionary<object, string>();
                if (_controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Key text is the entity's key property values joined with ":::". Entities
                        // without declared keys use the EntityUniqueKey property instead. Example:
                        // keys IdA=1 and IdB=2 give "1:::2".
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        string keyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // A single null key gives an empty string, so that entity gets no mapping.
                        // Two null keys give ":::", which is kept.
                        if (!keyValues.IsNullOrEmpty()) {
                            // Dictionary.Add throws if the same entity object appears twice; the
                            // catch below turns that into a DomainException.
                            keyRef.Add(entry.Entity, keyValues);
                        }
                    }
                }
                               
                OnSavingChanges(changeSet);

                // The base pipeline calls PersistChangeSet, which opens the transaction scope and
                // saves the context.
                result = base.Submit(changeSet);

                // Key refresh, mapping, the transacted hook and the commit all run only when the
                // base pipeline reported no errors.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities are refreshed first so the key read below picks up
                        // whatever values RefreshKeys sets.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
                        // Only entities captured before the save get a mapping, so entries skipped
                        // for empty key text stay unmapped.
                        if (_controlKeyMapping && keyRef.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyProperties = type.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            // Example: an insert keyed Id=-3 before the save and Id=17 after gives
                            // TempValue "-3" and RealValue "17". An update maps its key to itself,
                            // and a delete gets RealValue null.
                            string keyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValues.IsNullOrEmpty()) {
                                _keyMappings.Add(new DataKeyMapping() {
                                    EntityTypeName = type.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValues),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyRef[entry.Entity] : keyValues)
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing the scope commits the work; without Complete, disposing the scope
                    // in finally rolls it back.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }
            } catch (Exception ex) {
                // The new DomainException keeps the message and the inner exception of the caught
                // one, but not the caught exception object itself.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs on success, error and early return, and clears the field so the next
                // PersistChangeSet starts a fresh scope.
                if (transactionScope != null) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope is disposed, so they are outside the transaction, and they
            // also run when the change set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet); 
            return result;
        }

        /// <summary>
        /// Called from base.Submit. The scope is stored in a field so Submit can complete or
        /// dispose it after the base pipeline returns.
        /// </summary>
        protected override bool PersistChangeSet() {  
            // A Required scope at ReadCommitted joins an ambient transaction if one exists;
            // providers named "SQLite" get no scope.
            transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }));
            OnTransactingChanges(this.ChangeSet);
            
            // Any failure surfaces as a DomainException and propagates through base.Submit to
            // Submit's catch.
            bool result = this.InvokeSaveChanges();
            
            return result;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper using this service's context, which is created if
        /// needed.
        /// </summary>
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serialises the descriptor list built by GetMetaDataObject into a string.
        /// </summary>
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // An entityName that matches none of the blocks returns an empty list.
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();
			
			// Each block adds one descriptor when InList accepts the name. The descriptor names
			// the Clear, GetPaged and Counting methods by convention and reads the EDM name and
			// properties from the entity type.
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidiaTabelaVarianteValor",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "DocMultimidiaTabelaVarianteValor",
					ClearMethodName = "ClearDocMultimidiaTabelaVarianteValor",
					QueryMethodName = "GetPagedDocMultimidiaTabelaVarianteValor",
					CountingMethodName = "GetDocMultimidiaTabelaVarianteValorCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidiaTabelaArtigo",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "DocMultimidiaTabelaArtigo",
					ClearMethodName = "ClearDocMultimidiaTabelaArtigo",
					QueryMethodName = "GetPagedDocMultimidiaTabelaArtigo",
					CountingMethodName = "GetDocMultimidiaTabelaArtigoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidiaTabelaSku",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "DocMultimidiaTabelaSku",
					ClearMethodName = "ClearDocMultimidiaTabelaSku",
					QueryMethodName = "GetPagedDocMultimidiaTabelaSku",
					CountingMethodName = "GetDocMultimidiaTabelaSkuCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "PrdArtigoVarianteValor",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "PrdArtigoVarianteValor",
					ClearMethodName = "ClearPrdArtigoVarianteValor",
					QueryMethodName = "GetPagedPrdArtigoVarianteValor",
					CountingMethodName = "GetPrdArtigoVarianteValorCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "PrdArtigo",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "PrdArtigo",
					ClearMethodName = "ClearPrdArtigo",
					QueryMethodName = "GetPagedPrdArtigo",
					CountingMethodName = "GetPrdArtigoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "PrdSkuProduto",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "PrdSkuProduto",
					ClearMethodName = "ClearPrdSkuProduto",
					QueryMethodName = "GetPagedPrdSkuProduto",
					CountingMethodName = "GetPrdSkuProdutoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "MultimidiaArtigo",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "MultimidiaArtigo",
					ClearMethodName = "ClearMultimidiaArtigo",
					QueryMethodName = "GetPagedMultimidiaArtigo",
					CountingMethodName = "GetMultimidiaArtigoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "MultimidiaSku",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "MultimidiaSku",
					ClearMethodName = "ClearMultimidiaSku",
					QueryMethodName = "GetPagedMultimidiaSku",
					CountingMethodName = "GetMultimidiaSkuCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "MultimidiaVarianteValor",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "MultimidiaVarianteValor",
					ClearMethodName = "ClearMultimidiaVarianteValor",
					QueryMethodName = "GetPagedMultimidiaVarianteValor",
					CountingMethodName = "GetMultimidiaVarianteValorCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor").GetFunctionalPoints(false, forceAll)
				});
			}
			
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja")) {
				entities.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "LjvLoteBancoLoja",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Multimidia",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvLoteBancoLoja",
					ClearMethodName = "ClearLjvLoteBancoLoja",
					QueryMethodName = "GetPagedLjvLoteBancoLoja",
					CountingMethodName = "GetLjvLoteBancoLojaCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
				});
			}
            // The list can hold several descriptors if InList accepts more than one of the tested
            // names.
            return entities;
        }
        
        /// <summary>
        /// Returns a pair of a client key and the text of an embedded resource of this assembly;
        /// erp picks which pair.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp){
            if (erp)
                return new string[] {
                    "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            else
                return new string[] {
                    "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
        }

        /// <summary>
        /// Same pairing as GetClientDomains, for the multimedia client service resource.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientService(bool erp) {
            if (erp)
                return new string[] {
                    "OperacionalLojaCarga_MultimidiaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MultimidiaClientErpService.res", Assembly.GetExecutingAssembly())
                };
            else
                return new string[] {
                    "OperacionalLojaCarga_multimidiaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.multimidiaService.res", Assembly.GetExecutingAssembly())
                };
        }
        
        /// <summary>
        /// Both branches return an empty array, so no factory is supplied for any entity.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp){
            if (erp)
                return new string[] {};
			else
			    return new string[] {};
        }
			
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp)
                return new string[] {};
            else
                return new string[] {};
        }

        /// <summary>
        /// Returns one freshly constructed entity; this is the method named by ClearMethodName for
        /// this type in GetMetaDataObject, and the three Clear methods below follow the same
        /// pattern.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<DocMultimidiaTabelaVarianteValor> ClearDocMultimidiaTabelaVarianteValor(){
            List<DocMultimidiaTabelaVarianteValor> result = new List<DocMultimidiaTabelaVarianteValor>();
            result.Add(new DocMultimidiaTabelaVarianteValor());
            return result;
        }
		
        [IgnoreAttribute]
        public IEnumerable<DocMultimidiaTabelaArtigo> ClearDocMultimidiaTabelaArtigo(){
            List<DocMultimidiaTabelaArtigo> result = new List<DocMultimidiaTabelaArtigo>();
            result.Add(new DocMultimidiaTabelaArtigo());
            return result;
        }
		
        [IgnoreAttribute]
        public IEnumerable<DocMultimidiaTabelaSku> ClearDocMultimidiaTabelaSku(){
            List<DocMultimidiaTabelaSku> result = new List<DocMultimidiaTabelaSku>();
            result.Add(new DocMultimidiaTabelaSku());
            return result;
        }
		
        [IgnoreAttribute]
        public IEnumerable<PrdArtigoVarianteValor> ClearPrdArtigoVarianteValor(){
            List<PrdArtigoVarianteValor> result = new List<PrdArtigoVarianteValor>();
            result.Add(new PrdArtigoVarianteValor());
            return result;
        }

        #endregion
    }
}
