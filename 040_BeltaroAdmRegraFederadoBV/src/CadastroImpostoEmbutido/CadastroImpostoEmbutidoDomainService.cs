/*
 * Implements a server-side data service for the LcfImpostoEmbutido entity and three read-only
 * lookups over fiscal classification, federation unit and service classification tables. Reads
 * build a filter from a serialized EntitySearch plus an optional single property value and project
 * the matching rows into lookup types. Writes go through Submit, which runs the entity save hooks,
 * lets the base DomainService persist inside a ReadCommitted TransactionScope opened by
 * PersistChangeSet, and then records temporary-to-real key pairs into _keyMappings when
 * SaveEntities asked for them. One lazily created BeltaroFederado context is shared by every query
 * and write on the instance and is disposed with the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Federado.BM;
using TmpGetLcfImpostoEmbutido = System.Linq.IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido>;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido
{
	/// <summary>
    /// Enable a DomainService to be called from client tiers.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroImpostoEmbutidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroImpostoEmbutidoDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Set once by Initialize(DomainServiceContext), so base initialization, authorization
        /// context creation and the proxy setting run at most once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroFederado constructor when the context is created lazily; it is not
        /// used when a context is handed to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved security helper is shared by every instance of the service in
        /// the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Backing value for HasGpeconControl; it keeps its default false until the DbContext
        /// getter builds a new context.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied by the constructor or created on first access to DbContext; Dispose
        /// releases it only if it exists.
        /// </summary>
        private BeltaroFederado _dbContext;
        
        /// <summary>
        /// Bypass security
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Headers data
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            // Resolves the helper by name on first use; if resolution throws, the exception is
            // swallowed and null is returned, and the next access tries again.
            get
            {
                // Only a null field triggers a lookup, so after one successful resolution the
                // cached instance is returned without further calls.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        
                    }
                }
                // Can be null, which is why CurrentIdBeltaro and CurrentIdGpEcon test IsNull
                // before calling it.
                return _securityHelper;
            }
        }
        public bool HasGpeconControl
        {
            get
            {
                // Reflects the value computed when DbContext first created the context; reading it
                // before any context access returns false.
                return _hasGpeconControl;
            }
        }
        
        protected BeltaroFederado DbContext
        {
            get
            {
                // Reading this property is what creates the context, so any method touching
                // DbContext (queries, ApplyChanges, Initialize) also fixes the 180-second command
                // timeout and the GpEcon flag.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    
					// GpEcon control is on only when the id is positive and the user is not
					// multi-GpEcon, or the GpEcon id differs from IdBeltaro. This is computed only
					// when the context is created lazily here; a context passed into the
					// constructor leaves the flag false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }
                // Returns the same instance on every call until Dispose.
                return _dbContext;
            }
        }
        public string GetModelAssemblyName()
        {
            // Gives the full name of the assembly that holds the BeltaroFederado model type.
            return typeof(BeltaroFederado).Assembly.FullName;
        }
        
        public Database Database
        {
            get
            {
                // Accessing this creates the context if it does not exist yet.
                return DbContext.Database;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of CadastroImpostoEmbutidoDomainService class.
        /// </summary>
        public CadastroImpostoEmbutidoDomainService()
            : this("", null, null)
        {
        }
        /// <summary>
        /// All public constructors funnel into the three-argument constructor, which only stores
        /// values; no database work happens at construction time.
        /// </summary>
        public CadastroImpostoEmbutidoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
            
        }
        
        /// <summary>
        /// Uses an empty connection string, so a lazily created context is built from the empty
        /// string plus these headers.
        /// </summary>
        public CadastroImpostoEmbutidoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
            
        }
        
        /// <summary>
        /// With a context supplied, the DbContext getter never runs its creation branch, so
        /// HasGpeconControl stays false for this instance.
        /// </summary>
        public CadastroImpostoEmbutidoDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to capture keys before saving and emit mappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused across calls: SaveEntities clears it before each submit and returns this same
        /// list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Create a new CadastroImpostoEmbutidoDomainService to handle the interaction during the
        /// provided timeframe between the application and the database represented by the
        /// connectionString.
        /// </summary>
        public CadastroImpostoEmbutidoDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            // Stores the inputs only; the context field may stay null here and is then created on
            // first DbContext access.
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        /// <summary>
        /// Saves with key mapping turned on.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Sends a batch of change-set entries through Submit and returns the temporary-to-real key
        /// pairs it produced.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null instead of an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0){ return null; }
            
            // Parameterless Initialize is called before submitting so the service is ready without
            // a caller-supplied DomainServiceContext.
            this.Initialize();
            
            // Clearing before the flag is set keeps mappings from a previous call out of this
            // result.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Reset after Submit returns so later SubmitData calls, which go through the same
            // Submit, do not gather mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #region Hooks for save methods

        /// <summary>
        /// Counts by executing the query's Count directly against the source.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initialize method. The base Initialize enables basic Security for the DomainService.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
                // Guard against repeated initialization, since SaveEntities and SubmitData may
                // call Initialize on an instance that is already set up.
                if (!_isInitialized)
                {
                    // The base call must come first because it sets up the service context that
                    // the authorization context and later operations rely on.
                    base.Initialize(context);
                    // A non-null AuthorizationContext is one of the conditions the Update, Insert
                    // and Delete methods test before deciding whether to run their own
                    // authorization check.
                    this.AuthorizationContext = this.CreateAuthorizationContext();
                    ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                    // Touching DbContext on the preceding line has already created the context if
                    // needed, so the proxy setting applies to the context that later saves use.
                    _isInitialized = true;
                }
        }
        
        /// <summary>
        /// Gets the current ChangeSet.
        /// </summary>
		[Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set that Submit last started with; null until the first Submit.
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Writes pending context changes to the database and reports success.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                    // If no code has accessed DbContext, there is nothing tracked and the method
                    // returns true without saving.
                    if (_dbContext != null)
                    {
                        this._dbContext.SaveChanges();
                    }
            }
            catch (Exception exception)
            {
                // Any save failure surfaces as a DomainException whose message is built by
                // GetCompleteMessage with the given prefix.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }
            
            // Reaching here means either the save succeeded or no context existed.
            return true;
        }

        /// <summary>
        /// Dispose the DomainService
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on explicit disposal, and only if it was ever created
            // or supplied.
            if (disposing)
            {
                    if (_dbContext != null)
                    {
                        this._dbContext.Dispose();
                    }
            }
            // Base disposal runs in both the disposing and finalizing paths.
            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroFederado GetEDM()
        {
            // Returns the shared context, creating it on first use.
            return this.DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity change to the shared context without saving; the change is
            // written only when SaveCustomChanges or a Submit later saves the context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or when it returns no id for
        /// this connection and the current headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) { return 0; }
            
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or it yields null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) { return 0; }
            
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Submit method, used on each save operation
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity change in a single entry with id 0; the ChangeOperation is mapped
            // to DomainOperation by name, so Enum.Parse throws if the name has no DomainOperation
            // member.
            ChangeSetEntry[] entries = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } 
            };
            // A null context falls back to parameterless Initialize, otherwise the supplied
            // context is used; either way the once-only guard applies.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            // Goes through the same Submit pipeline as SaveEntities, but key mapping is off here
            // unless a SaveEntities call is in progress.
            Submit(new ChangeSet(entries));
        }

        #region Methods to save Federation EntityChanges
		/// <summary>
		/// Converts a list of entity changes into one change set so they are persisted together.
		/// </summary>
		[Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) { return; }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids follow list positions starting at 0, so each entry in the set has a
            // distinct id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            // Initialization happens after the entries are built and before Submit, matching the
            // single-entity overload.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Saves whatever AddCustomChanges or other code has applied to the context; it calls
        /// InvokeSaveChanges directly, outside Submit, so PersistChangeSet does not open a
        /// TransactionScope for it.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion
        #region Submit methods partials

        /// <summary>
        /// Returns true unconditionally, so Submit always proceeds past validation to the save
        /// steps.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Lets each LcfImpostoEmbutido in the set run its own save hook with its operation; this
        /// runs before base.Submit, so any values it sets are part of what gets persisted.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is  LcfImpostoEmbutido ))
            {
                ((LcfImpostoEmbutido)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope is disposed, and only when Submit did not return
        /// early or throw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Transaction ChangeSet before submit
        /// </summary>        
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called only when the change set has no errors, just before the transaction scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Exposed through GetChangeSet; replaced at the start of every Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Returns the change set as given, so Submit works on the caller's entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        /// <summary>
        /// Set by PersistChangeSet during base.Submit and read back here to complete and dispose
        /// it; it is null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Orchestrates one save: capture keys, run entity hooks, let the base persist, then
        /// refresh keys, record mappings and commit the transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool successfully = false;
            try
            {
                // Stored before validation so GetChangeSet returns this set even while hooks and
                // persistence are running.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (this.OnValidatingChanges(changeSet))
                {
                    // Maps each entity object to its key string as it was before saving, so the
                    // pre-insert key can be paired with the key assigned by the database.
                    Dictionary<object, object> keyMappingSource = new Dictionary<object, object>();
                    // Obtém os modificados que serão salvos para que possa mapear as chaves virtuais com as reais
                    if (_controlKeyMapping)
                    {
                        // Key strings join all key property values with ":::"; for example keys 5
                        // and "SP" give "5:::SP". Types with no key properties fall back to the
                        // EntityUniqueKey property.
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Evaluated before the save, so an inserted entity is recorded with
                            // its temporary key, such as "-1".
                            string entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            // Entities whose key string is empty are not recorded and therefore
                            // get no mapping afterwards.
                            if (!entityKey.IsNullOrEmpty())
                                keyMappingSource.Add(entry.Entity, entityKey);
                        }
                    }

                    // Must run before base.Submit so changes made by the entity hooks are included
                    // in the persisted data.
                    this.OnSavingChanges(changeSet);

                    // The base DomainService runs its submit pipeline, which calls the overridden
                    // PersistChangeSet to open the transaction scope and save the context.
                    successfully = base.Submit(changeSet);

                    // When any entry has errors, keys are not refreshed, no mappings are recorded
                    // and the scope is not completed, so disposing it in finally rolls the work
                    // back.
                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Only inserted entities refresh their keys, so they pick up the
                            // values the database generated.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                            // Only entities captured before the save produce a mapping.
                            if (_controlKeyMapping && keyMappingSource.ContainsKey(entry.Entity))
                            {
                                Type entityType = entry.Entity.GetType();
                                // The key string is recomputed after RefreshKeys, so for an insert
                                // it now holds the real key.
                                List<string> keyProperties = entityType.GetKeyProperties();
                                if (keyProperties.Count == 0)
                                    keyProperties.Add("EntityUniqueKey");
                                string entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!entityKey.IsNullOrEmpty())
                                {
                                    // For an insert with temporary key "-1" that was saved as 42,
                                    // TempValue is "-1" and RealValue is "42"; for an update both
                                    // are the current key; for a delete RealValue is null and
                                    // TempValue is the current key.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMappingSource[entry.Entity] : entityKey
                                    });
                                }
                            }
                        }
                        // Runs inside the still-open transaction, before Complete commits it.
                        this.OnTransactedChanges(changeSet);
                        // Complete is skipped when no scope was opened, which is the SQLite path.
                        if (!transactionScope.IsNull())
                            transactionScope.Complete();
                    }
                }
                else
                {
                    // Returning here still runs the finally block, but skips OnSavedChanges and
                    // SaveMedia.
                    return false;
                }
            }
            catch (Exception exception)
            {
                // Any failure is rethrown as a DomainException carrying the caught exception's
                // message and its inner exception.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing after Complete commits; disposing without Complete rolls back. The
                // field is reset so a later Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Post-save steps run only after the transaction has been finished and released.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return successfully;
        }
        #endregion

        /// <summary>
        /// Called by the base Submit to write the change set; it opens the transaction scope that
        /// Submit later completes and disposes.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite providers get no scope; other providers get a Required scope, which joins an
            // ambient transaction if one exists, with ReadCommitted isolation.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Runs with the scope already open, so any database work done in the hook is inside
            // the same transaction.
            this.OnTransactingChanges(ChangeSet);
            // Exceptions from saving are wrapped as DomainException and reach Submit's catch
            // block.
            bool result = InvokeSaveChanges( );
            return result;
        }
        #region SEÇÃO PARA CÓDIGOS PARCIAIS

        #region Table GetAllLookUpClassifFiscalServico

        /// <summary>
        /// GetAllLookUpClassifFiscalServico
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscalServico> GetAllLookUpClassifFiscalServico()
        {
            // Empty property name, value and search produce the "true" filter, so every row of the
            // table is returned.
            return this.GetLookUpClassifFiscalServico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// GetLookUpClassifFiscalServicoByEntitySearch
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscalServico> GetLookUpClassifFiscalServicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property name is passed but the value is empty, so only the serialized search
            // filters rows.
            return this.GetLookUpClassifFiscalServico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// GetLookUpClassifFiscalServico
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscalServico> GetLookUpClassifFiscalServico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A serialized search is deserialized and used as is; otherwise a new empty search
            // bound to LCF_CLASSIF_FISCAL_SERVICO is created.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LCF_CLASSIF_FISCAL_SERVICO"
            };
            // Set after deserialization so a search built for another entity name is still
            // resolved against this lookup type.
            entitySearch.EntityName = "LookUpClassifFiscalServico";

            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any conditions already in the search with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is compared with Like, anything else with ==; for
                // example property CodClassifFiscalServico with value "12%" becomes a Like
                // condition.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterExpression = string.Empty;
            List<ObjectParameter> localVars = new List<ObjectParameter>();
            // Only a search with expressions produces a filter string and parameters; field names
            // are first translated for the lookup type by ReplaceFieldToFilterDataKey.
            if (entitySearch.Expressions.Count > 0)
            {
                var templist = new List<EntitySearch>();
                templist.Add(entitySearch);

                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(templist, typeof(LookUpClassifFiscalServico));
                entitySearchList.GetEntityQueryExpression(ref filterExpression, localVars);
            }
            // An empty filter is replaced with "true" so the Where clause still applies and
            // matches every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
     
	// Filters the table with the generated expression and its parameters, then projects each row
	// into the lookup shape; the query is returned unexecuted.
	var result = this.DbContext.LCF_CLASSIF_FISCAL_SERVICO.Where(filterExpression, localVars.ToArray()).Select( entity => new LookUpClassifFiscalServico
                {
                    IdClassifFiscalServico = entity.ID_CLASSIF_FISCAL, // Chave Simples
                    CodClassifFiscalServico = entity.COD_CLASSIF_FISCAL, // Chave Simples
                    DescClassifFiscalServico = entity.DESC_CLASSIF_FISCAL,
                });
            return result;
            
        }
        #endregion

        #region Table GetAllLookUpGeoUnidadeFederacao

        /// <summary>
        /// GetAllLookUpGeoUnidadeFederacao
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Empty inputs give the "true" filter, so every federation unit is returned.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// GetLookUpGeoUnidadeFederacaoByEntitySearch
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search; the property name is passed on and still
            // matters for the IdPais case below.
            return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// GetLookUpGeoUnidadeFederacao
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Falls back to a new search bound to GEO_UNIDADE_FEDERACAO when no serialized search
            // is given.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "GEO_UNIDADE_FEDERACAO"
            };
            // Forces the entity name to this lookup type regardless of what the deserialized
            // search held.
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // Both a property name and a serialized value are needed before any value condition is
            // built.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Strings with "%" use Like, other values use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterExpression = string.Empty;
            List<ObjectParameter> localVars = new List<ObjectParameter>();
            // The filter string and its parameters come from the search after field names are
            // mapped for LookUpGeoUnidadeFederacao.
            if (entitySearch.Expressions.Count > 0)
            {
                var templist = new List<EntitySearch>();
                templist.Add(entitySearch);

                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(templist, typeof(LookUpGeoUnidadeFederacao));
                entitySearchList.GetEntityQueryExpression(ref filterExpression, localVars);
            }
            // With no conditions the filter becomes "true".
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
     
	// IdPais is read through the GEO_PAIS navigation, so each projected row carries its country
	// id.
	var result = this.DbContext.GEO_UNIDADE_FEDERACAO.Where(filterExpression, localVars.ToArray()).Select( entity => new LookUpGeoUnidadeFederacao
                {
                    SiglaUf = entity.SIGLA_UF, // Chave Simples
                    DescUf = entity.DESC_UF,
                    IdUf = entity.ID_UF,
                    IdPais = entity.GEO_PAIS.ID_PAIS,
                });
            // When the lookup is asked for IdPais, the other fields are blanked and Distinct
            // leaves one row per country; for example 27 units in one country collapse to a single
            // row with that IdPais.
            if (propertyName.InList("IdPais"))
                result = result.Select(r => new LookUpGeoUnidadeFederacao() { SiglaUf = "", DescUf = "", IdUf = 0, IdPais = r.IdPais}).Distinct(); 
            return result;
            
        }
        #endregion

        #region Table GetAllLookUpClassifFiscal

        /// <summary>
        /// GetAllLookUpClassifFiscal
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscal> GetAllLookUpClassifFiscal()
        {
            // Empty inputs return every fiscal classification.
            return this.GetLookUpClassifFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// GetLookUpClassifFiscalByEntitySearch
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscal> GetLookUpClassifFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters rows; no single-value condition is added.
            return this.GetLookUpClassifFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// GetLookUpClassifFiscal
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpClassifFiscal> GetLookUpClassifFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Uses the serialized search when present, otherwise a new search bound to
            // LCF_CLASSIF_FISCAL.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LCF_CLASSIF_FISCAL"
            };
            // Entity name is overwritten so field mapping targets LookUpClassifFiscal.
            entitySearch.EntityName = "LookUpClassifFiscal";

            // Deserializes the value only when both name and value strings are non-empty.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for string values containing "%", equality otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterExpression = string.Empty;
            List<ObjectParameter> localVars = new List<ObjectParameter>();
            // Builds the filter text and parameters only when the search has expressions.
            if (entitySearch.Expressions.Count > 0)
            {
                var templist = new List<EntitySearch>();
                templist.Add(entitySearch);

                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(templist, typeof(LookUpClassifFiscal));
                entitySearchList.GetEntityQueryExpression(ref filterExpression, localVars);
            }
            // Defaults to "true" so the query matches all rows when there are no conditions.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
     
	// Projects each filtered row into LookUpClassifFiscal; the query is deferred until the caller
	// enumerates it.
	var result = this.DbContext.LCF_CLASSIF_FISCAL.Where(filterExpression, localVars.ToArray()).Select( entity => new LookUpClassifFiscal
                {
                    CodClassifFiscal = entity.COD_CLASSIF_FISCAL, // Chave Simples
                    DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                    CodExTipi = entity.COD_EX_TIPI,
                    IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                });
            return result;
            
        }
        #endregion

        /// <summary>
        /// Obtém os metadados das propriedades da entidade
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="parentDataPath">Caminho pai da propriedade</param>
        /// <returns>Lista dos metadados</returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper using the shared context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list built by GetMetaDataObject, with parent-composition
            // removal off.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var references = new List<BeltaroEntityReferenceInfo>();
            // Only this exact full type name yields metadata; any other name returns an empty
            // list.
            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoEmbutido",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido", 
                    HasQuickSearch = false, 
				ParentClassName = null,
                DisplayName = "LcfImpostoEmbutido",

                    ClearMethodName = "ClearLcfImpostoEmbutido", 
            			QueryMethodName = "GetPagedLcfImpostoEmbutido",
			            CountingMethodName = "GetLcfImpostoEmbutidoCounting",
					EdmEntityName = System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido").GetFunctionalPointOfType("EdmEntityName"), 
					Properties = System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido").GetFunctionalPoints(false, forceAll),
			});
		}
        // Holds at most one entry.
        return references;
        }
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the client domain name first, then the content of the embedded
            // resource chosen by the erp flag.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains: service name, then the matching embedded
            // resource content.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_CadastroImpostoEmbutidoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CadastroImpostoEmbutidoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_cadastroImpostoEmbutidoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.cadastroImpostoEmbutidoService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array whichever value erp has.
            if (erp)
            {
                return new string[] 
                { 
                };
            }
            else
            {
                return new string[] { };
            }
        }
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Returns an empty array whichever value erp has.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
#endregion

        #region Table:LcfImpostoEmbutido
        /// <summary>
        /// Returns a list holding a new blank LcfImpostoEmbutido
        /// </summary>
        [Ignore()]
        public IEnumerable<LcfImpostoEmbutido> ClearLcfImpostoEmbutido()
        {
            // Returns a one-element list holding a freshly constructed entity.
            List<LcfImpostoEmbutido> result = new List<LcfImpostoEmbutido>();
            result.Add(new LcfImpostoEmbutido(false));
            return result;
        }
        #endregion

        #region Table:LcfImpostoEmbutido
        /// <summary>
        /// Turns the context's list of filter-disabled columns into names for LcfImpostoEmbutido
        /// filters.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // An empty array from the context means no filters are excluded and an empty list is
            // returned.
            string[] filterDisabledList = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_EMBUTIDO");
            if (filterDisabledList.Length > 0)
            {
                // Each disabled column adds two entries, one in the property-name form and one in
                // the column-name form, both prefixed with the entity name and "|".
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|AliquotaEstadual");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|AliquotaMunicipal");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|AliquotaOrigemImportado");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|AliquotaOrigemNacional");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|ChaveIbpt");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.DATA_INICIO_VIGENCIA"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|DataInicioVigencia");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.DATA_INICIO_VIGENCIA");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.DATA_ULTIMA_ATUALIZACAO"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|DataUltimaAtualizacao");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.DATA_ULTIMA_ATUALIZACAO");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.FONTE"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|Fonte");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.FONTE");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|IdImpostoEmbutido");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO");
                }
                if (filterDisabledList.Contains("LCF_IMPOSTO_EMBUTIDO.VERSAO"))
                {
                    excludedFilters.Add("LcfImpostoEmbutido|Versao");
                    excludedFilters.Add("LcfImpostoEmbutido|LCF_IMPOSTO_EMBUTIDO.VERSAO");
                }
            }
    // With every one of the ten checked columns disabled the list holds twenty entries.
    return excludedFilters;
}

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the search definition in the web cache under the id's string form so later
            // queries can refer to it by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; later lookups with this id find nothing.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }        
        [Ignore()]
        public TmpGetLcfImpostoEmbutido GetLcfImpostoEmbutidoByEntitySearchId(Guid entitySearchId)
        {
            // Reads the cached definition back as a string; a missing or non-string entry gives
            // null, which is passed on unchanged.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfImpostoEmbutidoByEntitySearch(entitySearch, "");
        }
        [Ignore()]
        public TmpGetLcfImpostoEmbutido GetLcfImpostoEmbutidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the method above, but the query is made without associations.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore()]
        public TmpGetLcfImpostoEmbutido GetLcfImpostoEmbutidoByExample(LcfImpostoEmbutido entity)
        {
            // The search list is derived from the example entity by ReadQueryFromEntityObject,
            // then serialized because the query method takes a string.
            List<EntitySearch> listSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch);

            return this.GetLcfImpostoEmbutidoByEntitySearch(entitySearch, "");

        }
        [Ignore()]
        public TmpGetLcfImpostoEmbutido GetLcfImpostoEmbutidoByExampleNoAssociations(LcfImpostoEmbutido entity)
        {
            // Builds the search from the example entity just like GetLcfImpostoEmbutidoByExample,
            // then queries without associations.
            List<EntitySearch> listSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch);

            return this.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(entitySearch, "");

        }

        [Ignore()]
        public LcfImpostoEmbutido GetLcfImpostoEmbutidoByKey(int idImpostoEmbutido)
        {
            // Builds a one-condition search, IdImpostoEmbutido == idImpostoEmbutido, and
            // serializes it for the query method.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            var exp = new EntitySearch("LcfImpostoEmbutido");
            exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldExpression, "IdImpostoEmbutido"));
            exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoEmbutido));
            entitySearchList.Add(exp);
            string entitySearch = SerializationManager< List<EntitySearch>>.ObjectToString(entitySearchList);

            var result = this.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(entitySearch, "").Select(r => r);
            // Returns null when no row has the key.
            return result.FirstOrDefault();
        }
        [LcfImpostoEmbutidoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLcfImpostoEmbutido(LcfImpostoEmbutido entity)
        {
            // The custom check is skipped when IsSecure is already true, or when an authorization
            // context exists and the current operation is UpdateLcfImpostoEmbutido itself;
            // otherwise, for example when the call comes from another operation, the attribute is
            // evaluated here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfImpostoEmbutido")))
            {
                var authorizeAttribute = new LcfImpostoEmbutidoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = authorizeAttribute.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                    throw new DomainException(authRes.ErrorMessage);
                // Once authorized, IsSecure stays true for the rest of this instance's life, so
                // later Update, Insert and Delete calls skip their checks.
                this.IsSecure = true;
            }
            // Marks the entity as updated in the shared context; the database write happens when
            // the context is saved.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        [LcfImpostoEmbutidoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLcfImpostoEmbutido(LcfImpostoEmbutido entity)
        {
            // Same authorization rule as Update, matched against the InsertLcfImpostoEmbutido
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfImpostoEmbutido")))
            {
                var authorizeAttribute = new LcfImpostoEmbutidoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = authorizeAttribute.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                    throw new DomainException(authRes.ErrorMessage);
                // Marks the instance as authorized, which also covers later calls of the other
                // write methods.
                this.IsSecure = true;
            }
            // Adds the entity to the shared context as an insert; saving happens later in
            // PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        [LcfImpostoEmbutidoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLcfImpostoEmbutido(LcfImpostoEmbutido entity)
        {
            // Same authorization rule, matched against the DeleteLcfImpostoEmbutido operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfImpostoEmbutido")))
            {
                var authorizeAttribute = new LcfImpostoEmbutidoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = authorizeAttribute.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                    throw new DomainException(authRes.ErrorMessage);
                // Authorization passed; the flag now bypasses checks on this instance.
                this.IsSecure = true;
            }
            // Marks the entity for deletion in the shared context; it is removed from the database
            // when the context is saved.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #endregion

    }

}
