/*
 * Exposes fiscal note headers, their line items and consolidated items, plus lookups for CFOP
 * codes and persons, as a domain service whose reads start from serialized search definitions.
 * Reads deserialize the search, drop excluded fields, turn the rest into a where clause with
 * parameters, and hand it to each entity type's OnSearchingReplacement; paged variants then sort
 * by key and slice. Writes run Submit, which trims the change set in AdjustHierarchyForSaving and
 * calls base.Submit. base.Submit in turn runs PersistChangeSet, which opens a transaction scope
 * and saves through the context; Submit then refreshes keys, records key mappings and completes
 * the scope. The instance holds shared state across calls: a lazily created context, the IsSecure
 * flag set by the first passing authorization check, and the transaction scope created by
 * PersistChangeSet and closed by Submit.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.Reflection;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    #region Domain Service

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsultaCFOPNotaFiscalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaCFOPNotaFiscalDomainService: DomainService, IDataServiceContext {

        #region Services Fields and Constructors

        /// <summary>
        /// Set to true by the first authorization check that passes outside the running service
        /// operation; from then on every query and change method on this instance skips its own
        /// check, including methods for other entity types and other operations. A caller may also
        /// set it directly, with the same effect.
        /// </summary>
        public bool IsSecure { get; set; }       
        /// <summary>
        /// Passed to the context constructor when DbContext builds the context; null when the
        /// instance was built with the default or connection-string constructor.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Guards Initialize, so a later call, for example from SubmitData with a host context,
        /// does not repeat base initialization or replace the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext creates the context itself; the empty string given by the
        /// default constructors is passed on unchanged.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        /// <summary>
        /// True only while SaveEntities runs Submit; it makes Submit capture each entity's key text
        /// before saving and compare it after.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when _controlKeyMapping is on, cleared at the start of each
        /// SaveEntities call, and returned from it as this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Either supplied to the constructor or created on the first DbContext read; Dispose
        /// disposes it in both cases.
        /// </summary>
        private BeltaroAdministrativo _dbContext = null;
        /// <summary>
        /// The change set Submit is working on, taken after AdjustHierarchyForSaving; GetChangeSet
        /// returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, completed by Submit only when the
        /// change set has no errors, and disposed and cleared in Submit's finally block; disposing
        /// a TransactionScope without Complete rolls the transaction back.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Security Helper
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            // The implementation is resolved by name on first access; if resolution throws, the
            // exception is dropped, the field stays null and the next access tries again, so every
            // caller must handle a null helper.
            get {
                if (_securityHelper == null)
                {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Stays false until DbContext creates the context itself; a context passed to the
        /// constructor never runs the computation that sets it.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Construtores de DataDomainService
        /// </summary>
        public ConsultaCFOPNotaFiscalDomainService(): this ("", null, null){            
        }

        /// <summary>
        /// Keeps the connection string for the lazily created context; no database work happens
        /// here.
        /// </summary>
        public ConsultaCFOPNotaFiscalDomainService(string connectionString): this (connectionString, null, null){            
        }

        public ConsultaCFOPNotaFiscalDomainService(Dictionary<string, string> headers): this ("", null, headers) {            
        }

        public ConsultaCFOPNotaFiscalDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers): this ("", dataContext, headers){            
        }

        /// <summary>
        /// Every other constructor ends here; it only stores the three values, and when dataContext
        /// is null the context is built later, on first DbContext access, from connectionString and
        /// headers.
        /// </summary>
        public ConsultaCFOPNotaFiscalDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers){            
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext =  dataContext;
        }
        /// <summary>
        /// Metodos asociados para a interface IDataServiceContext
        /// </summary>

        protected BeltaroAdministrativo DbContext {
            // Creates the context on first use with the stored connection string and headers, sets
            // a 180-second command timeout on its ObjectContext, and derives the Gpecon flag from
            // that same context; later reads return the cached instance.
            get{
                if (_dbContext == null) {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((IObjectContextAdapter) _dbContext).ObjectContext.CommandTimeout = 180;

                    // Gpecon control applies only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro. For example,
                    // multi-Gpecon with IdGpecon 5 and IdBeltaro 5 gives false, while IdBeltaro 3
                    // gives true. IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full assembly name of the model type, including version, culture and public
        /// key token.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet, because it goes through
        /// DbContext.
        /// </summary>
        public System.Data.Entity.Database Database {
            get{ return DbContext.Database; }
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Shortcut that always turns key mapping on.
            return SaveEntities(changeSetEntries, true);
        }
        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // Initializes the service without a host context, so Submit can run from server code
            // outside a request.
            ServiceExtensions.Initialize(this);
            _keyMappings.Clear();
            // Submit reads this flag; it is reset after Submit returns so other Submit paths skip
            // key mapping. Example: one inserted entity with temporary key -1 saved as 42 yields
            // one mapping with TempValue "-1" and RealValue "42".
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            // The caller receives the service's own field, so a later SaveEntities call on this
            // instance clears the list it holds.
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query){
            // Counts by running Count on the query; for a database-backed query this sends a count
            // query to the database.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            // Runs its body only once per instance. Reading DbContext to turn off proxy creation
            // also creates the context if needed, and without proxies the entities loaded
            // afterwards are plain instances of their own types, with no lazy-loading wrappers.
            if (!_isInitialized) {
                // Initialize the domain service with the specified context.
                base.Initialize(context);

                // Set up the authorization context.
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter) this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        /// <summary>
        /// Submit Support
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null until Submit has run; afterwards it holds the adjusted change set of the last
            // Submit, even after that call has finished.
            return currentChangeSet;
        }
        
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try {
                // When no context has been created yet there is nothing to save, and the method
                // still returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            } catch (Exception ex) {
                // Any save error is rethrown as a DomainException whose message is built from the
                // whole exception chain, with this text as its prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Only ever returns true; failure is reported through the exception above.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // A context supplied to the constructor is disposed here as well, so its owner must
            // not use it after disposing this service.
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroAdministrativo GetEDM()
        {
            // Returns the same instance as DbContext and creates it if it does not exist yet.
            return this.DbContext;
        }

        /// <summary>
        /// Método para adicionar as atualizações de entidades extensões.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change with its original values to the context; nothing reaches the
            // database until SaveChanges runs through Submit or SaveCustomChanges.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }
        
        private int CurrentIdBeltaro(string connection)
        {
            return ObjectExtension.IsNull(SecurityHelper) ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

		private int CurrentIdGpEcon()
        {
			return ObjectExtension.IsNull(SecurityHelper) ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}
		
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by name, so every name used must also exist
            // in DomainOperation or Enum.Parse throws ArgumentException; for example
            // ChangeOperation.Update becomes DomainOperation.Update. HasMemberChanges marks the
            // entry as modified.
            ChangeSetEntry[] changes = { new ChangeSetEntry() { Entity = changedEntity, Operation = (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()), Original = originalEntity, HasMemberChanges = true } };

            // Without a host context the service initializes itself; with one, Initialize runs and
            // does nothing when the instance is already initialized.
            if (context == null) {
                ServiceExtensions.Initialize(this);
            }
            else {
                Initialize(context);
            }

            // Goes through the full Submit path, including the hierarchy adjustment, the
            // transaction scope and key refresh for inserts.
            Submit(new ChangeSet(changes));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++) {
                // Each entry's Id is its position, 0 to Count-1, so Ids are unique within this
                // change set; operations are mapped by name as in the single-entity overload.
                changes.Add(new ChangeSetEntry() { Id = i, Entity = entityChanges[i].Entity, Operation = (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()), Original = entityChanges[i].Original, HasMemberChanges = true });
            }

            if (context == null) {
                ServiceExtensions.Initialize(this);
            } else {
                Initialize(context);
            }

            Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Save Support
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the context; no transaction scope is opened on this
            // path, unlike PersistChangeSet.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) { }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Assembly expanding support
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet) { }
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Ajusta o changeset para uma hierarquia inferior que está sujando o change set
        /// </summary>
        /// <param name="changeSet"></param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // Turns true when any step below changes an entry or when a header asks for it; only
            // then is the change set rebuilt.
            bool adjustRequired = false;

			List<ChangeSetEntry> list = new List<ChangeSetEntry>();
					
			// Picks entries whose entity is of a type named exactly LnfNotaFiscal, since the name
			// check excludes subclasses with other names, and that carry no association data in
			// either direction.
			list = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscal && e.Entity.GetType().Name == "LnfNotaFiscal") &&
                                                         (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
			
            foreach (ChangeSetEntry cse in list) {
                // Each selected header decides for itself, through its own
                // AdjustHierarchyForSaving, whether a rebuild is needed; the entity receives the
                // whole change set along with its entry.
                if (((LnfNotaFiscal) cse.Entity).AdjustHierarchyForSaving(cse, changeSet)) {
                    adjustRequired = true;
                }
            }
			
						
			// Item entries that still have an operation and carry no association data are
			// neutralised: their Operation is set to None in place, which changes the
			// ChangeSetEntry objects shared with the incoming set.
			list = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalItem && e.Entity.GetType().Name == "LnfNotaFiscalItem") &&
                                                         (e.Operation != DomainOperation.None) && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
			
			foreach (ChangeSetEntry cse in list) {
				cse.Operation = DomainOperation.None;
                
                if (!adjustRequired) {
                    adjustRequired = true;
                }
			}
						
			// Consolidated items follow the same rule as the items above.
			list = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalItemConsolidado && e.Entity.GetType().Name == "LnfNotaFiscalItemConsolidado") &&
                                                         (e.Operation != DomainOperation.None) && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
			
			foreach (ChangeSetEntry cse in list) {
				cse.Operation = DomainOperation.None;
                
                if (!adjustRequired) {
                    adjustRequired = true;
                }
			}
			
			// The rebuild keeps every entry whose operation is not None, not only those touched
			// above. Example: one header update plus three item updates without associations
			// becomes a change set with just the header entry.
			if (adjustRequired)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			
			ChangeSet resultChangeSet = changeSet; 
			
			return resultChangeSet;
        }

        /// <summary>
        /// Method system for submit operations.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when an exception escapes before base.Submit returns.
            bool saved = false;

            try {
                // The adjusted set replaces the argument for everything below: the stored change
                // set, key capture, base.Submit, key mapping and the hooks.
                changeSet = AdjustHierarchyForSaving(changeSet);
                currentChangeSet = changeSet;

                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }
                // Maps each entity to its key text as it was before saving; for inserts this is
                // the temporary client-side key.
                Dictionary<object, object> editedKeys = new Dictionary<object, object>();
                

                if (_controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        
                        // Key properties come from the entity's type; a type without any falls
                        // back to a single EntityUniqueKey property.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::", so keys 7 and 3 give "7:::3"; when
                        // every key value renders as empty, the text is empty and the entity is
                        // left out of mapping.
                        string keyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if an equal entity is already a key, so the same
                        // entity appearing twice in the change set makes the submit fail.
                        if (!keyValues.IsNullOrEmpty())
                            editedKeys.Add(entry.Entity, keyValues);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit calls PersistChangeSet, which opens the transaction scope and saves
                // the pending context changes.
                saved = base.Submit(changeSet);

                // When the change set has errors nothing below runs: no key refresh, no mapping
                // and no Complete, so the finally block disposes the scope uncompleted and the
                // transaction rolls back.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities re-read their keys here, so database-generated values
                        // are on the objects before the mapping step reads them.
                        if ((entry.Entity is Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity) entry.Entity).RefreshKeys();
                        
                        // Only entities whose key text was captured before the save get a mapping.
                        if (_controlKeyMapping && editedKeys.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyProperties = type.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Recomputes the key text after saving, with the same separator and
                            // fallback property as before the save.
                            string keyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyValues.IsNullOrEmpty()) {
                                // Example: an insert with temporary key "-1" saved as 42 gives
                                // TempValue "-1" and RealValue "42"; an update keyed "42" gives
                                // "42" for both; a delete keyed "42" gives RealValue null and
                                // TempValue "42".
                                _keyMappings.Add(new DataKeyMapping() { 
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValues,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? editedKeys[entry.Entity].ToString() :  keyValues
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite or when PersistChangeSet never
                    // ran.
                    if (!transactionScope.IsNull()) 
                        transactionScope.Complete();
                }
            } catch (Exception ex) {
                // Any error, including the DomainException from saving, is rethrown as a new
                // DomainException with the caught exception's message and inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs on success and on failure; clearing the field keeps a later Submit from
                // touching an already disposed scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // These steps run after the scope is disposed, so they are outside the transaction,
            // and they are not reached when an exception was thrown above.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return saved;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction; any other provider gets a Required scope at
            // ReadCommitted, created before SaveChanges so the save enlists in it. The scope stays
            // open until Submit completes or disposes it.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Receives the framework's current change set, which is the adjusted set passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);

            // The result is true whenever the save returns; save errors arrive as the
            // DomainException thrown by InvokeSaveChanges.
            bool success = this.InvokeSaveChanges();

            return success;
        }
        #endregion

        #region Default-Domains

        /// <summary>
        /// Retorna o LookUp para a propriedade Cfop Id
        /// </summary>
        /// <returns> Retorna o LookUp para a propriedade Cfop Id</returns>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            // Empty arguments give the default search on the CFOP table with no expressions, so
            // the query returns every row.
            return this.GetLookUpLcfCodigoFiscalOperacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna o LookUp para a propriedade Cfop Id
        /// </summary>
        /// <param name="propertyName">Nome da Propriedade</param>
        /// <param name="serializedEntitySearch">Consulta em JSON em formato de string</param>
        /// <returns>Retorna o LookUp para a propriedade Cfop Id</returns>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Adds no single property filter; only the serialized search narrows the rows.
            return this.GetLookUpLcfCodigoFiscalOperacao(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna o LookUp para a propriedade Cfop Id
        /// </summary>
        /// <param name="propertyName">Nome da Propriedade</param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Retorna o LookUp para a propriedade Cfop Id</returns>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // A supplied search is deserialized and used as is; otherwise a fresh search bound to
            // the CFOP table is created.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };

            // The entity name is overwritten even for a supplied search, so field names are
            // resolved against the lookup type.
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";

            // A property filter needs both a name and a serialized value; if either is empty, no
            // extra condition is added.
            object propertyValueObject = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValueObject.IsNullOrEmpty()) {
                // Joins the new condition to existing ones with "&&" so both must hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing % is matched with Like and anything else with ==. Example:
                // property CodCfop with "51%" adds CodCfop Like "51%", while the number 5102 adds
                // CodCfop == 5102.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValueObject is string && ((string)propertyValueObject).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValueObject));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);


                // Field names are mapped for filtering on the lookup type, and the mapped search
                // is turned into a where clause text and its parameters.
                List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true);
                DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);
            }

            // With no conditions, "true" stands in as a where clause that keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred and runs only when enumerated, against this service's context,
            // so the service must still be alive at that point.
            var returnQuery = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereClause, classificadorFilterParams.ToArray()).Select(entity => new LookUpLcfCodigoFiscalOperacao {
                CodCfop = entity.COD_CFOP,
                DescCfop = entity.DESC_CFOP,
                IdCfop = entity.ID_CFOP
            });

            return returnQuery;
        }

        /// <summary>
        /// Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica
        /// </summary>
        /// <returns> Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Empty arguments give the default search on the person table with no expressions,
            // returning every person.
            return this.GetLookUpTbcPfj(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica
        /// </summary>
        /// <param name="propertyName">Nome da Propriedade</param>
        /// <param name="serializedEntitySearch">Consulta em JSON em formato de string</param>
        /// <returns>Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Only the serialized search filters; no single property value is added.
            return this.GetLookUpTbcPfj(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica
        /// </summary>
        /// <param name="propertyName">Nome da Propriedade</param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Retorna o LookUp para a propriedade Pessoa Fisica e Pessoa Juridica</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same steps as the CFOP lookup, applied to the TBC_PFJ table and the LookUpTbcPfj
            // type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };

            entitySearch.EntityName = "LookUpTbcPfj";

            object propertyValueObject = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValueObject.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Example: RazaoSocialNomeCompletoEmissor with "%LTDA%" becomes a Like condition;
                // a value without % becomes an equality.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValueObject is string && ((string)propertyValueObject).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValueObject));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);


                // Fields are resolved against LookUpTbcPfj before the where clause and parameters
                // are built.
                List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true);
                DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projects only code, id and full name, under the Emissor property names of the lookup
            // type; the query stays deferred.
            var returnQuery = DbContext.TBC_PFJ.Where(whereClause, classificadorFilterParams.ToArray()).Select(entity => new LookUpTbcPfj {
                CodigoPfjEmissor = entity.CODIGO_PFJ,
                IdPfjEmissor = entity.ID_PFJ,
                RazaoSocialNomeCompletoEmissor = entity.RAZAO_SOCIAL_NOME_COMPLETO
            });

            return returnQuery;
        }

        #endregion

        #region Metadata Support

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper with this service's context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Helper to return a reference definition for the entire hierarchy of BM.
        /// </summary>
        /// <param name="entityName">Nome da entidade que contem a propriedade de referencia.</param>
        /// <returns>
        /// Retorna a lista de propriedade de referencia bm em formato json.
        /// </returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject builds for the given entity name.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Helper to return a reference definition for the entire hierarchy of BM.
        /// </summary>
        /// <param name="entityName">Nome da entidade que contem a propriedade de referencia.</param>
        /// <returns>
        /// Retorna a lista de propriedade de referencia bm.
        /// </returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();

            // The header name yields its own entry and, through the next two checks, both child
            // entries; a child name yields only that child's entry, and any other name yields an
            // empty list.
            if (new string[] {"Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal" }.InList(entityName)) {
                entityReferenceList.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LnfNotaFiscal",
                    NameSpace = "Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscal",
                    ClearMethodName = "ClearLnfNotaFiscal",
                    QueryMethodName = "GetPagedLnfNotaFiscal",
                    CountingMethodName = "GetLnfNotaFiscalCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfNotaFiscal), "EdmEntityName"),                    
                    Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfNotaFiscal), false, forceAll)
                });
            }

            // The item entry names LnfNotaFiscal as its parent and points the client at the item
            // clear, paged query and counting methods.
            if (new string[] {"Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", "Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItem" }.InList(entityName)) {
                entityReferenceList.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LnfNotaFiscalItem",
                    NameSpace = "Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscal",
                    DisplayName = "Analítico",
                    ClearMethodName = "ClearLnfNotaFiscalItem",
                    QueryMethodName = "GetPagedLnfNotaFiscalItem",
                    CountingMethodName = "GetLnfNotaFiscalItemCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfNotaFiscalItem), "EdmEntityName"),                    
                    Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfNotaFiscalItem), false, forceAll)
                });
            }

            // The consolidated entry also has LnfNotaFiscal as its parent, with its own clear,
            // paged query and counting methods.
            if (new string[] {"Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", "Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado" }.InList(entityName)) {
                entityReferenceList.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LnfNotaFiscalItemConsolidado",
                    NameSpace = "Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscal",
                    DisplayName = "Consolidado",
                    ClearMethodName = "ClearLnfNotaFiscalItemConsolidado",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemConsolidado",
                    CountingMethodName = "GetLnfNotaFiscalItemConsolidadoCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfNotaFiscalItemConsolidado), "EdmEntityName"),                    
                    Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfNotaFiscalItemConsolidado), false, forceAll)
                });
            }


            return entityReferenceList;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: the client name first and the text of an embedded resource of
            // this assembly second; erp true picks the ERP resource, false the mobile one.
            if (erp)
            {
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            } else
            {
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains, for the client service definition.
            if (erp)
            {
                return new string[] { "AdmNF_ConsultaCFOPNotaFiscalClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ConsultaCFOPNotaFiscalClientErpService.res", Assembly.GetExecutingAssembly()) };
            } else
            {
                return new string[] { "AdmNF_consultaCFOPNotaFiscalService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.consultaCFOPNotaFiscalService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp) {
                return new string[] { };
            } else 
            {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp) {
                return new string[] { };
            } else 
            {
                return new string[] { };
            }
        }        

		[Ignore]
        public IEnumerable<LnfNotaFiscal> ClearLnfNotaFiscal()
        {
            // Returns a one-element list with a blank header whose item and consolidated lists
            // each hold one blank child, giving the client a complete empty hierarchy.
            List<LnfNotaFiscal> result = new List<LnfNotaFiscal>();            
            result.Add(new LnfNotaFiscal());
            result[0].LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>();
            ((List<LnfNotaFiscalItem>)result[0].LnfNotaFiscalItemList).Add(new LnfNotaFiscalItem());
            result[0].LnfNotaFiscalItemConsolidadoList = new List<LnfNotaFiscalItemConsolidado>();
            ((List<LnfNotaFiscalItemConsolidado>)result[0].LnfNotaFiscalItemConsolidadoList).Add(new LnfNotaFiscalItemConsolidado());

            return result;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> ClearLnfNotaFiscalItem()
        {
            // Returns a one-element list holding a blank item.
            List<LnfNotaFiscalItem> result = new List<LnfNotaFiscalItem>();            
            result.Add(new LnfNotaFiscalItem());

            return result;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItemConsolidado> ClearLnfNotaFiscalItemConsolidado()
        {
            // Returns a one-element list holding a blank consolidated item.
            List<LnfNotaFiscalItemConsolidado> result = new List<LnfNotaFiscalItemConsolidado>();            
            result.Add(new LnfNotaFiscalItemConsolidado());

            return result;
        }
		#endregion

        #region Query/Update/Insert/Delete Methods
		        
        
        
        [LnfNotaFiscalQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
			// Authorization happens only while IsSecure is false; once any check has passed on
			// this instance, this method skips it.
			if (!IsSecure)
			{
				// When this method is itself the running service operation with an authorization
				// context, the check is skipped here and left to the attribute on the method; any
				// other call, such as one from server code, runs the attribute's Authorize
				// directly.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscal")
				{
					AuthorizationResult ar = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					// Any result other than Allowed aborts with its error message before a query
					// is built.
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // With no where clause, parameters or search list, the entity's replacement search
            // supplies the whole query, which stays deferred.
            IQueryable<LnfNotaFiscal> query = LnfNotaFiscal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
			if (!IsSecure)
			{
				// Same check as for headers, using the item query attribute and this method's own
				// operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItem")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // The item search returns an IEnumerable, so operators applied to it later may run in
            // memory rather than in the database.
            IEnumerable<LnfNotaFiscalItem> query = LnfNotaFiscalItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidado()
        {
			if (!IsSecure)
			{
				// Same check, with the consolidated item query attribute and this method's
				// operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemConsolidado")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Unfiltered consolidated query from the entity's replacement search.
            IQueryable<LnfNotaFiscalItemConsolidado> query = LnfNotaFiscalItemConsolidado.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalNoAssociations()
        {
			if (!IsSecure)
			{
				// Compares against this method's own name, so the attribute path applies only when
				// it is the running operation; as an ignored method it is normally reached from
				// server code and the direct check runs.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Builds the same query as GetLnfNotaFiscal.
            IQueryable<LnfNotaFiscal> query = LnfNotaFiscal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto()]
        [Ignore]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemNoAssociations()
        {
			if (!IsSecure)
			{
				// Direct item check unless this method is the running operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Same unfiltered item search as GetLnfNotaFiscalItem.
            IEnumerable<LnfNotaFiscalItem> query = LnfNotaFiscalItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoNoAssociations()
        {
			if (!IsSecure)
			{
				// Direct consolidated check unless this method is the running operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemConsolidadoNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Same unfiltered consolidated search as GetLnfNotaFiscalItemConsolidado.
            IQueryable<LnfNotaFiscalItemConsolidado> query = LnfNotaFiscalItemConsolidado.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }

        #region Get Filter Operations
        /// <summary>
        /// Builds entries of the form "Entity|Field" that the search methods strip from incoming
        /// searches; it is rebuilt on every search call and reads the disabled-column list once per
        /// entity section.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();


            #region Excluded Filters of LnfNotaFiscal

            // The header section also reads the disabled columns of LNF_NOTA_FISCAL_ITEM_SAIDA.
            string[] edmFilteringDisabledListForLnfNotaFiscal = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");

            if (edmFilteringDisabledListForLnfNotaFiscal.Length > 0) {

                // Both the property name and the column path are excluded, so a condition written
                // either way is removed. Example: a disabled ID column adds "LnfNotaFiscal|Id" and
                // "LnfNotaFiscal|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA".
                if (edmFilteringDisabledListForLnfNotaFiscal.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")) {
                    excludedFilters.Add("LnfNotaFiscal|Id");
                    excludedFilters.Add("LnfNotaFiscal|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }

            }

            #endregion

            #region Excluded Filters of LnfNotaFiscalItem

            // Always excluded, whatever the disabled list says; these are the field names
            // SetLnfNotaFiscalItemBusinessFilter looks for, so they never reach the where clause
            // text.
            excludedFilters.Add("LnfNotaFiscalItem|TipoEntradaSaida");
            excludedFilters.Add("LnfNotaFiscalItem|0");
            excludedFilters.Add("LnfNotaFiscalItem|EntradaSaida");
            excludedFilters.Add("LnfNotaFiscalItem|''");
            
            string[] edmFilteringDisabledListForLnfNotaFiscalItem = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");

            if (edmFilteringDisabledListForLnfNotaFiscalItem.Length > 0) {

                // A disabled ID column removes filters on IdNotaFiscalItem or on the column path.
                if (edmFilteringDisabledListForLnfNotaFiscalItem.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")) {
                    excludedFilters.Add("LnfNotaFiscalItem|IdNotaFiscalItem");
                    excludedFilters.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }

                // A disabled VALOR_ITEM column removes filters on ValorItem or on the column path.
                if (edmFilteringDisabledListForLnfNotaFiscalItem.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")) {
                    excludedFilters.Add("LnfNotaFiscalItem|ValorItem");
                    excludedFilters.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
                }

            }

            #endregion

            #region Excluded Filters of LnfNotaFiscalItemConsolidado

            // Always excluded for consolidated items, matching the names
            // SetLnfNotaFiscalItemConsolidadoBusinessFilter looks for.
            excludedFilters.Add("LnfNotaFiscalItemConsolidado|TipoEntradaSaida");
            excludedFilters.Add("LnfNotaFiscalItemConsolidado|0");
            excludedFilters.Add("LnfNotaFiscalItemConsolidado|EntradaSaida");
            excludedFilters.Add("LnfNotaFiscalItemConsolidado|''");
            
            string[] edmFilteringDisabledListForLnfNotaFiscalItemConsolidado = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");

            if (edmFilteringDisabledListForLnfNotaFiscalItemConsolidado.Length > 0) {

                // Same column rules as for items, keyed to the consolidated entity name.
                if (edmFilteringDisabledListForLnfNotaFiscalItemConsolidado.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")) {
                    excludedFilters.Add("LnfNotaFiscalItemConsolidado|IdNotaFiscalItem");
                    excludedFilters.Add("LnfNotaFiscalItemConsolidado|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }

                if (edmFilteringDisabledListForLnfNotaFiscalItemConsolidado.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")) {
                    excludedFilters.Add("LnfNotaFiscalItemConsolidado|ValorItem");
                    excludedFilters.Add("LnfNotaFiscalItemConsolidado|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
                }

            }

            #endregion

            // Entries can repeat across sections only with different entity prefixes, so each
            // prefix applies to its own entity.
            return excludedFilters;
        }
        #endregion
        

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the search definition under the id's text form; the number 8 is passed to the
            // cache helper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Removes the stored definition under the same text key used by AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchId(Guid entitySearchId)
        {
            // as string yields null when nothing is cached under the id or the entry is not a
            // string, and that null is passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, routed to the item search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, routed to the consolidated search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalItemConsolidadoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the header search that is not exposed as an operation.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the item NoAssociations search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the consolidated NoAssociations search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByExample(LnfNotaFiscal entity)
        {
            // Builds search conditions from the example entity and serializes them, because the
            // search methods accept only serialized text.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExample(LnfNotaFiscalItem entity)
        {
            // Same round trip through serialization for an example item.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalItemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByExample(LnfNotaFiscalItemConsolidado entity)
        {
            // Same round trip for an example consolidated item.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalItemConsolidadoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByExampleNoAssociations(LnfNotaFiscal entity)
        {
            // Same round trip, routed to the header NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExampleNoAssociations(LnfNotaFiscalItem entity)
        {
            // Same round trip, routed to the item NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByExampleNoAssociations(LnfNotaFiscalItemConsolidado entity)
        {
            // Same round trip, routed to the consolidated NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public LnfNotaFiscal GetLnfNotaFiscalByKey(long id)
        {
            // Builds a one-condition search, Id == id; for id 42 this means the header whose Id is
            // 42.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();

            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
            entitySearchList.Add(entitySearch);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Goes through the NoAssociations search, so the same authorization and excluded-field
            // rules apply.
            var query = GetLnfNotaFiscalByEntitySearchNoAssociations(searchDefinition, "").Select(r => r);
            // Runs the query at once and returns the first match, or null when no header has that
            // id.
            return query.FirstOrDefault();
        }

        [LnfNotaFiscalQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Direct authorization check unless this method is the running operation, skipped
			// entirely once IsSecure is true.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalByEntitySearch")
				{
					AuthorizationResult ar = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Null or empty text gives an empty list, so only the optional jEntitySearch can
            // filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            // Conditions on the fields listed by GetExcludedFilters are removed from the list
            // before any where clause is built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The mapped list is used only to build the where clause; the unmapped list is what
            // OnSearchingReplacement receives below.
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            // jEntitySearch is converted to Entity SQL against this context, and its parameters go
            // into the same list as the main clause's parameters.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                // Joins with " And ": a main clause A and a converted clause B give "A And B",
                // while an empty main clause gives just "B".
                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            // With no conditions at all, "true" keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The replacement search gets the clause, the parameters and the original search list,
            // and the query stays deferred.
            IQueryable<LnfNotaFiscal> query = LnfNotaFiscal.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto()]
        [Ignore]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Direct item check unless this method is the running operation.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearch")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Same decoding, exclusion and clause building as the header search, with fields
            // resolved against LnfNotaFiscalItem.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                // Same " And " joining rule as the header search.
                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The item search result is an IEnumerable rather than an IQueryable.
            IEnumerable<LnfNotaFiscalItem> query = LnfNotaFiscalItem.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Direct consolidated check unless this method is the running operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemConsolidadoByEntitySearch")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Fields are resolved against LnfNotaFiscalItemConsolidado.
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemConsolidado), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred consolidated query built from the clause, parameters and original search
            // list.
            IQueryable<LnfNotaFiscalItemConsolidado> query = LnfNotaFiscalItemConsolidado.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Checked against its own operation name; it builds the same query as
				// GetLnfNotaFiscalByEntitySearch.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalByEntitySearchNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            // The same exclusions apply here as in every other search method.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred header query, identical in construction to the exposed header search.
            IQueryable<LnfNotaFiscal> query = LnfNotaFiscal.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto()]
        [Ignore]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Direct item check for the NoAssociations variant.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearchNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Same item search as GetLnfNotaFiscalItemByEntitySearch.
            IEnumerable<LnfNotaFiscalItem> query = LnfNotaFiscalItem.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Direct consolidated check for the NoAssociations variant.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemConsolidado), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Same consolidated search as GetLnfNotaFiscalItemConsolidadoByEntitySearch.
            IQueryable<LnfNotaFiscalItemConsolidado> query = LnfNotaFiscalItemConsolidado.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Narrows an item query with the TipoEntradaSaida and EntradaSaida conditions of the item
        /// searches; the query is passed by ref, so each matching condition adds a Where and all of
        /// them must hold.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemBusinessFilter(ref IEnumerable<LnfNotaFiscalItem> query, List<EntitySearch> entitySearchList)
        {
                      
            #region Implementation for Tipo filter on entity LnfNotaFiscalItem
            // An empty search list leaves the query unchanged.
            if(entitySearchList.Count > 0)
			{
                foreach (var item in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItem"))
				{
                    // A condition is a Field expression followed by an Operator and a Value; the
                    // field may be named TipoEntradaSaida or "0", the same names
                    // GetExcludedFilters strips from the text clause.
                    foreach (var expression in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "TipoEntradaSaida" || e.Value.ToString() == "0") ))
                    {
                        int index = item.Expressions.IndexOf(expression);

                        // At least two expressions must follow the field, or it is skipped.
                        if(index + 2 < item.Expressions.Count)
						{
                            // The two following expressions must be an operator and then a value;
                            // any other shape is skipped.
                            if(item.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && item.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
							{
                                string expressionOperator = item.Expressions[index + 1].Value.ToString();
                                object valueObject = item.Expressions[index + 2].Value;

                                // An empty value skips this condition and moves on to the next
                                // field.
                                if(valueObject.IsNullOrEmpty())
								{
                                    continue;
                                }

                                // Only ==, !=, <, <=, > and >= add a filter; any other operator
                                // leaves the query unchanged.
                                switch(expressionOperator)
								{
                                    case "==":
                                        {
                                            // The cast unboxes, so the value must be a boxed int;
                                            // a boxed long or a string raises
                                            // InvalidCastException.
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida == tmpTipoEntradaSaida);
                                        }break;
                                    case "!=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida != tmpTipoEntradaSaida);
                                        }break;
                                    case "<":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida < tmpTipoEntradaSaida);
                                        }break;
                                    case "<=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida <= tmpTipoEntradaSaida);
                                        }break;
                                    case ">":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida > tmpTipoEntradaSaida);
                                        }break;
                                    case ">=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida >= tmpTipoEntradaSaida);
                                        }break;                                    
                                }
                            }
                        }
                    }
                    // Same shape rules for the text field, named EntradaSaida or "''".
                    foreach (var expression in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "EntradaSaida" || e.Value.ToString() == "''")))
                    {
                        int index = item.Expressions.IndexOf(expression);

                        if(index + 2 < item.Expressions.Count)
						{
                            if(item.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && item.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
							{
                                string expressionOperator = item.Expressions[index + 1].Value.ToString();
                                object valueObject = item.Expressions[index + 2].Value;

                                if(valueObject.IsNullOrEmpty())
								{
                                    continue;
                                }

                                // Like is turned into a string method from where % sits, and every
                                // % is removed from the value.
                                if(expressionOperator == "Like")
								{
                                    string value = valueObject.ToString();

                                    // Example: "%ab%" becomes Contains "ab", "%ab" becomes
                                    // EndsWith "ab", and "ab%" or plain "ab" becomes StartsWith
                                    // "ab"; "a%b%" becomes StartsWith "ab" because inner % signs
                                    // are removed too.
                                    if(value.Right(1) == "%" && value.Left(1) == "%")
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if(value.Left(1) == "%")
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }

                                    valueObject = value;
                                }

                                // Only ==, !=, Contains, StartsWith and EndsWith add a filter;
                                // other operators leave the query unchanged.
                                switch(expressionOperator)
								{
                                    case "==":
                                        {
                                            // The cast needs a string value; a value of another
                                            // type raises InvalidCastException.
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida == tmpEntradaSaida);
                                        }break;
                                    case "!=":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida != tmpEntradaSaida);
                                        }break;                                    
                                    case "Contains":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.Contains(tmpEntradaSaida));
                                        }break;
                                    case "StartsWith":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.StartsWith(tmpEntradaSaida));
                                        }break;
                                    case "EndsWith":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.EndsWith(tmpEntradaSaida));
                                        }break;                                    
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Same condition handling as SetLnfNotaFiscalItemBusinessFilter, for consolidated item
        /// searches, on an IQueryable so the filters stay in the query.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemConsolidadoBusinessFilter(ref IQueryable<LnfNotaFiscalItemConsolidado> query, List<EntitySearch> entitySearchList)
        {
                      
            #region Implementation for Tipo filter on entity LnfNotaFiscalItemConsolidado
            if(entitySearchList.Count > 0)
			{
                foreach (var item in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemConsolidado"))
				{
                    // Matches the TipoEntradaSaida or "0" field and needs an operator and a value
                    // right after it.
                    foreach (var expression in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "TipoEntradaSaida" || e.Value.ToString() == "0") ))
                    {
                        int index = item.Expressions.IndexOf(expression);

                        if(index + 2 < item.Expressions.Count)
						{
                            if(item.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && item.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
							{
                                string expressionOperator = item.Expressions[index + 1].Value.ToString();
                                object valueObject = item.Expressions[index + 2].Value;

                                if(valueObject.IsNullOrEmpty())
								{
                                    continue;
                                }

                                switch(expressionOperator)
								{
                                    case "==":
                                        {
                                            // The value must be a boxed int for this cast to
                                            // succeed.
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida == tmpTipoEntradaSaida);
                                        }break;
                                    case "!=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida != tmpTipoEntradaSaida);
                                        }break;
                                    case "<":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida < tmpTipoEntradaSaida);
                                        }break;
                                    case "<=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida <= tmpTipoEntradaSaida);
                                        }break;
                                    case ">":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida > tmpTipoEntradaSaida);
                                        }break;
                                    case ">=":
                                        {
                                            int tmpTipoEntradaSaida = (int)valueObject;
                                            query = query.Where(r => r.TipoEntradaSaida >= tmpTipoEntradaSaida);
                                        }break;                                    
                                }
                            }
                        }
                    }
                    // Matches the EntradaSaida or "''" field with the same shape rules as above.
                    foreach (var expression in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "EntradaSaida" || e.Value.ToString() == "''")))
                    {
                        int index = item.Expressions.IndexOf(expression);

                        if(index + 2 < item.Expressions.Count)
						{
                            if(item.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && item.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
							{
                                string expressionOperator = item.Expressions[index + 1].Value.ToString();
                                object valueObject = item.Expressions[index + 2].Value;

                                if(valueObject.IsNullOrEmpty())
								{
                                    continue;
                                }

                                if(expressionOperator == "Like")
								{
                                    string value = valueObject.ToString();

                                    // Same % rules as the item filter: both ends give Contains, a
                                    // leading % gives EndsWith, anything else gives StartsWith.
                                    if(value.Right(1) == "%" && value.Left(1) == "%")
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if(value.Left(1) == "%")
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
									{
                                        value = value.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }

                                    valueObject = value;
                                }

                                switch(expressionOperator)
								{
                                    case "==":
                                        {
                                            // The value must be a string here, including after the
                                            // Like rewrite above.
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida == tmpEntradaSaida);
                                        }break;
                                    case "!=":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida != tmpEntradaSaida);
                                        }break;                                    
                                    case "Contains":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.Contains(tmpEntradaSaida));
                                        }break;
                                    case "StartsWith":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.StartsWith(tmpEntradaSaida));
                                        }break;
                                    case "EndsWith":
                                        {
                                            string tmpEntradaSaida = (string)valueObject;
                                            query = query.Where(r => r.EntradaSaida.EndsWith(tmpEntradaSaida));
                                        }break;                                    
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        [LnfNotaFiscalQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscal> GetPagedLnfNotaFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Direct authorization check unless this method is the running operation.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscal")
				{
					AuthorizationResult ar = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            // Same filtering as GetLnfNotaFiscalByEntitySearch; only the paging at the end
            // differs.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<LnfNotaFiscal> query = LnfNotaFiscal.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            // Sorting by Id before Skip and Take gives stable pages; for example skip 20 and take
            // 10 return the 21st to 30th headers by Id.
            return query.OrderBy(entity0 => entity0.Id).Skip(skip).Take(take);
        }
        
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto()]
        [Ignore]
		public IEnumerable<LnfNotaFiscalItem> GetPagedLnfNotaFiscalItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Direct item check unless this method is the running operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItem")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IEnumerable<LnfNotaFiscalItem> query = LnfNotaFiscalItem.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            // AsQueryable lets the same OrderBy, Skip and Take chain apply to the IEnumerable
            // result; when that result is itself an IQueryable, the paging stays in the query.
            // Items are ordered by IdNotaFiscalItem.
            return query.AsQueryable().OrderBy(entity0 => entity0.IdNotaFiscalItem).Skip(skip).Take(take);
        }
        
        [LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<LnfNotaFiscalItemConsolidado> GetPagedLnfNotaFiscalItemConsolidado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			if (!IsSecure)
			{
				// Direct consolidated check unless this method is the running operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemConsolidado")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
        
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> classificadorFilterParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> dataKeyExpandonetSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItemConsolidado), true);            
            DbContextExtensions.GetEntityQueryExpression(dataKeyExpandonetSearchList, ref whereClause, classificadorFilterParams);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpresion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, classificadorFilterParams);

                if (!jExpresion.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpresion;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<LnfNotaFiscalItemConsolidado> query = LnfNotaFiscalItemConsolidado.OnSearchingReplacement(DbContext, whereClause, classificadorFilterParams, entitySearchList).Select(entity0 => entity0);
            // Pages consolidated items by IdNotaFiscalItem; skip 0 and take 50 return the first
            // 50.
            return query.OrderBy(entity0 => entity0.IdNotaFiscalItem).Skip(skip).Take(take);
        }

        [LnfNotaFiscalUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLnfNotaFiscal(LnfNotaFiscal entity)
        {
			if (!IsSecure)
			{
				// Uses the update attribute and this method's operation name; once IsSecure is
				// true no check runs here.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscal")
				{
					AuthorizationResult ar = new LnfNotaFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
            // Marks the header as updated in the context without original values; saving happens
            // later in PersistChangeSet.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        
        [LnfNotaFiscalInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLnfNotaFiscal(LnfNotaFiscal entity)
        {
			if (!IsSecure)
			{
				// Uses the insert attribute for the direct check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscal")
				{
					AuthorizationResult ar = new LnfNotaFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
            // Adds the header to the context as an insert; Submit later refreshes its keys after
            // saving.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        
        [LnfNotaFiscalDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLnfNotaFiscal(LnfNotaFiscal entity)
        {
			if (!IsSecure)
			{
				// Uses the delete attribute for the direct check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscal")
				{
					AuthorizationResult ar = new LnfNotaFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
            // Marks the header for deletion in the context; the row is removed when the change set
            // is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        [LnfNotaFiscalItemUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
			if (!IsSecure)
			{
				// Direct item update check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItem")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }
        
        [LnfNotaFiscalItemInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
			if (!IsSecure)
			{
				// Direct item insert check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalItem")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }
        
        [LnfNotaFiscalItemDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
			if (!IsSecure)
			{
				// Direct item delete check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItem")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }

        [LnfNotaFiscalItemConsolidadoUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLnfNotaFiscalItemConsolidado(LnfNotaFiscalItemConsolidado entity)
        {
			if (!IsSecure)
			{
				// Direct consolidated update check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemConsolidado")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }
        
        [LnfNotaFiscalItemConsolidadoInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLnfNotaFiscalItemConsolidado(LnfNotaFiscalItemConsolidado entity)
        {
			if (!IsSecure)
			{
				// Direct consolidated insert check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemConsolidado")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }
        
        [LnfNotaFiscalItemConsolidadoDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLnfNotaFiscalItemConsolidado(LnfNotaFiscalItemConsolidado entity)
        {
			if (!IsSecure)
			{
				// Direct consolidated delete check, with this method's operation name.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemConsolidado")
				{
					AuthorizationResult ar = new LnfNotaFiscalItemConsolidadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (ar != AuthorizationResult.Allowed)
						throw new DomainException(ar.ErrorMessage);
	
					IsSecure = true;
				}
			}
	    
        }
		
        #endregion

    }


    #endregion
}
