/*
 * Wraps an Entity Framework context, created on first use, and runs RIA change sets against it. It
 * can also record how temporary entity keys map to the keys that were saved. SaveEntities and
 * SubmitData build a ChangeSet and pass it to Submit. Submit prunes the set, captures pre-save
 * keys and calls base.Submit, which reaches PersistChangeSet. PersistChangeSet opens a transaction
 * scope and saves; Submit then refreshes the inserted keys, records the mappings, completes the
 * scope and always disposes it. The lookup methods turn a serialized search into a dynamic string
 * filter over LJV_LOJA and project the rows into small lookup objects.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using BeltaroOperacionalLojaCarga = Beltaro.Operacional.BM.BeltaroOperacional;

// Implementes application logic using the BeltaroOperacionalLojaCarga context.
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    // Implements application logic for the LJV_LOTE_CARGA_LOJA domain service.
    [EnableClientAccess(), DomainIdentifier("ProcessorOverviewLjvLoteCargaLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Context Declarations

        /// <summary>
        /// Guards Initialize so that base initialization, the authorization context and the proxy
        /// setting run once per instance, even though SaveEntities and SubmitData call Initialize
        /// on every use.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the context constructor on first access of DbContext; it is an empty string
        /// when the service is built through the shorter constructors.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by all service instances; while it is still
        /// null, each access tries the lookup again.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BeltaroOperacionalLojaCarga _dbContext;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // A failed lookup is swallowed and leaves the helper null; the CurrentId
                    // helpers check for that and fall back to 0 or an empty array.
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Set only inside the DbContext getter when it creates the context, so it reads false
        /// before the context is first touched and when a context was supplied through the
        /// constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Creates the context on first access from the connection string and headers; a context
        /// supplied through the constructor skips the timeout and Gpecon setup below.
        /// </summary>
        protected BeltaroOperacionalLojaCarga DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacionalLojaCarga(this.connectionString, this.Headers);

                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Example: IdGpecon 5 and IdBeltaro 3 gives true; IdGpecon 5 and IdBeltaro 5
                    // for a multi-Gpecon user gives false; IdGpecon 0 always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacionalLojaCarga).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this property forces the context to be created if it does not exist yet.
                return ((DbContext)DbContext).Database;
            }
        }

        /// <summary>
        /// Each shorter constructor chains to the full one, filling the missing pieces with an
        /// empty connection string or null.
        /// </summary>
        public LjvLoteCargaLojaDomainService()
            : this("", null, null)
        { }

        public LjvLoteCargaLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public LjvLoteCargaLojaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        public LjvLoteCargaLojaDomainService(BeltaroOperacionalLojaCarga dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
        /// capture and record key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a list
        /// returned earlier changes on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public LjvLoteCargaLojaDomainService(string connectionString, BeltaroOperacionalLojaCarga dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and the service is not
            // initialized.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize(this);

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Initialize touches DbContext here, which creates the context. With proxy
                // creation off, entities have their plain types, which the exact type-name checks
                // in AdjustHierarchyForSaving rely on.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;                
            }
        }

        #endregion

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the set last stored by Submit after adjustment, or null before any submit.
            return this.currentChangeSet;
        }

        #region Base service operations

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context exists; if none was ever created, the method returns
                // true without saving anything.
                if (this._dbContext != null)
                    ((DbContext)this._dbContext) .SaveChanges();
            }
            catch (Exception exception)
            {
                // Rewraps any save failure as a DomainException whose message gathers the whole
                // exception chain.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when the caller supplied it through the
                // constructor.
                if (this._dbContext != null)
                {
                    ((DbContext)this._dbContext).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroOperacionalLojaCarga GetEDM()
        {
            return DbContext;
        }
        #endregion

        #region Metodos personalizados

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges((DbContext)this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper the current Beltaro id is 0; a null result from the helper
            // also becomes 0.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);

            return brandInfo ?? new int[] { };
        }

        #endregion

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity,
                              Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by enum name, so Enum.Parse throws if a name
            // has no DomainOperation counterpart. The single entry uses id 0.
            ChangeSetEntry[] changedEntries = new ChangeSetEntry[1] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            // A null context falls back to passing the service itself; Initialize acts only on its
            // first call.
            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changedEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before initialization and before any submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changedEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index serves as the entry id, which keeps the ids unique within the
                // set.
                changedEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changedEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Always returns true, so Submit never stops at validation.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            bool canContinue = true;

            return canContinue;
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

        /// <summary>
        /// Both fields are shared between Submit and PersistChangeSet. PersistChangeSet creates the
        /// scope during base.Submit, and Submit later completes and disposes it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var hasChange = false;

// The exact-name check excludes derived types. Only entries with no association data are passed to
// the entity's own AdjustHierarchyForSaving, which may rework the set and returns true when it
// did.
var LjvLoteBancoLojaArquivo_ChangeSetEntries = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvLoteBancoLojaArquivo && 
                e.Entity.GetType().Name == "LjvLoteBancoLojaArquivo" &&
                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var entry in LjvLoteBancoLojaArquivo_ChangeSetEntries)
            {
                if (((LjvLoteBancoLojaArquivo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!hasChange) hasChange = true;
                }
            }

// Step entries that carry an operation and no associations are marked None, so they are dropped
// from the set below and not saved here.
var LjvLoteBancoLojaArquivoStep_ChangeSetEntries = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvLoteBancoLojaArquivoStep && 
                e.Entity.GetType().Name == "LjvLoteBancoLojaArquivoStep" &&
                e.Operation != DomainOperation.None && 
                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var entry in LjvLoteBancoLojaArquivoStep_ChangeSetEntries)
            {
                entry.Operation = DomainOperation.None;

                if (!hasChange) hasChange = true;
            }

            // The set is rebuilt only when something changed. Example: a file entry plus two
            // inserted step entries becomes a set with just the file entry.
            if (hasChange)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var success = false;

            try
            {
                // Adjustment runs before currentChangeSet is stored, so GetChangeSet returns the
                // pruned set.
                changeSet = this.AdjustHierarchyForSaving(changeSet);

                this.currentChangeSet = changeSet;
                if (!OnValidatingChanges(changeSet))
                    return false;
                // Holds each entity's key string from before the save, so an inserted entity's
                // temporary key can be paired with its database key afterwards.
                Dictionary<Object, string> entitySavedUniqueKey = new Dictionary<Object, string>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to a property named
                        // EntityUniqueKey.
                        List<String> keys = entry.Entity.GetType().GetKeyProperties();

                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        // Example: key values 7 and 12 join as "7:::12", while a single key 7
                        // gives "7".
                        String entityUniqueKeyValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!entityUniqueKeyValue.IsNullOrEmpty())
                            entitySavedUniqueKey.Add(entry.Entity, entityUniqueKeyValue);
                    }
                }
                OnSavingChanges(changeSet);

                // base.Submit runs the RIA pipeline, which calls PersistChangeSet and so creates
                // transactionScope before the code below uses it.
                success = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Beltaro.Data.Entity)
                        {
                            // Inserted Beltaro entities refresh their keys so the key string read
                            // below holds the saved values.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                        }
                        if (_controlKeyMapping && entitySavedUniqueKey.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<String> keys = entityType.GetKeyProperties();

                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            String entityUniqueKeyValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityUniqueKeyValue.IsNullOrEmpty())
                            {
                                // Insert maps the pre-save key (Temp) to the saved key (Real), for
                                // example Temp "-1" and Real "42". Delete records a null Real.
                                // Update records the same value in both fields.
                                _keyMappings.Add(
                                        new DataKeyMapping
                                        {
                                            EntityTypeName = entityType.FullName,
                                            RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityUniqueKeyValue,
                                            TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entitySavedUniqueKey[entry.Entity] : entityUniqueKeyValue
                                        }
                                    );
                            }
                        }

                    }

                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only when the set has no errors; otherwise the
                    // Dispose in finally ends it without completion, so the work is not committed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The new exception carries the original message and the original's inner
                // exception, not the original exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on every exit path and resets the field, so the next Submit starts without
                // a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose(); transactionScope = null;
                }
            }

            // These hooks run after the transaction has ended and also when the set has errors.
            // They are skipped only when validation returned false or an exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return success;
        }

        protected override bool PersistChangeSet()
        {
            // A SQLite provider gets no ambient transaction. Others get a Required ReadCommitted
            // scope that encloses SaveChanges and lasts until Submit disposes it.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the base class's current set, the one base.Submit is persisting.
            this.OnTransactingChanges(this.ChangeSet);

            var success = InvokeSaveChanges();
            return success;
        }

        #region
        [Ignore()]
        public IQueryable<LookUpLjvLojaArq> GetAllLookUpLjvLojaArq()
        {
            // Empty arguments mean no property filter and a default search, so the query falls
            // through to the "true" filter and returns all rows.
            return GetLookUpLjvLojaArq(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaArq> GetLookUpLjvLojaArqByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpLjvLojaArq(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaArq> GetLookUpLjvLojaArq(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Without a serialized search, a default one targets LJV_LOJA; in both cases
            // EntityName is overwritten for the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLojaArq";
            // The value is deserialized only when both a property name and a serialized value are
            // given; otherwise there is no property filter.
            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // A property filter joins any existing search expressions with a logical and.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % compares with Like, so "12%" uses Like; any other value,
                // such as 12, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String expQuery = string.Empty;
            List<ObjectParameter> parametersQuery = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Turns the search into a filter string and a parameter list for the lookup type
                // before the query runs.
                var entSearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvLojaArq), true);
                entSearch.GetEntityQueryExpression(ref expQuery, parametersQuery);
            }

            // With no expressions the filter is the literal "true", so Where keeps every row.
            if (expQuery.IsNullOrEmpty())
                expQuery = "true";

            // Returns a deferred query that runs only when enumerated and projects just the id,
            // code and description of each store.
            return this.DbContext.LJV_LOJA.Where(expQuery, parametersQuery.ToArray()).Select(
                                        entity => new LookUpLjvLojaArq
                                        {
                                            IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA
                                        }
                                    );
        }
        #endregion

        #region
        [Ignore()]
        public IQueryable<LookUpLjvTerminalArq> GetAllLookUpLjvTerminalArq()
        {
            // Passes an empty property name, value and serialized search to the general terminal
            // lookup.
            return GetLookUpLjvTerminalArq(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvTerminalArq> GetLookUpLjvTerminalArqByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Passes an empty serialized value, so only the property name and the serialized
            // search reach the general terminal lookup.
            return GetLookUpLjvTerminalArq(propertyName, String.Empty, serializedEntitySearch);
        }
        #endregion

        #region Inicialização de Listas de Valores

        #endregion
    }
}
