/*
 * Serves export units of measure per NCM over the LCF_CLASSIFICACAO_UNIDADE_EX table, along with
 * lookup queries for fiscal classifications and export units. Queries deserialize an EntitySearch
 * list, drop filters on columns whose filtering is disabled, and build a predicate string with
 * parameters. The resulting rows are projected into LcfClassificacaoUnidadeEx. For writes,
 * base.Submit calls the Insert, Update and Delete methods, which apply each entity to a lazily
 * created context. PersistChangeSet then opens a transaction scope and saves, and Submit commits
 * or rolls back. SaveEntities and SubmitData build change sets for callers outside the framework,
 * and SaveEntities also returns key mappings.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao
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
    /// Export units of measure per NCM (LCF_CLASSIFICACAO_UNIDADE_EX).
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNCMUnidMedidaExportacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NCMUnidMedidaExportacaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by Initialize only after every step has succeeded, so an exception during
        /// initialization leaves it false and the next call starts again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the context constructor the first time DbContext is read. It is blank when an
        /// instance is built without one.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once a
        /// lookup succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;       
        /// <summary>
        /// Stays false until the context is created inside DbContext. Read it only through
        /// HasGpeconControl, which forces that creation first.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Either supplied through a constructor or created by DbContext. Dispose disposes it in
        /// both cases, so a context passed in must not be used after this service is disposed.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// Set to true after the first successful manual authorization check in any operation. From
        /// then on every operation on this instance skips its own manual check, because each check
        /// is guarded by !IsSecure.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to the context constructor and to the security helper's id lookups. It is null
        /// unless a constructor or caller sets it.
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
        /// The &amp;&amp; evaluates DbContext first, and that getter creates the context and sets
        /// _hasGpeconControl before the field is read. Reordering the operands would read false on
        /// a fresh instance.
        /// </summary>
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
                        // CommandTimeout is in seconds and covers every command this context runs.
                        // For example, IdGpecon 5 with IdBeltaro 5 gives no control to a
                        // multi-group user but does give control to any other user, while IdGpecon
                        // 0 never gives control.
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
        /// Returns the full display name of the assembly that defines the context type, including
        /// its version, culture and public key token parts, without creating a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        
/// <summary>
/// Reading this property creates the context if none exists yet.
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
        public NCMUnidMedidaExportacaoDomainService() : this("", null, null)
        {     
        }

        /// <summary>
        /// The context is built from this connection string on first use, with null headers.
        /// </summary>
        public NCMUnidMedidaExportacaoDomainService(string connectionString) : this(connectionString, null, null)
        {     
        }

        /// <summary>
        /// A blank connection string is passed on, so the context is created from these headers
        /// when DbContext is first read.
        /// </summary>
        public NCMUnidMedidaExportacaoDomainService(Dictionary<string , string> headers) : this("", null, headers)
        {     
        }

        /// <summary>
        /// The given context is used as is, so DbContext never builds its own and the connection
        /// string is never read.
        /// </summary>
        public NCMUnidMedidaExportacaoDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {     
        }
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities is running Submit. Submit reads it to decide whether to
        /// snapshot keys and fill _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared and refilled by each SaveEntities call, and returned to the caller as the same
        /// list object.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set of the most recent Submit, including one that failed, and stays
        /// null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and then completed and disposed in Submit, so it lives across
        /// the call to base.Submit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Stores the arguments without checking them. A null context together with a blank
        /// connection string defers every decision to the first DbContext read.
        /// </summary>
        public NCMUnidMedidaExportacaoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so this overload always returns the temporary-to-real
            // key pairs.
            return SaveEntities(changeSetEntries, true);   
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and a null list throws
            // at Count.
            if (changeSetEntries.Count == 0)
                return null;
                
            this.Initialize();
            
            // The mapping list is shared instance state and is returned by reference, so a later
            // SaveEntities call on the same instance clears a list a caller may still hold.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;            

            this.Submit(new ChangeSet(changeSetEntries));

            // This line is reached only when Submit returns, so if Submit throws the flag stays
            // set until the next SaveEntities call resets it.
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
            // Counts the filtered query as a whole, so on a database-backed queryable this runs a
            // separate count query before any paging is applied.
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
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false; 
                // Marked last, so a throw from base.Initialize or the authorization context leaves
                // the guard open for a retry.
                _isInitialized = true;
            }
        }


        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set that AdjustHierarchyForSaving produced in the last Submit,
            // not necessarily the object the caller passed in.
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
                // Only the message text built from the caught exception is kept, and the exception
                // itself is not attached as an inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

    
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A context is disposed here whether it was created by DbContext or supplied by a
                // constructor. When disposing is false, the context is left alone.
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
            // Same object as DbContext, so calling this creates the context on first use.
            return this.DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the context and does not write it. Call SaveCustomChanges
            // afterwards to persist every change applied this way.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no security helper is available or it returns no id.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Unlike CurrentIdBeltaro, this takes no connection string and asks the helper using
            // Headers alone, falling back to 0 in the same way.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // A single entry always gets id 0. HasMemberChanges is set so the entry is treated as
            // changed regardless of how the entities compare.
            ChangeSetEntry[] changes = new ChangeSetEntry[1];
            // The ChangeOperation name is parsed into DomainOperation, so both enums must keep
            // matching member names or Enum.Parse throws.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                    HasMemberChanges = true
            };

            // With no context given, the parameterless Initialize overload is used instead.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);            

            // Runs the full save pipeline with key mapping off, since _controlKeyMapping is only
            // set inside SaveEntities.
            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty change list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            // The operation of every entry is converted before Initialize runs, so a name that
            // fails to parse throws before anything is initialized.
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

            // Like the single-entity overload, this submits without key mapping and returns
            // nothing, so any result or mapping from Submit is not passed back.
            this.Submit(new ChangeSet(entries));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves outside Submit, so this class opens no transaction scope for this save. A
            // failure still surfaces as a DomainException.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always allows the change set, so the early return false in Submit is not reached as
            // the code stands.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Inserted LcfClassificacaoUnidadeEx rows without a key take the next ones after the largest stored key.
            var newLcfClassificacaoUnidadeEx = changeSet.ChangeSetEntries.Where(e => e.Entity != null && e.Entity.GetType() == typeof(LcfClassificacaoUnidadeEx) && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert).Select(e => (LcfClassificacaoUnidadeEx)e.Entity).Where(e => e.IdClassificacaoUnidadeEx == 0).ToList();
            // Only exact LcfClassificacaoUnidadeEx instances being inserted with key 0 are
            // numbered, and entries with a null entity are skipped. Inserts that already carry a
            // nonzero key keep it.
            if (newLcfClassificacaoUnidadeEx.Count > 0)
            {
                // The nullable cast makes Max return null on an empty table, giving 1 instead of
                // throwing. For example, if the largest stored key is 41, two new rows get 42 and
                // 43.
                var nextLcfClassificacaoUnidadeEx = (this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX.Select(x => (int?)x.ID_CLASSIFICACAO_UNIDADE_EX).Max() ?? 0) + 1;
                foreach (var entity in newLcfClassificacaoUnidadeEx)
                    entity.IdClassificacaoUnidadeEx = (int)nextLcfClassificacaoUnidadeEx++;
            }
        }
                
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, so any work here runs
        /// outside the transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before saving, so any work
        /// here joins the transaction.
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
        /// Submit stores whatever this returns as the current change set and passes it on to every
        /// later step.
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
            // Stays false if validation rejects the change set, and otherwise takes the value that
            // base.Submit returns.
            bool result = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Keys are captured before saving so that, for inserts, the pre-save (temporary)
                // key can be paired with the key the database assigns. Keyed by entity instance,
                // so each entry must be a distinct object or Add throws on the duplicate.
                Dictionary<object, object> keys = new Dictionary<object, object>();

                // Without key mapping no snapshot is taken, and the mapping step below then finds
                // no entries.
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

                // Runs after the key snapshot, so keys assigned here are not part of the snapshot.
                // For inserts they show up as the real value while the earlier value becomes the
                // temporary one.
                OnSavingChanges(changeSet);
                // The framework's Submit calls the Insert, Update and Delete methods below for
                // each entry, then PersistChangeSet, which opens the scope and saves.
                result = base.Submit(changeSet);

                // When the change set has errors, keys are not refreshed, no mappings are added
                // and the scope is disposed without Complete, which rolls the save back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys here so the mapping below reads the
                        // values the database generated rather than the client's temporary ones.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Entries whose snapshot key was empty are skipped here, so they never get
                        // a mapping.
                        if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // The key is read again after RefreshKeys, so this is the stored key.
                            // For an insert whose key was 0 and became 42, TempValue is "0" and
                            // RealValue is "42".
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
            // Reached only when no exception occurred, even if the change set has errors. These
            // steps run after the scope has been disposed, so they are outside the transaction.
            OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            // Returns false when validation fails, and otherwise returns what base.Submit
            // reported.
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
            
            // Receives the base class's ChangeSet property, which is the change set that
            // base.Submit is currently processing.
            OnTransactingChanges(ChangeSet);

            // Always returns true when it returns; a save failure surfaces as a DomainException
            // instead of false.
            bool returnValue = InvokeSaveChanges();

            
            // A value of true is the only possible return, since failures throw.
            return returnValue;
        }

        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
        {
            // All-empty arguments produce no expressions, so the predicate becomes "true" and
            // every classification row is returned.
            return GetLookUpLcfClassificacaoFiscal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With an empty property value, propertyValue stays null, so propertyName adds no
            // filter and only the serialized search applies.
            return GetLookUpLcfClassificacaoFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_CLASSIFICACAO_FISCAL is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CLASSIFICACAO_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfClassificacaoFiscal";

            // A value is deserialized only when both the property name and the serialized value
            // are present.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" is added only when expressions already exist, so a lone property filter
                // does not start with a condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // For example, "AB%" uses Like, while "AB" or the number 12 use equality.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Reading HasGpeconControl here creates the context if it does not exist yet.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfClassificacaoFiscal), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            // An empty result becomes "true" so the string predicate still matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred and runs only when the caller enumerates it, reading just the
            // three projected columns.
            return this.DbContext.LCF_CLASSIFICACAO_FISCAL.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfClassificacaoFiscal()
            {
                CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                IdClassifFiscal = entity.ID_CLASSIF_FISCAL
            });
        }

        [Ignore]
        public IQueryable<LookUpLcfUnidadeMedidaEx> GetAllLookUpLcfUnidadeMedidaEx()
        {
            // Same flow as the classification lookup, with no search, so every export unit row is
            // returned.
            return GetLookUpLcfUnidadeMedidaEx(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfUnidadeMedidaEx> GetLookUpLcfUnidadeMedidaExByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // As with the classification lookup, an empty value means propertyName adds no filter.
            return GetLookUpLcfUnidadeMedidaEx(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfUnidadeMedidaEx> GetLookUpLcfUnidadeMedidaEx(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_UNIDADE_MEDIDA_EX is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_UNIDADE_MEDIDA_EX" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfUnidadeMedidaEx";

            // A value is deserialized only when both a name and a serialized value are given.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Uses the same rule: a string holding "%" uses Like, and anything else uses
                // equality.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The lookup type is passed here, and reading HasGpeconControl creates the context
                // if needed.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfUnidadeMedidaEx), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred like the classification lookup, projecting name, symbol and id.
            return this.DbContext.LCF_UNIDADE_MEDIDA_EX.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfUnidadeMedidaEx()
            {
                NomeUnidade = entity.NOME_UNIDADE,
                SimboloUnidade = entity.SIMBOLO_UNIDADE,
                IdUnidadeMedidaEx = entity.ID_UNIDADE_MEDIDA_EX
            });
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper with this service's context, creating the context if
            // needed.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list that GetMetaDataObject builds, so an unknown entity name yields
            // a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // Only the fully qualified LcfClassificacaoUnidadeEx name matches, and any other name
            // returns an empty list. The forceAll flag is passed on to GetFunctionalPoints.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfClassificacaoUnidadeEx", NameSpace = "Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao", HasQuickSearch = false, ParentClassName = null, DisplayName = "Unidade de Medida de Exportação por NCM",
                    ClearMethodName = "ClearLcfClassificacaoUnidadeEx", QueryMethodName = "GetPagedLcfClassificacaoUnidadeEx", CountingMethodName = "GetLcfClassificacaoUnidadeExCounting",
                    EdmEntityName = typeof(LcfClassificacaoUnidadeEx).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfClassificacaoUnidadeEx).GetFunctionalPoints(false, forceAll)
                });
            return metaData;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair made of a fixed name and the content of an embedded resource. The erp
            // flag chooses which of the two resources is read.
            if (erp)
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, with the name and resource chosen by erp.
            if (erp)
                return new string[] { "AdmApoioFederado_NCMUnidMedidaExportacaoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.NCMUnidMedidaExportacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_nCMUnidMedidaExportacaoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.nCMUnidMedidaExportacaoService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory content exists for any entity, so an empty array is returned
            // whatever the arguments.
            return new string[] { };
        }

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

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the search stored under this id by AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IEnumerable<LcfClassificacaoUnidadeEx> ClearLcfClassificacaoUnidadeEx()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfClassificacaoUnidadeEx>();
            // The entity is built with its default constructor, so every field holds its type's
            // default value.
            entities.Add(new LcfClassificacaoUnidadeEx());
            return entities;
        }

        [LcfClassificacaoUnidadeExQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeEx()
        {
            // When the framework is invoking this exact operation, it enforces the method's
            // authorization attribute itself. The manual check therefore runs for direct or nested
            // calls, or when no operation context exists.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoUnidadeEx"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // A denied check throws before this line, so IsSecure becomes true only after
                // success.
                this.IsSecure = true;
            }
            // Reading LCF_CLASSIFICACAO_FISCAL inside the projection makes the database query join
            // the classification table to fill the code, TIPI code and description.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX select new LcfClassificacaoUnidadeEx
            {
                IdClassificacaoUnidadeEx = entity0.ID_CLASSIFICACAO_UNIDADE_EX,
                IdUnidadeMedidaEx = entity0.ID_UNIDADE_MEDIDA_EX,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                CodClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL
            };
        }

        [LcfClassificacaoUnidadeExQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the same authorization pattern as GetLcfClassificacaoUnidadeEx, matched against
            // this operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoUnidadeExByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search gives an empty list, so only jEntitySearch, if any, can
            // filter the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Passes the filters that GetExcludedFiltersLcfClassificacaoUnidadeEx derives from the
            // columns whose filtering is disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoUnidadeEx());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoUnidadeEx));

            // Fills the condition string and appends its parameters to queryParameters. The
            // jEntitySearch step adds to the same parameter list.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // For example, a search condition A and a jEntitySearch condition B combine to "A
                // And B", while an empty A leaves just B.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Deferred like the other queries, with the same joined projection as
            // GetLcfClassificacaoUnidadeEx.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoUnidadeEx
            {
                IdClassificacaoUnidadeEx = entity0.ID_CLASSIFICACAO_UNIDADE_EX,
                IdUnidadeMedidaEx = entity0.ID_UNIDADE_MEDIDA_EX,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                CodClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL
            };
        }

        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // No jEntitySearch is applied when searching by a cached id.
            return GetLcfClassificacaoUnidadeExByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByExample(LcfClassificacaoUnidadeEx entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The filters are serialized only so the string overload can deserialize them again,
            // which keeps a single query path with its authorization check.
            return GetLcfClassificacaoUnidadeExByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfClassificacaoUnidadeExQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExNoAssociations()
        {
            // Uses the same authorization pattern, matched against this operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoUnidadeExNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // No navigation property is read, so there is no join, and the classification fields
            // keep their default values.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX select new LcfClassificacaoUnidadeEx
            {
                IdClassificacaoUnidadeEx = entity0.ID_CLASSIFICACAO_UNIDADE_EX,
                IdUnidadeMedidaEx = entity0.ID_UNIDADE_MEDIDA_EX,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        [LcfClassificacaoUnidadeExQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the same authorization pattern, matched against this operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Built the same way as GetLcfClassificacaoUnidadeExByEntitySearch, differing only in
            // the narrower projection.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoUnidadeEx());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoUnidadeEx));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Projects only the three id columns, so the query stays on one table.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoUnidadeEx
            {
                IdClassificacaoUnidadeEx = entity0.ID_CLASSIFICACAO_UNIDADE_EX,
                IdUnidadeMedidaEx = entity0.ID_UNIDADE_MEDIDA_EX,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Any null from the cache lookup behaves like an empty search, returning all rows that
            // pass the authorization check.
            return GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByExampleNoAssociations(LcfClassificacaoUnidadeEx entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Goes through the string overload so the authorization check and filter steps are
            // shared.
            return GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfClassificacaoUnidadeExQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoUnidadeEx> GetPagedLcfClassificacaoUnidadeEx(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Uses the same authorization pattern, matched against this operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfClassificacaoUnidadeEx"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The filter steps match GetLcfClassificacaoUnidadeExByEntitySearch, so a page uses
            // the same rows as the unpaged query.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoUnidadeEx());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoUnidadeEx));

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
            return (from entity0 in this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSIFICACAO_UNIDADE_EX) select new LcfClassificacaoUnidadeEx
            {
                IdClassificacaoUnidadeEx = entity0.ID_CLASSIFICACAO_UNIDADE_EX,
                IdUnidadeMedidaEx = entity0.ID_UNIDADE_MEDIDA_EX,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                CodClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfClassificacaoUnidadeExCounting(string serializedEntitySearch)
        {
            // Uses the same excluded-filter and data-key steps as the paged query but takes no
            // jEntitySearch, so the count covers only the serialized search.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoUnidadeEx());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoUnidadeEx));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Count runs the query immediately and returns the number of matching rows.
            return this.DbContext.LCF_CLASSIFICACAO_UNIDADE_EX.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfClassificacaoUnidadeEx GetLcfClassificacaoUnidadeExByKey(int idClassificacaoUnidadeEx)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfClassificacaoUnidadeEx");
            // The field, operator and value expressions form the single condition
            // IdClassificacaoUnidadeEx == the given key.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassificacaoUnidadeEx"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idClassificacaoUnidadeEx));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // FirstOrDefault runs the query immediately through the no-associations path,
            // including its authorization check.
            return GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfClassificacaoUnidadeEx()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Entries are expected in the form table.column. Only the three columns tested below
            // have any effect, and any other entry is ignored.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CLASSIFICACAO_UNIDADE_EX");
            if (disabledFilters.Length > 0)
            {
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX"))
                {
                    // Each exclusion is written as type|name. For example, a disabled
                    // ID_UNIDADE_MEDIDA_EX adds "LcfClassificacaoUnidadeEx|IdUnidadeMedidaEx" and
                    // its column form.
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|IdClassificacaoUnidadeEx");
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX"))
                {
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|IdUnidadeMedidaEx");
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|IdClassifFiscal");
                    excludedFilters.Add("LcfClassificacaoUnidadeEx|LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL");
                }
            }
            return excludedFilters;
        }

        [LcfClassificacaoUnidadeExUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfClassificacaoUnidadeEx(LcfClassificacaoUnidadeEx entity)
        {
            // Uses the same authorization pattern, matched against this update operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfClassificacaoUnidadeEx"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Only applies the change to the context, with no original entity. The database write
            // happens later, when PersistChangeSet saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfClassificacaoUnidadeExInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfClassificacaoUnidadeEx(LcfClassificacaoUnidadeEx entity)
        {
            // Uses the same authorization pattern, matched against this insert operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfClassificacaoUnidadeEx"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // By the time this runs, OnSavingChanges has already given keyless inserts their new
            // ids, so the entity arrives with a key.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfClassificacaoUnidadeExDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfClassificacaoUnidadeEx(LcfClassificacaoUnidadeEx entity)
        {
            // Uses the same authorization pattern, matched against this delete operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfClassificacaoUnidadeEx"))
            {
                AuthorizationResult authResult = new LcfClassificacaoUnidadeExDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The row is removed only when PersistChangeSet saves. A key mapping for this entry
            // therefore has a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}
