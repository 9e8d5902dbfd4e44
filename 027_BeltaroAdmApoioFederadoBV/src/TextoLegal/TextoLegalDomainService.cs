/*
 * Serves LCF_IMPOSTO_TEXTO_LEGAL rows. Queries turn a serialized EntitySearch list, and optionally
 * a jEntitySearch, into a string condition with ObjectParameter values and project the rows into
 * LcfImpostoTextoLegal; six lookup queries do the same for reference tables. Every query and write
 * uses one lazily created BeltaroFederado context per instance. The base Submit calls the insert,
 * update and delete methods, then PersistChangeSet saves inside a TransactionScope that the
 * overridden Submit completes or disposes. All guarded methods share IsSecure, so the first
 * passing authorization check covers later calls on the instance.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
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
    
    
    /// <summary>
    /// Legal texts printed for a tax by operation, purpose, state, CST and base modality (LCF_IMPOSTO_TEXTO_LEGAL).
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTextoLegalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class TextoLegalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by the first Initialize(DomainServiceContext) call. Later calls on the instance then
        /// do nothing, whatever context they pass.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed with Headers to the BeltaroFederado constructor the first time DbContext is read.
        /// It is not used when a context was supplied to the constructor.
        /// </summary>
        private string connectionString;
        private static ISecurityHelper _securityHelper;       
        /// <summary>
        /// Cached result of the group-control rule evaluated in DbContext; it is read only through
        /// HasGpeconControl.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// This is either supplied through a constructor or created by DbContext on first use.
        /// Dispose disposes it in both cases, so a supplied context must not be used after this
        /// service is disposed.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// Every guarded operation method checks this flag. While it is false, each method runs its
        /// authorization attribute itself unless the framework is executing that same operation.
        /// The first check that passes sets it to true, after which no method on this instance
        /// checks again.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to the BeltaroFederado constructor when the context is created. It is null unless
        /// a constructor taking headers was used, or it is set before DbContext is first read.
        /// </summary>
        public Dictionary<string , string> Headers
        {
            get; 
            set;
        }
        
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            // Lazy lookup shared across all instances. A failed lookup is swallowed and leaves the
            // field null, so it is retried on the next access and callers must handle a null
            // helper.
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
        /// Evaluating DbContext first creates the context when needed, which is also what assigns
        /// _hasGpeconControl. The lookup queries pass this value to ReplaceFieldToFilterDataKey.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return DbContext != null && _hasGpeconControl; }
        }

        /// <summary>
        /// A context supplied to a constructor skips the creation block below. It therefore keeps
        /// its own CommandTimeout, and HasGpeconControl stays false.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {
                    // The context is created lazily on first use. Its creation also fixes
                    // HasGpeconControl, whose getter reads DbContext first.
                    if (_dbContext == null)
                    {
                        // The command timeout below is in seconds. In the group-control rule,
                        // IdGpecon 5 with IdBeltaro 5 gives false for a multi-group user and true
                        // for any other user. IdGpecon 5 with IdBeltaro 3 gives true, and IdGpecon
                        // 0 gives false.
                        _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                        ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                       // Company-group control applies only for a positive IdGpecon, and only when
                       // the user is not multi-group or the group differs from IdBeltaro.
                       _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                    }
                return _dbContext;
            }
        }

        /// <summary>
        /// Names the assembly that defines the BeltaroFederado model, which need not be this
        /// service's assembly. Reading it does not create a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        
/// <summary>
/// Reading this creates the context when none exists yet, since it goes through DbContext.
/// </summary>
public Database Database
{
get
{
return DbContext.Database;
}
}
        
        /// <summary>
        /// A blank connection string and a null context mean DbContext is created later from the
        /// remaining settings.
        /// </summary>
        public TextoLegalDomainService() : this("", null, null)
        {     
        }

        /// <summary>
        /// The context is later built from this connection string with null headers, unless Headers
        /// is set first.
        /// </summary>
        public TextoLegalDomainService(string connectionString) : this(connectionString, null, null)
        {     
        }

        /// <summary>
        /// The context is later built from a blank connection string and these headers.
        /// </summary>
        public TextoLegalDomainService(Dictionary<string , string> headers) : this("", null, headers)
        {     
        }

        /// <summary>
        /// Uses dataContext as the context from the start, so no connection string is needed and
        /// DbContext never builds one.
        /// </summary>
        public TextoLegalDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {     
        }
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only between the two assignments in SaveEntities. While it is true, Submit
        /// snapshots keys before saving and records a DataKeyMapping per entity afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Instance list that Submit fills and SaveEntities returns. It grows by one entry per
        /// changed entity whose joined key string is not empty.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the adjusted change set of the latest Submit, returned by GetChangeSet. It is not
        /// reset when Submit ends, so it keeps the last set until the next Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and finished in Submit's finally block. It is null outside a
        /// submit, and also during one on the SQLite provider.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores its arguments; nothing touches the database until DbContext or GetEDM is
        /// first read.
        /// </summary>
        public TextoLegalDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);   
        }

        /// <summary>
        /// Saves server-built change set entries through the normal Submit pipeline and returns the
        /// key mappings gathered along the way. An empty list returns null before any
        /// initialization.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;
                
            this.Initialize();
            
            // The mapping list is shared instance state and is returned by reference, so a later
            // SaveEntities call on the same instance clears a list a caller may still hold.
            _keyMappings.Clear();
            // Submit reads this flag, so it must be set before the call below and is switched off
            // after it.
            _controlKeyMapping = ctrlKeyMapping;            

            this.Submit(new ChangeSet(changeSetEntries));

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
            // Guarded so repeated calls from SaveEntities or SubmitData do not reinitialize the
            // base service or reset the authorization context. Proxy creation is turned off, so
            // loaded entities are plain types rather than lazy-loading proxies.
            if (!_isInitialized)
            {
                // The base call stores the context, which the guarded methods read through
                // ServiceContext in their authorization checks.
                base.Initialize(context);
                // The guarded methods treat a null AuthorizationContext as a reason to run their
                // own checks, so before this runs they always check.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false; 
                _isInitialized = true;
            }
        }


        /// <summary>
        /// Returns null before the first Submit on this instance, and otherwise the set that Submit
        /// last stored.
        /// </summary>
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
            // SaveChanges is skipped when no context was ever created, since nothing can be
            // pending then.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Only the composed message travels on; the caught exception is not attached as
                // the inner exception. When this happens inside Submit, Submit's catch wraps it
                // once more, keeping the message.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

    
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The field is checked rather than DbContext, because reading the property would
                // create a context just to dispose it.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the same instance as DbContext and creates it when needed. Queries, metadata and
        /// saves all read the context through this or DbContext, so they share its tracked changes.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }
        
        /// <summary>
        /// Only applies the change to the context. Nothing is written until SaveCustomChanges or a
        /// Submit calls SaveChanges.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no security helper is available or it returns no id.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change into a one-entry change set with id 0 and sends it through
        /// Submit without key mapping.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changes = new ChangeSetEntry[1];
            // The ChangeOperation name is parsed into DomainOperation, so both enums must keep
            // matching member names or Enum.Parse throws.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                    HasMemberChanges = true
            };

            // A null context falls back to the parameterless Initialize. A context passed after
            // the service was already initialized has no effect, because
            // Initialize(DomainServiceContext) runs only once.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);            

            // This goes through the overridden Submit, so the transaction scope, saving hooks and
            // key refresh all apply.
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Sends the whole list through one Submit, so on providers other than SQLite a single
        /// transaction scope covers every entry.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty change list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its position in the list, giving the entries unique ids
                // within the change set.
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
        
        /// <summary>
        /// Calls SaveChanges outside Submit. Changes added through AddCustomChanges are therefore
        /// saved without the TransactionScope that PersistChangeSet opens and without the saving
        /// hooks.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Always true, so the validation exit at the start of Submit is never taken.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after Submit takes its key snapshot and before the base submit calls
        /// InsertLcfImpostoTextoLegal. The new Guid is therefore in place when the insert is
        /// applied, while an insert's TempValue is the key the entity held before this assignment.
        /// Only entities whose runtime type is exactly LcfImpostoTextoLegal match, and ToList
        /// completes the filter before any key changes.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Inserted LcfImpostoTextoLegal rows without a key get a new one.
            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity != null && e.Entity.GetType() == typeof(LcfImpostoTextoLegal) && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert).Select(e => (LcfImpostoTextoLegal)e.Entity).Where(e => e.IdImpostoTextoLegal == Guid.Empty).ToList())
                entity.IdImpostoTextoLegal = Guid.NewGuid();
        }
                
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after Submit has disposed the scope, so work done here falls outside the
        /// transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from Submit only when the change set has no errors, just before the scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Returns its input, so the set Submit stores and processes is the one it was given.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Runs the save pipeline: validate, snapshot keys, per-entity saving hooks, base submit
        /// (which calls PersistChangeSet), key refresh and mapping, then commit. The transaction
        /// scope is only completed when the change set has no errors; otherwise disposing it in
        /// finally rolls back. OnSavedChanges and SaveMedia run after the scope is gone, so they
        /// are outside the transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // currentChangeSet is set before validation, so GetChangeSet returns this set even
                // if the submit later fails.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // An early false return still passes through finally but skips OnSavedChanges and
                // SaveMedia.
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Keys are captured before saving so that, for inserts, the pre-save (temporary)
                // key can be paired with the key the database assigns. Keyed by entity instance,
                // so each entry must be a distinct object or Add throws on the duplicate.
                Dictionary<object, object> keys = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no declared key properties fall back to a single
                        // "EntityUniqueKey" property so they still get a mapping.
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::"; for example a key of (10, "A")
                        // becomes "10:::A". Entries whose joined key is empty are left out of the
                        // mapping.
                        string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            keys.Add(entry.Entity, key);
                    }
                }

                OnSavingChanges(changeSet);
                // The base class authorizes and validates the set and calls
                // InsertLcfImpostoTextoLegal, UpdateLcfImpostoTextoLegal or
                // DeleteLcfImpostoTextoLegal for each entry. It then calls PersistChangeSet, which
                // opens the scope and saves.
                result = base.Submit(changeSet);

                // HasError is checked instead of result, so mappings, OnTransactedChanges and
                // Complete run only for an error-free set.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys here so the mapping below reads the
                        // values the database generated rather than the client's temporary ones.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // For example, an insert whose key read "T1" before saving and "R1" after
                        // RefreshKeys maps T1 to R1. An update keyed "R2" maps R2 to R2, and a
                        // delete keyed "R3" gives TempValue R3 and a null RealValue. Entities
                        // missing from the snapshot, such as those whose key was empty, get no
                        // mapping.
                        if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!key.IsNullOrEmpty())
                            {
                                // RealValue is null for deletes because the row no longer exists.
                                // TempValue is the pre-save key for inserts and the current key
                                // otherwise, letting the client swap temporary keys for real ones.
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

                    // Completion happens inside the error check, so a change set with errors is
                    // never committed.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a DomainException carrying the message and inner
                // exception of the caught error; the caught exception's own stack trace is not
                // kept.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared, so a later Submit on the same instance
                // starts without a leftover transaction.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when nothing was thrown, since the catch above rethrows every failure.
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
            // SQLite providers get no ambient TransactionScope; other providers run the save in a
            // ReadCommitted transaction that Submit completes or rolls back. The scope is stored
            // in a field because it is finished in Submit, not here.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // OnTransactingChanges receives the base ChangeSet property, which is the set being
            // submitted. TransactionScopeOption.Required joins an ambient transaction if one
            // exists; in that case, completing this scope in Submit does not commit by itself.
            OnTransactingChanges(ChangeSet);

            // Always returns true when it returns; a save failure surfaces as a DomainException
            // instead of false.
            bool returnValue = InvokeSaveChanges();

            
            return returnValue;
        }

        /// <summary>
        /// With all three arguments empty no expression is added, so the condition falls back to
        /// "true" and every GEO_UNIDADE_FEDERACAO row is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// propertyName alone adds no property filter, because the value is blank; only the
        /// conditions in the serialized search apply.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds one EntitySearch from an optional serialized search plus an optional single
        /// property filter, then turns it into a string condition with parameters. It returns a
        /// deferred projection, so nothing is read from the database until the caller enumerates
        /// the result.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over GEO_UNIDADE_FEDERACAO is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // The value is deserialized only when both a property name and a serialized value are
            // given. Otherwise it stays null and no property filter is added.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector goes only between existing expressions and the new filter, so
                // a filter on an empty search starts directly with its field. For example, a
                // search holding one condition becomes that condition && field == value.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // For example, the string "AB%" selects Like, while "AB" or the number 12 selects
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Fields are translated against typeof(LookUpGeoUnidadeFederacao), whose
                // properties carry the FilterDataKey column names. Reading HasGpeconControl here
                // creates the context if it does not exist yet.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpGeoUnidadeFederacao), this.HasGpeconControl);
                // The where text and its ObjectParameter values are produced together, so the
                // parameter list must stay paired with that text.
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            // An empty condition becomes "true", so Where always gets a valid condition that keeps
            // every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Only SIGLA_UF, DESC_UF and ID_UF are projected, matching the three properties of the
            // lookup class.
            return this.DbContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao()
            {
                SiglaUf = entity.SIGLA_UF,
                DescUf = entity.DESC_UF,
                IdUf = entity.ID_UF
            });
        }

        /// <summary>
        /// Returns every LCF_FINALIDADE row, since empty arguments leave the condition at "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Without a serialized property value, propertyName has no effect and the serialized
        /// search alone filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Built the same way as the GEO_UNIDADE_FEDERACAO lookup, over LCF_FINALIDADE and
        /// projecting only the description and id columns.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_FINALIDADE is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFinalidade";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfFinalidade), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The result is a deferred query, so callers can add Skip, Take or Count and have them
            // run in the database.
            return this.DbContext.LCF_FINALIDADE.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfFinalidade()
            {
                DescFinalidade = entity.DESC_FINALIDADE,
                IdFinalidade = entity.ID_FINALIDADE
            });
        }

        /// <summary>
        /// Returns every LCF_IMPOSTO row unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The property name is passed on with a blank value, so it adds no condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LCF_IMPOSTO built like the other lookups, projecting code, description and
        /// id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_IMPOSTO is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_IMPOSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfImposto";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A value such as "A1%" on CodImposto gives a Like condition; the exact code
                // without % gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfImposto), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return this.DbContext.LCF_IMPOSTO.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfImposto()
            {
                CodImposto = entity.COD_IMPOSTO,
                DescImposto = entity.DESC_IMPOSTO,
                IdImposto = entity.ID_IMPOSTO
            });
        }

        /// <summary>
        /// Returns every LCF_IMPOSTO_CST row unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return GetLookUpLcfImpostoCst(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImpostoCst(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LCF_IMPOSTO_CST projecting the situation code, its description and the short
        /// key.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_IMPOSTO_CST is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_IMPOSTO_CST" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfImpostoCst";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The group-control flag passed here is the same for every lookup and comes from
                // the context settings read in DbContext.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfImpostoCst), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return this.DbContext.LCF_IMPOSTO_CST.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfImpostoCst()
            {
                CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA,
                IdImpostoCst = entity.ID_IMPOSTO_CST
            });
        }

        /// <summary>
        /// Returns every LCF_IMPOSTO_MODALIDADE_BASE row unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return GetLookUpLcfImpostoModalidadeBase(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImpostoModalidadeBase(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LCF_IMPOSTO_MODALIDADE_BASE projecting code, description and id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_IMPOSTO_MODALIDADE_BASE is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_IMPOSTO_MODALIDADE_BASE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfImpostoModalidadeBase";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfImpostoModalidadeBase), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfImpostoModalidadeBase()
            {
                CodModalidadeBase = entity.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity.DESC_MODALIDADE_BASE,
                IdImpostoModalidadeBase = entity.ID_IMPOSTO_MODALIDADE_BASE
            });
        }

        /// <summary>
        /// Returns every LCF_OPERACAO row unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LCF_OPERACAO built like the others, with a description and an id only.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_OPERACAO is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOperacao";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfOperacao), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Only DESC_OPERACAO and ID_OPERACAO are read; DESC_OPERACAO_DETALHADA, which the main
            // query projects, is not part of this lookup.
            return this.DbContext.LCF_OPERACAO.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfOperacao()
            {
                DescOperacao = entity.DESC_OPERACAO,
                IdOperacao = entity.ID_OPERACAO
            });
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, creating the context if
        /// needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serialized form of GetMetaDataObject, built with removeParentComposition left false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Produces at most one entry.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name of LcfImpostoTextoLegal matches; any other name gives an
            // empty list. The method names listed refer to ClearLcfImpostoTextoLegal,
            // GetPagedLcfImpostoTextoLegal and GetLcfImpostoTextoLegalCounting in this class, so
            // renaming any of them must be mirrored here.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoTextoLegal", NameSpace = "Beltaro.Adm.Apoio.Federado.BV.TextoLegal", HasQuickSearch = false, ParentClassName = null, DisplayName = "Texto Legal do Imposto",
                    ClearMethodName = "ClearLcfImpostoTextoLegal", QueryMethodName = "GetPagedLcfImpostoTextoLegal", CountingMethodName = "GetLcfImpostoTextoLegalCounting",
                    EdmEntityName = typeof(LcfImpostoTextoLegal).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfImpostoTextoLegal).GetFunctionalPoints(false, forceAll)
                });
            return metaData;
        }

        /// <summary>
        /// Each result pairs a name with the text of an embedded resource read from the executing
        /// assembly. erp chooses between the ERP resource and the mobile one.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Uses the same pairing for this domain's client service resource. The non-ERP name starts
        /// with a lowercase t, matching its resource name.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "AdmApoioFederado_TextoLegalClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.TextoLegalClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_textoLegalService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.textoLegalService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No client factory is provided for any entity, so the result is always empty.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Likewise empty for every entity and both client kinds.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The serialized search is kept under the id so later queries can refer to it by Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Drops the search stored by AddEntitySearchId, so later searches by that id find no
        /// stored definition.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IEnumerable<LcfImpostoTextoLegal> ClearLcfImpostoTextoLegal()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfImpostoTextoLegal>();
            entities.Add(new LcfImpostoTextoLegal());
            return entities;
        }

        [LcfImpostoTextoLegalQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegal()
        {
            // The check is skipped once IsSecure is set. It is also skipped when the framework is
            // executing this very operation with an authorization context, in which case the
            // framework applies the attribute on the method. Any other caller, such as server code
            // calling the method directly, gets the attribute's check here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoTextoLegal"))
            {
                // A new attribute instance performs each check, and a result other than Allowed
                // becomes a DomainException carrying its message.
                AuthorizationResult authResult = new LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // From here on, every guarded method of this instance skips its check, whatever
                // operation it belongs to.
                this.IsSecure = true;
            }
            // Codes and descriptions come through navigation properties, so the query joins the
            // six reference tables. The result is deferred until enumerated.
            return from entity0 in this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL select new LcfImpostoTextoLegal
            {
                IdImpostoTextoLegal = entity0.ID_IMPOSTO_TEXTO_LEGAL,
                IdImposto = entity0.ID_IMPOSTO,
                IdOperacao = entity0.ID_OPERACAO,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdUf = entity0.ID_UF,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                DataInicioVigencia = entity0.DATA_INICIO_VIGENCIA,
                DataFinalVigencia = entity0.DATA_FINAL_VIGENCIA,
                TextoLegal = entity0.TEXTO_LEGAL,
                IndicaTextoItem = entity0.INDICA_TEXTO_ITEM,
                Inativo = entity0.INATIVO,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO,
                CodImpostoXml = entity0.LCF_IMPOSTO.COD_IMPOSTO_XML,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE,
                CodSituacaoTributaria = entity0.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                CodModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                DescOperacao = entity0.LCF_OPERACAO.DESC_OPERACAO,
                DescOperacaoDetalhada = entity0.LCF_OPERACAO.DESC_OPERACAO_DETALHADA,
                DescFinalidade = entity0.LCF_FINALIDADE.DESC_FINALIDADE
            };
        }

        /// <summary>
        /// Filters with the serialized search list and an optional jEntitySearch expression, then
        /// projects the same columns as GetLcfImpostoTextoLegal.
        /// </summary>
        [LcfImpostoTextoLegalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoTextoLegalByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search becomes an empty list, which yields no condition and so
            // returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search is adjusted against the names from GetExcludedFiltersLcfImpostoTextoLegal
            // before its fields are translated.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoTextoLegal());
            // Unlike the lookup queries, no group-control flag is passed when translating fields
            // for this entity.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoTextoLegal));

            // The context turns the translated filters into condition text and appends their
            // parameters to queryParameters.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch expression adds its own parameters to the same list, so both
                // parts of the condition share one parameter set.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // For example, search condition A and jEntitySearch condition B combine to "A And
                // B"; with no search condition the result is just B.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoTextoLegal
            {
                IdImpostoTextoLegal = entity0.ID_IMPOSTO_TEXTO_LEGAL,
                IdImposto = entity0.ID_IMPOSTO,
                IdOperacao = entity0.ID_OPERACAO,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdUf = entity0.ID_UF,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                DataInicioVigencia = entity0.DATA_INICIO_VIGENCIA,
                DataFinalVigencia = entity0.DATA_FINAL_VIGENCIA,
                TextoLegal = entity0.TEXTO_LEGAL,
                IndicaTextoItem = entity0.INDICA_TEXTO_ITEM,
                Inativo = entity0.INATIVO,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO,
                CodImpostoXml = entity0.LCF_IMPOSTO.COD_IMPOSTO_XML,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE,
                CodSituacaoTributaria = entity0.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                CodModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                DescOperacao = entity0.LCF_OPERACAO.DESC_OPERACAO,
                DescOperacaoDetalhada = entity0.LCF_OPERACAO.DESC_OPERACAO_DETALHADA,
                DescFinalidade = entity0.LCF_FINALIDADE.DESC_FINALIDADE
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfImpostoTextoLegalByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByExample(LcfImpostoTextoLegal entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            return GetLcfImpostoTextoLegalByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// Returns only the table's own columns, so no joins are made and the codes and
        /// descriptions from the reference tables stay unset.
        /// </summary>
        [LcfImpostoTextoLegalQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoTextoLegalNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL select new LcfImpostoTextoLegal
            {
                IdImpostoTextoLegal = entity0.ID_IMPOSTO_TEXTO_LEGAL,
                IdImposto = entity0.ID_IMPOSTO,
                IdOperacao = entity0.ID_OPERACAO,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdUf = entity0.ID_UF,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                DataInicioVigencia = entity0.DATA_INICIO_VIGENCIA,
                DataFinalVigencia = entity0.DATA_FINAL_VIGENCIA,
                TextoLegal = entity0.TEXTO_LEGAL,
                IndicaTextoItem = entity0.INDICA_TEXTO_ITEM,
                Inativo = entity0.INATIVO
            };
        }

        /// <summary>
        /// Same filtering as GetLcfImpostoTextoLegalByEntitySearch, with the narrower projection of
        /// GetLcfImpostoTextoLegalNoAssociations.
        /// </summary>
        [LcfImpostoTextoLegalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoTextoLegalByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoTextoLegal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoTextoLegal));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoTextoLegal
            {
                IdImpostoTextoLegal = entity0.ID_IMPOSTO_TEXTO_LEGAL,
                IdImposto = entity0.ID_IMPOSTO,
                IdOperacao = entity0.ID_OPERACAO,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdUf = entity0.ID_UF,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                DataInicioVigencia = entity0.DATA_INICIO_VIGENCIA,
                DataFinalVigencia = entity0.DATA_FINAL_VIGENCIA,
                TextoLegal = entity0.TEXTO_LEGAL,
                IndicaTextoItem = entity0.INDICA_TEXTO_ITEM,
                Inativo = entity0.INATIVO
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfImpostoTextoLegalByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByExampleNoAssociations(LcfImpostoTextoLegal entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            return GetLcfImpostoTextoLegalByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// Same filtering and projection as GetLcfImpostoTextoLegalByEntitySearch, followed by
        /// ordering and paging in the database. For example, skip 20 and take 10 return the 21st to
        /// 30th matching rows in key order.
        /// </summary>
        [LcfImpostoTextoLegalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoTextoLegal> GetPagedLcfImpostoTextoLegal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImpostoTextoLegal"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoTextoLegal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoTextoLegal));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Ordered by the key before Skip and Take so pages stay stable between calls.
            return (from entity0 in this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO_TEXTO_LEGAL) select new LcfImpostoTextoLegal
            {
                IdImpostoTextoLegal = entity0.ID_IMPOSTO_TEXTO_LEGAL,
                IdImposto = entity0.ID_IMPOSTO,
                IdOperacao = entity0.ID_OPERACAO,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdUf = entity0.ID_UF,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                DataInicioVigencia = entity0.DATA_INICIO_VIGENCIA,
                DataFinalVigencia = entity0.DATA_FINAL_VIGENCIA,
                TextoLegal = entity0.TEXTO_LEGAL,
                IndicaTextoItem = entity0.INDICA_TEXTO_ITEM,
                Inativo = entity0.INATIVO,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO,
                CodImpostoXml = entity0.LCF_IMPOSTO.COD_IMPOSTO_XML,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE,
                CodSituacaoTributaria = entity0.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                CodModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                DescOperacao = entity0.LCF_OPERACAO.DESC_OPERACAO,
                DescOperacaoDetalhada = entity0.LCF_OPERACAO.DESC_OPERACAO_DETALHADA,
                DescFinalidade = entity0.LCF_FINALIDADE.DESC_FINALIDADE
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Runs the count immediately, with the same search handling as the paged query but without
        /// a jEntitySearch parameter. It is the CountingMethodName returned by GetMetaDataObject.
        /// </summary>
        [Ignore]
        public int GetLcfImpostoTextoLegalCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoTextoLegal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoTextoLegal));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return this.DbContext.LCF_IMPOSTO_TEXTO_LEGAL.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImpostoTextoLegal GetLcfImpostoTextoLegalByKey(Guid idImpostoTextoLegal)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImpostoTextoLegal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoTextoLegal"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoTextoLegal));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // FirstOrDefault executes the query. The key search is serialized and passed through
            // GetLcfImpostoTextoLegalByEntitySearchNoAssociations, so its authorization check and
            // filter handling apply.
            return GetLcfImpostoTextoLegalByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImpostoTextoLegal()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Entries in the returned array are TABLE.COLUMN names, and an empty array leaves the
            // list empty.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_TEXTO_LEGAL");
            if (disabledFilters.Length > 0)
            {
                // For example, if LCF_IMPOSTO_TEXTO_LEGAL.INATIVO is disabled, the list gets
                // "LcfImpostoTextoLegal|Inativo" and
                // "LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.INATIVO".
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdImpostoTextoLegal");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdImposto");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdOperacao");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdFinalidade");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_UF"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdUf");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_UF");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdImpostoCst");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IdImpostoModalidadeBase");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.DATA_INICIO_VIGENCIA"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|DataInicioVigencia");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.DATA_INICIO_VIGENCIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.DATA_FINAL_VIGENCIA"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|DataFinalVigencia");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.DATA_FINAL_VIGENCIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.TEXTO_LEGAL"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|TextoLegal");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.TEXTO_LEGAL");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|IndicaTextoItem");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_TEXTO_LEGAL.INATIVO"))
                {
                    excludedFilters.Add("LcfImpostoTextoLegal|Inativo");
                    excludedFilters.Add("LcfImpostoTextoLegal|LCF_IMPOSTO_TEXTO_LEGAL.INATIVO");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// Called by the base Submit for update entries. It only applies the change to the context,
        /// with no original entity, and PersistChangeSet saves it.
        /// </summary>
        [LcfImpostoTextoLegalUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfImpostoTextoLegal(LcfImpostoTextoLegal entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoTextoLegal"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called for insert entries after OnSavingChanges has given a blank key a new Guid, so the
        /// entity is applied with its final key.
        /// </summary>
        [LcfImpostoTextoLegalInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfImpostoTextoLegal(LcfImpostoTextoLegal entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoTextoLegal"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Marks the entity for deletion in the context; the row goes when PersistChangeSet saves.
        /// The key mapping for a deleted entity reports a null real value.
        /// </summary>
        [LcfImpostoTextoLegalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfImpostoTextoLegal(LcfImpostoTextoLegal entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoTextoLegal"))
            {
                AuthorizationResult authResult = new LcfImpostoTextoLegalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
