/*
 * Serves the tax tables LCF_IMPOSTO, LCF_IMPOSTO_CST and LCF_IMPOSTO_MODALIDADE_BASE, plus lookups
 * over GEO_PAIS and LCF_IMPOSTO, through one BeltaroFederado context that the service creates on
 * first use or receives from its constructor. Reads turn a serialized EntitySearch and an optional
 * j-expression into a text condition with parameters, then project table rows into entity types,
 * sometimes with related columns, parent columns or paging. Writes enter through SaveEntities or
 * SubmitData and run Submit, which gives new rows missing keys, lets the framework run the Insert,
 * Update and Delete methods and then PersistChangeSet inside a transaction scope, and afterwards
 * refreshes keys and records temporary-to-real key mappings. The IsSecure flag is shared by all
 * guarded operations, so one passed permission check covers later operations on the same instance.
 * Initialize has to run before a submit, and SaveEntities and SubmitData call it themselves.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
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
    /// Taxes (LCF_IMPOSTO) with their tax situation codes (LCF_IMPOSTO_CST) and base modalities (LCF_IMPOSTO_MODALIDADE_BASE).
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize has run, so the base setup, the authorization context and the proxy
        /// setting are applied only once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroFederado constructor when DbContext first creates the context; it
        /// plays no part when a context was handed to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once a lookup succeeds the same security helper serves every instance of this
        /// service in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;       
        /// <summary>
        /// Computed only when DbContext creates its own context; with a context passed to the
        /// constructor it stays false, and HasGpeconControl then reads false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// The context every query and save goes through; created by DbContext or supplied to the
        /// constructor, and disposed by Dispose in either case.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// When true, each guarded Get, Insert, Update and Delete method skips its own permission
        /// check. Those methods set it after one check passes, so from then on it covers every
        /// later guarded operation on this instance, whatever the entity or the kind of operation.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Request headers given to the context constructor and to the security helper calls; null
        /// when the service was built through a constructor without headers.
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
                        // The implementation is looked up by the name "SecurityHelper" in the
                        // Beltaro.Business.Tools assembly; any exception from the lookup is
                        // dropped by the empty catch.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            // Reading DbContext first makes the context, and with it _hasGpeconControl, exist
            // before the flag is read. With a self-created context, IdGpecon 5 and IdBeltaro 3
            // give true for any user; IdGpecon 5 and IdBeltaro 5 give false for a multi-group user
            // and true for any other user; IdGpecon 0 gives false in every case.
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
                        // Built from the stored connection string and headers exactly as given,
                        // including the blank string from the parameterless and headers-only
                        // constructors.
                        _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                        ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                       // Company-group control applies only for a positive IdGpecon, and only when
                       // the user is not multi-group or the group differs from IdBeltaro.
                       _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                    }
                // Later reads return the same context without running the setup above again.
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Gives the full display name of the assembly that holds the BeltaroFederado type, as
            // reported by the runtime.
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        
public Database Database
{
get
{
// Goes through DbContext, so reading this property creates the context if none exists yet.
return DbContext.Database;
}
}
        
        /// <summary>
        /// A blank connection string and a null context mean DbContext is created later from the
        /// remaining settings.
        /// </summary>
        public ImpostoDomainService() : this("", null, null)
        {     
        }

        /// <summary>
        /// Only the connection string is set; headers stay null, so the context and the security
        /// helper receive null headers.
        /// </summary>
        public ImpostoDomainService(string connectionString) : this(connectionString, null, null)
        {     
        }

        /// <summary>
        /// The blank connection string is what DbContext later hands to the context constructor,
        /// together with these headers.
        /// </summary>
        public ImpostoDomainService(Dictionary<string , string> headers) : this("", null, headers)
        {     
        }

        /// <summary>
        /// The given context is used as it is, and DbContext never creates a second one while it is
        /// set. Dispose also disposes it, so the caller hands over its lifetime to this service.
        /// </summary>
        public ImpostoDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {     
        }
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities runs its Submit; Submit reads it to decide whether to
        /// snapshot keys and build mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one DataKeyMapping for each mapped entry; SaveEntities clears it
        /// first and returns it afterwards.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Set by Submit to the change set it works on and exposed through GetChangeSet; it still
        /// holds the last change set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet, then completed and disposed by Submit; null between submits
        /// and whenever the provider is SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Every other constructor chains here. It only stores the values: no context is created
        /// and nothing is initialized until DbContext or Initialize is reached.
        /// </summary>
        public ImpostoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is switched on, so the caller gets back the list that pairs temporary
            // keys with the keys the database stored.
            return SaveEntities(changeSetEntries, true);   
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;
                
            // Uses the parameterless Initialize overload because no DomainServiceContext is
            // available here; the framework submit below needs an initialized service.
            this.Initialize();
            
            // The mapping list is shared instance state and is returned by reference, so a later
            // SaveEntities call on the same instance clears a list a caller may still hold.
            _keyMappings.Clear();
            // Switched on for this submit only and switched off right after it returns, so Submit
            // calls from SubmitData or elsewhere build no mappings.
            _controlKeyMapping = ctrlKeyMapping;            

            // Entry ids, entities and operations come straight from the caller's entries; this one
            // call runs the whole save pipeline.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            // An entry whose joined key is empty gets no mapping, so the list can be shorter than
            // the input; a submit with errors adds no mappings at all.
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
            // Runs Count on the filtered query before paging, which the database provider turns
            // into a single count query.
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
                // Hands the context to the framework base, which makes ServiceContext available to
                // the operation-name tests in the guarded methods.
                base.Initialize(context);
                // Replaces the base authorization context with the one built by
                // CreateAuthorizationContext; the framework passes that context to authorization
                // attributes when it authorizes an operation.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false; 
                // Set last, so if any step above throws, a later call runs the whole setup again.
                _isInitialized = true;
            }
        }


        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit on this instance.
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
                // The message built by GetCompleteMessage begins with the given prefix; the caught
                // exception is not attached as an inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

    
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context even when it came from a constructor argument.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            // Base disposal runs on both the disposing and the non-disposing path.
            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            // Goes through DbContext, so the first call creates the context; the query methods
            // reach the model through this call when they build filters.
            return this.DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context without saving it; SaveCustomChanges has to follow
            // to write it, and that save runs with no TransactionScope from this service.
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

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Exactly one entry, with id 0.
            ChangeSetEntry[] changes = new ChangeSetEntry[1];
            // The ChangeOperation name is parsed into DomainOperation, so both enums must keep
            // matching member names or Enum.Parse throws.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                    // The entry is marked as having member changes whatever operation it carries.
                    HasMemberChanges = true
            };

            // A null context falls back to the parameterless Initialize; otherwise the given
            // context is used, and the _isInitialized guard makes only the first of these calls
            // take effect.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);            

            // Uses the same Submit as SaveEntities, but with key mapping off, so no mappings are
            // kept.
            this.Submit(new ChangeSet(changes));
        }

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

            // All entries go in one change set, so they are saved by one SaveChanges call under
            // one transaction scope in PersistChangeSet.
            this.Submit(new ChangeSet(entries));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Returns nothing; a save failure reaches the caller as the DomainException from
            // InvokeSaveChanges.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit stops and returns false if this hook returns false; here every change set is
            // accepted.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Inserted LcfImposto rows without a key take the next ones after the largest stored key.
            var newLcfImposto = changeSet.ChangeSetEntries.Where(e => e.Entity != null && e.Entity.GetType() == typeof(LcfImposto) && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert).Select(e => (LcfImposto)e.Entity).Where(e => e.IdImposto == 0).ToList();
            // The max query runs only when at least one insert of this type still needs a key;
            // rows that already hold a non-zero key keep it.
            if (newLcfImposto.Count > 0)
            {
                // Max runs over a nullable projection, so an empty table gives null and then 0,
                // and the first new key is 1. With stored keys 1, 4 and 7 and two new rows, the
                // rows receive 8 and 9 in change-set order.
                var nextLcfImposto = (this.DbContext.LCF_IMPOSTO.Select(x => (int?)x.ID_IMPOSTO).Max() ?? 0) + 1;
                // The exact-type test above matches only LcfImposto itself, not types derived from
                // it.
                foreach (var entity in newLcfImposto)
                    entity.IdImposto = (short)nextLcfImposto++;
            }
            // Inserted LcfImpostoCst rows without a key take the next ones after the largest stored key.
            var newLcfImpostoCst = changeSet.ChangeSetEntries.Where(e => e.Entity != null && e.Entity.GetType() == typeof(LcfImpostoCst) && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert).Select(e => (LcfImpostoCst)e.Entity).Where(e => e.IdImpostoCst == 0).ToList();
            if (newLcfImpostoCst.Count > 0)
            {
                // Same scheme as for LcfImposto, over ID_IMPOSTO_CST: with a largest stored key of
                // 12 and one new row, the row gets 13.
                var nextLcfImpostoCst = (this.DbContext.LCF_IMPOSTO_CST.Select(x => (int?)x.ID_IMPOSTO_CST).Max() ?? 0) + 1;
                foreach (var entity in newLcfImpostoCst)
                    entity.IdImpostoCst = (short)nextLcfImpostoCst++;
            }
            // Inserted LcfImpostoModalidadeBase rows without a key take the next ones after the largest stored key.
            var newLcfImpostoModalidadeBase = changeSet.ChangeSetEntries.Where(e => e.Entity != null && e.Entity.GetType() == typeof(LcfImpostoModalidadeBase) && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert).Select(e => (LcfImpostoModalidadeBase)e.Entity).Where(e => e.IdImpostoModalidadeBase == 0).ToList();
            if (newLcfImpostoModalidadeBase.Count > 0)
            {
                // Same scheme over ID_IMPOSTO_MODALIDADE_BASE; an empty table makes the first new
                // row 1 and the next one 2.
                var nextLcfImpostoModalidadeBase = (this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Select(x => (int?)x.ID_IMPOSTO_MODALIDADE_BASE).Max() ?? 0) + 1;
                foreach (var entity in newLcfImpostoModalidadeBase)
                    entity.IdImpostoModalidadeBase = (short)nextLcfImpostoModalidadeBase++;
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
            // Returns the change set unchanged; Submit keeps whatever this returns as
            // currentChangeSet.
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
            // Stays false when validation rejects the change set; otherwise it takes the
            // framework's result.
            bool result = false;
            try
            {
                // From here on every step uses this change set, and GetChangeSet returns it.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // An early return still runs the finally block, but OnSavedChanges and SaveMedia
                // are skipped.
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Keys are captured before saving so that, for inserts, the pre-save (temporary)
                // key can be paired with the key the database assigns. Keyed by entity instance,
                // so each entry must be a distinct object or Add throws on the duplicate.
                Dictionary<object, object> keys = new Dictionary<object, object>();

                // Keys are snapshotted only when SaveEntities switched mapping on.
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

                // Keys are assigned after the snapshot, so for an LcfImposto insert with IdImposto
                // 0 the snapshot holds "0" and the mapping later pairs TempValue "0" with
                // RealValue "8" when 8 was the next key.
                OnSavingChanges(changeSet);
                // The framework submit authorizes and validates the entries, runs the matching
                // Insert, Update or Delete method for each, then calls PersistChangeSet; failures
                // in entries are recorded on the change set, which is what HasError reads below.
                result = base.Submit(changeSet);

                // With errors, no keys are refreshed, no mappings are made and the scope is never
                // completed.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys here so the mapping below reads the
                        // values the database generated rather than the client's temporary ones.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entries captured before the save get a mapping, because the
                        // temporary key comes from that snapshot.
                        if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            // The key is rebuilt the same way as before the save, now from the
                            // refreshed values.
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

                    // Runs while the transaction scope is still open and before Complete.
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
            // Reached only when Submit neither returned early nor threw; the transaction scope has
            // already been disposed at this point.
            OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            // False when the change set carries errors, since that is what the framework submit
            // returned.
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
            
            // Runs after the scope is created, so work done in it takes part in the transaction;
            // it receives the base ChangeSet property rather than currentChangeSet.
            OnTransactingChanges(ChangeSet);

            // Always returns true when it returns; a save failure surfaces as a DomainException
            // instead of false.
            bool returnValue = InvokeSaveChanges();

            
            return returnValue;
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Empty name, value and search give an unfiltered lookup over every country row.
            return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so the property name alone adds nothing and only the
            // serialized search filters.
            return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over GEO_PAIS is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_PAIS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoPais";

            // A value is deserialized only when both a property name and a serialized value are
            // present; otherwise no single-property condition is added.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joins the new condition to any existing ones; with an empty search it is
                // left out, so the expression list does not start with a connective.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Example: a string "AB%" yields Field, Like, "AB%"; a number 10 yields Field, ==,
                // 10.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Field names are mapped to data keys for the lookup type, with the company-group
                // flag passed along; reading HasGpeconControl creates the context if it does not
                // exist yet.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpGeoPais), this.HasGpeconControl);
                // Writes the condition text into whereClause and appends its parameters to
                // queryParameters.
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            // With no expressions, or none that produce text, "true" is used so every row matches.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projects only three columns, and the query runs when the caller enumerates it.
            return this.DbContext.GEO_PAIS.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpGeoPais()
            {
                SiglaPais = entity.SIGLA_PAIS,
                DescPais = entity.DESC_PAIS,
                IdPais = entity.ID_PAIS
            });
        }

        [Ignore]
        public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1()
        {
            // Empty arguments give every LCF_IMPOSTO row as a lookup entry.
            return GetLookUpLcfImposto1(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters; without a value the property name adds no
            // condition.
            return GetLookUpLcfImposto1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search a blank one over LCF_IMPOSTO is used; EntityName is set so field mapping targets the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_IMPOSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfImposto1";

            // Same rule as the country lookup: both a name and a serialized value are needed
            // before a value is read.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A single property filter is ANDed onto the search: Like when a string value holds "%", equality otherwise.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && is added only when the search already has expressions, so a lone property
                // condition stands by itself.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string holding "%" is compared with Like, anything else with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var whereClause = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Uses the lookup type LookUpLcfImposto1 for field mapping and passes the
                // company-group flag, which reads DbContext.
                var auxList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfImposto1), this.HasGpeconControl);
                auxList.GetEntityQueryExpression(ref whereClause, queryParameters);
            }
            // "true" matches every tax row when no condition text came out.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Each tax row is exposed under the ImpostoApurar names that GetLcfImposto reads
            // through LCF_IMPOSTO1.
            return this.DbContext.LCF_IMPOSTO.Where(whereClause, queryParameters.ToArray()).Select(entity => new LookUpLcfImposto1()
            {
                CodImpostoApurar = entity.COD_IMPOSTO,
                DescImpostoApurar = entity.DESC_IMPOSTO,
                IdImpostoApurar = entity.ID_IMPOSTO
            });
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes this service's context, created on demand, to EntityFilterHelper.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes what GetMetaDataObject builds with removeParentComposition left false, so
            // child entries carry the ParentComposition names.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // For the LcfImposto name all three entries come back, parent first; for LcfImpostoCst
            // or LcfImpostoModalidadeBase only that entry; any other name gives an empty list.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImposto", NameSpace = "Beltaro.Adm.Apoio.Federado.BV.Imposto", HasQuickSearch = false, ParentClassName = null, DisplayName = "Imposto",
                    ClearMethodName = "ClearLcfImposto", QueryMethodName = "GetPagedLcfImposto", CountingMethodName = "GetLcfImpostoCounting",
                    EdmEntityName = typeof(LcfImposto).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfImposto).GetFunctionalPoints(false, forceAll)
                });
            // The child is listed with its parent; unless removeParentComposition, under its ParentComposition view.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto", "Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoCst" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.Apoio.Federado.BV.Imposto", HasQuickSearch = false, ParentClassName = "LcfImposto", DisplayName = "CST do Imposto",
                    ClearMethodName = "ClearLcfImpostoCst", QueryMethodName = "GetPagedLcfImpostoCst" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLcfImpostoCst" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LcfImpostoCst).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (removeParentComposition ? typeof(LcfImpostoCst) : typeof(LcfImpostoCstParentComposition)).GetFunctionalPoints(false, forceAll)
                });
            // The child is listed with its parent; unless removeParentComposition, under its ParentComposition view.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto", "Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoModalidadeBase" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.Apoio.Federado.BV.Imposto", HasQuickSearch = false, ParentClassName = "LcfImposto", DisplayName = "Modalidade de Base do Imposto",
                    ClearMethodName = "ClearLcfImpostoModalidadeBase", QueryMethodName = "GetPagedLcfImpostoModalidadeBase" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLcfImpostoModalidadeBase" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LcfImpostoModalidadeBase).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (removeParentComposition ? typeof(LcfImpostoModalidadeBase) : typeof(LcfImpostoModalidadeBaseParentComposition)).GetFunctionalPoints(false, forceAll)
                });
            // With removeParentComposition false, the LcfImpostoCst entry names
            // GetPagedLcfImpostoCstParentComposition and
            // GetLcfImpostoCstParentCompositionCounting, both of which this service defines.
            return metaData;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a registration name and the text of an embedded resource read from
            // this assembly; erp picks the ERP factory resource, otherwise the mobile one.
            if (erp)
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair form: erp selects the ERP client service resource, otherwise the plain
            // service resource.
            if (erp)
                return new string[] { "AdmApoioFederado_ImpostoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ImpostoClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmApoioFederado_impostoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.impostoService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array whatever the entity name or erp flag.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Returns an empty array whatever the arguments.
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
            // After removal, ById queries for this id find no entry and so search with a null
            // definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IEnumerable<LcfImposto> ClearLcfImposto()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfImposto>();
            entities.Add(new LcfImposto());
            return entities;
        }

        [LcfImpostoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImposto> GetLcfImposto()
        {
            // Checks here unless IsSecure is already set or the framework is running this very
            // operation, in which case the attribute above applies. A direct call, or a call made
            // while another operation runs, checks through the query attribute with this service;
            // any result other than Allowed throws with its message, and success sets IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImposto"))
            {
                AuthorizationResult authResult = new LcfImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Joins GEO_PAIS for the country fields and LCF_IMPOSTO1 for the ImpostoApurar fields;
            // nothing runs until the caller enumerates the query.
            return from entity0 in this.DbContext.LCF_IMPOSTO select new LcfImposto
            {
                IdImposto = entity0.ID_IMPOSTO,
                IdPais = entity0.ID_PAIS,
                CodImposto = entity0.COD_IMPOSTO,
                DescImposto = entity0.DESC_IMPOSTO,
                ObsImposto = entity0.OBS_IMPOSTO,
                LxIncidencia = entity0.LX_INCIDENCIA,
                AliquotaFixa = entity0.ALIQUOTA_FIXA,
                Aliquota = entity0.ALIQUOTA,
                IncideAposDesconto = entity0.INCIDE_APOS_DESCONTO,
                IncideAposAcrescimo = entity0.INCIDE_APOS_ACRESCIMO,
                NomeTecnico = entity0.NOME_TECNICO,
                CalculoDecimal = entity0.CALCULO_DECIMAL,
                ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
                IdImpostoApurar = entity0.ID_IMPOSTO_APURAR,
                LxTipoApuracao = entity0.LX_TIPO_APURACAO,
                CodImpostoXml = entity0.COD_IMPOSTO_XML,
                Inativo = entity0.INATIVO,
                ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                LxFormulaImposto = entity0.LX_FORMULA_IMPOSTO,
                OrdemCalculoImposto = entity0.ORDEM_CALCULO_IMPOSTO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodImpostoApurar = entity0.LCF_IMPOSTO1.COD_IMPOSTO,
                DescImpostoApurar = entity0.LCF_IMPOSTO1.DESC_IMPOSTO
            };
        }

        [LcfImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as GetLcfImposto, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string means no search conditions; a non-empty one must deserialize
            // to a list of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The searches are adjusted against the names built from the LCF_IMPOSTO columns whose
            // filtering is disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImposto());
            // Maps search fields to data filter keys for LcfImposto; unlike the lookups, no
            // company-group flag is passed.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImposto));

            // Writes the condition text into whereEntityCondition and appends its parameters to
            // the list.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression is converted with the same parameter list, so its parameters
                // follow those of the search.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Example: a search condition A and a j-expression B give "A And B"; with no
                // search condition the result is just B.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // "true" stands for an empty condition, so the Where call matches every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Same projection as GetLcfImposto, over the filtered rows.
            return from entity0 in this.DbContext.LCF_IMPOSTO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImposto
            {
                IdImposto = entity0.ID_IMPOSTO,
                IdPais = entity0.ID_PAIS,
                CodImposto = entity0.COD_IMPOSTO,
                DescImposto = entity0.DESC_IMPOSTO,
                ObsImposto = entity0.OBS_IMPOSTO,
                LxIncidencia = entity0.LX_INCIDENCIA,
                AliquotaFixa = entity0.ALIQUOTA_FIXA,
                Aliquota = entity0.ALIQUOTA,
                IncideAposDesconto = entity0.INCIDE_APOS_DESCONTO,
                IncideAposAcrescimo = entity0.INCIDE_APOS_ACRESCIMO,
                NomeTecnico = entity0.NOME_TECNICO,
                CalculoDecimal = entity0.CALCULO_DECIMAL,
                ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
                IdImpostoApurar = entity0.ID_IMPOSTO_APURAR,
                LxTipoApuracao = entity0.LX_TIPO_APURACAO,
                CodImpostoXml = entity0.COD_IMPOSTO_XML,
                Inativo = entity0.INATIVO,
                ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                LxFormulaImposto = entity0.LX_FORMULA_IMPOSTO,
                OrdemCalculoImposto = entity0.ORDEM_CALCULO_IMPOSTO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodImpostoApurar = entity0.LCF_IMPOSTO1.COD_IMPOSTO,
                DescImpostoApurar = entity0.LCF_IMPOSTO1.DESC_IMPOSTO
            };
        }

        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A null definition is treated as no search, so a missing entry returns every row the
            // caller may read.
            return GetLcfImpostoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByExample(LcfImposto entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example is turned into searches, serialized and read back by the search method,
            // so it passes through the same permission check and filter steps.
            return GetLcfImpostoByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImposto> GetLcfImpostoNoAssociations()
        {
            // Same guard, tested against the name GetLcfImpostoNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Leaves out the GEO_PAIS country fields but still reads the two ImpostoApurar fields
            // through LCF_IMPOSTO1.
            return from entity0 in this.DbContext.LCF_IMPOSTO select new LcfImposto
            {
                IdImposto = entity0.ID_IMPOSTO,
                IdPais = entity0.ID_PAIS,
                CodImposto = entity0.COD_IMPOSTO,
                DescImposto = entity0.DESC_IMPOSTO,
                ObsImposto = entity0.OBS_IMPOSTO,
                LxIncidencia = entity0.LX_INCIDENCIA,
                AliquotaFixa = entity0.ALIQUOTA_FIXA,
                Aliquota = entity0.ALIQUOTA,
                IncideAposDesconto = entity0.INCIDE_APOS_DESCONTO,
                IncideAposAcrescimo = entity0.INCIDE_APOS_ACRESCIMO,
                NomeTecnico = entity0.NOME_TECNICO,
                CalculoDecimal = entity0.CALCULO_DECIMAL,
                ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
                IdImpostoApurar = entity0.ID_IMPOSTO_APURAR,
                LxTipoApuracao = entity0.LX_TIPO_APURACAO,
                CodImpostoXml = entity0.COD_IMPOSTO_XML,
                Inativo = entity0.INATIVO,
                ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                LxFormulaImposto = entity0.LX_FORMULA_IMPOSTO,
                OrdemCalculoImposto = entity0.ORDEM_CALCULO_IMPOSTO,
                CodImpostoApurar = entity0.LCF_IMPOSTO1.COD_IMPOSTO,
                DescImpostoApurar = entity0.LCF_IMPOSTO1.DESC_IMPOSTO
            };
        }

        [LcfImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same search building as GetLcfImpostoByEntitySearch; only the projection below
            // differs.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImposto());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImposto));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Same projection as GetLcfImpostoNoAssociations, over the filtered rows.
            return from entity0 in this.DbContext.LCF_IMPOSTO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImposto
            {
                IdImposto = entity0.ID_IMPOSTO,
                IdPais = entity0.ID_PAIS,
                CodImposto = entity0.COD_IMPOSTO,
                DescImposto = entity0.DESC_IMPOSTO,
                ObsImposto = entity0.OBS_IMPOSTO,
                LxIncidencia = entity0.LX_INCIDENCIA,
                AliquotaFixa = entity0.ALIQUOTA_FIXA,
                Aliquota = entity0.ALIQUOTA,
                IncideAposDesconto = entity0.INCIDE_APOS_DESCONTO,
                IncideAposAcrescimo = entity0.INCIDE_APOS_ACRESCIMO,
                NomeTecnico = entity0.NOME_TECNICO,
                CalculoDecimal = entity0.CALCULO_DECIMAL,
                ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
                IdImpostoApurar = entity0.ID_IMPOSTO_APURAR,
                LxTipoApuracao = entity0.LX_TIPO_APURACAO,
                CodImpostoXml = entity0.COD_IMPOSTO_XML,
                Inativo = entity0.INATIVO,
                ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                LxFormulaImposto = entity0.LX_FORMULA_IMPOSTO,
                OrdemCalculoImposto = entity0.ORDEM_CALCULO_IMPOSTO,
                CodImpostoApurar = entity0.LCF_IMPOSTO1.COD_IMPOSTO,
                DescImpostoApurar = entity0.LCF_IMPOSTO1.DESC_IMPOSTO
            };
        }

        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A null definition means no search here too, so every row comes back.
            return GetLcfImpostoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImposto> GetLcfImpostoByExampleNoAssociations(LcfImposto entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized and read back, so the example passes through the search method's check
            // and filters.
            return GetLcfImpostoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImposto> GetPagedLcfImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, tested against the name GetPagedLcfImposto.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImposto"))
            {
                AuthorizationResult authResult = new LcfImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Search and j-expression are built exactly as in the unpaged search methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImposto());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImposto));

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
            return (from entity0 in this.DbContext.LCF_IMPOSTO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO) select new LcfImposto
            {
                IdImposto = entity0.ID_IMPOSTO,
                IdPais = entity0.ID_PAIS,
                CodImposto = entity0.COD_IMPOSTO,
                DescImposto = entity0.DESC_IMPOSTO,
                ObsImposto = entity0.OBS_IMPOSTO,
                LxIncidencia = entity0.LX_INCIDENCIA,
                AliquotaFixa = entity0.ALIQUOTA_FIXA,
                Aliquota = entity0.ALIQUOTA,
                IncideAposDesconto = entity0.INCIDE_APOS_DESCONTO,
                IncideAposAcrescimo = entity0.INCIDE_APOS_ACRESCIMO,
                NomeTecnico = entity0.NOME_TECNICO,
                CalculoDecimal = entity0.CALCULO_DECIMAL,
                ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
                IdImpostoApurar = entity0.ID_IMPOSTO_APURAR,
                LxTipoApuracao = entity0.LX_TIPO_APURACAO,
                CodImpostoXml = entity0.COD_IMPOSTO_XML,
                Inativo = entity0.INATIVO,
                ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
                LxFormulaImposto = entity0.LX_FORMULA_IMPOSTO,
                OrdemCalculoImposto = entity0.ORDEM_CALCULO_IMPOSTO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodImpostoApurar = entity0.LCF_IMPOSTO1.COD_IMPOSTO,
                DescImpostoApurar = entity0.LCF_IMPOSTO1.DESC_IMPOSTO
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfImpostoCounting(string serializedEntitySearch)
        {
            // Same search and excluded-filter steps as the paged query but without a j-expression,
            // so a count can differ from paged results fetched with one.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImposto());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImposto));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Runs as a count in the database rather than loading rows.
            return this.DbContext.LCF_IMPOSTO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImposto GetLcfImpostoByKey(short idImposto)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImposto");
            // Builds the search Field IdImposto, ==, value in the same form a client would send.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImposto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImposto));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Serialized and passed to the no-associations search, so it runs that method's
            // permission check and excluded filters, and the result carries no country fields.
            return GetLcfImpostoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImposto()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // An empty disabled list skips every test and returns an empty list.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO");
            if (disabledFilters.Length > 0)
            {
                // Example: a disabled "LCF_IMPOSTO.ID_IMPOSTO" adds "LcfImposto|IdImposto" and
                // "LcfImposto|LCF_IMPOSTO.ID_IMPOSTO".
                if (disabledFilters.Contains("LCF_IMPOSTO.ID_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|IdImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ID_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.ID_PAIS"))
                {
                    excludedFilters.Add("LcfImposto|IdPais");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ID_PAIS");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.COD_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|CodImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.COD_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.DESC_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|DescImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.DESC_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.OBS_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|ObsImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.OBS_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.LX_INCIDENCIA"))
                {
                    excludedFilters.Add("LcfImposto|LxIncidencia");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.LX_INCIDENCIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.ALIQUOTA_FIXA"))
                {
                    excludedFilters.Add("LcfImposto|AliquotaFixa");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ALIQUOTA_FIXA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.ALIQUOTA"))
                {
                    excludedFilters.Add("LcfImposto|Aliquota");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ALIQUOTA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.INCIDE_APOS_DESCONTO"))
                {
                    excludedFilters.Add("LcfImposto|IncideAposDesconto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.INCIDE_APOS_DESCONTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO"))
                {
                    excludedFilters.Add("LcfImposto|IncideAposAcrescimo");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.NOME_TECNICO"))
                {
                    excludedFilters.Add("LcfImposto|NomeTecnico");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.NOME_TECNICO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.CALCULO_DECIMAL"))
                {
                    excludedFilters.Add("LcfImposto|CalculoDecimal");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.CALCULO_DECIMAL");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.VALOR_MIN_ARRECADACAO"))
                {
                    excludedFilters.Add("LcfImposto|ValorMinArrecadacao");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.VALOR_MIN_ARRECADACAO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.NRO_CASAS_DECIMAIS"))
                {
                    excludedFilters.Add("LcfImposto|NroCasasDecimais");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.NRO_CASAS_DECIMAIS");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.ID_IMPOSTO_APURAR"))
                {
                    excludedFilters.Add("LcfImposto|IdImpostoApurar");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ID_IMPOSTO_APURAR");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.LX_TIPO_APURACAO"))
                {
                    excludedFilters.Add("LcfImposto|LxTipoApuracao");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.LX_TIPO_APURACAO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.COD_IMPOSTO_XML"))
                {
                    excludedFilters.Add("LcfImposto|CodImpostoXml");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.COD_IMPOSTO_XML");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.INATIVO"))
                {
                    excludedFilters.Add("LcfImposto|Inativo");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.INATIVO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.VALIDA_VALOR_PARCELA"))
                {
                    excludedFilters.Add("LcfImposto|ValidaValorParcela");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.VALIDA_VALOR_PARCELA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.LX_FORMULA_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|LxFormulaImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.LX_FORMULA_IMPOSTO");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO"))
                {
                    excludedFilters.Add("LcfImposto|OrdemCalculoImposto");
                    excludedFilters.Add("LcfImposto|LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO");
                }
            }
            // One pair of names for each disabled column that is tested above.
            return excludedFilters;
        }

        [LcfImpostoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfImposto(LcfImposto entity)
        {
            // Same guard, using the update attribute for LcfImposto.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImposto"))
            {
                AuthorizationResult authResult = new LcfImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applies the update to the context with no original entity; when called from Submit,
            // PersistChangeSet saves it afterwards.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfImpostoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfImposto(LcfImposto entity)
        {
            // Same guard, using the insert attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImposto"))
            {
                AuthorizationResult authResult = new LcfImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Inside Submit, a zero IdImposto has already been replaced by OnSavingChanges before
            // this runs.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfImpostoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfImposto(LcfImposto entity)
        {
            // Same guard, using the delete attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImposto"))
            {
                AuthorizationResult authResult = new LcfImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Marks the row for deletion in the context; the row is removed when the context is
            // saved.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [Ignore]
        public IEnumerable<LcfImpostoCst> ClearLcfImpostoCst()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfImpostoCst>();
            entities.Add(new LcfImpostoCst());
            return entities;
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCst()
        {
            // Same guard, using the LcfImpostoCst query attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCst"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Plain column projection of LCF_IMPOSTO_CST with no joins.
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST select new LcfImpostoCst
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Null or empty means no conditions; otherwise the string must deserialize to a list
            // of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded names come from the LCF_IMPOSTO_CST columns whose filtering is disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCst());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCst));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // A j-expression, when given, is joined with " And " after the search condition,
            // sharing one parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // "true" matches every row when no condition text came out.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoCst
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A null definition means no search, so every row comes back.
            return GetLcfImpostoCstByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByExample(LcfImpostoCst entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example's filled fields become searches and go through the search method's check
            // and filters.
            return GetLcfImpostoCstByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstNoAssociations()
        {
            // Same guard, tested against the name GetLcfImpostoCstNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same columns as GetLcfImpostoCst, since this entity has no joined fields.
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST select new LcfImpostoCst
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same search building as GetLcfImpostoCstByEntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCst());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCst));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoCst
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoCstByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByExampleNoAssociations(LcfImpostoCst entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized and read back through the no-associations search.
            return GetLcfImpostoCstByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCst> GetPagedLcfImpostoCst(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, tested against the name GetPagedLcfImpostoCst.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImpostoCst"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Search and j-expression are built as in the unpaged methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCst());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCst));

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
            return (from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO_CST) select new LcfImpostoCst
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfImpostoCstCounting(string serializedEntitySearch)
        {
            // Counts with the search alone; a j-expression used on the paged query is not part of
            // this count.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCst());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCst));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Runs as a count in the database.
            return this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImpostoCst GetLcfImpostoCstByKey(short idImpostoCst)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImpostoCst");
            // Builds the search Field IdImpostoCst, ==, value.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoCst"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoCst));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Runs through the no-associations search, so that method's permission check and
            // excluded filters apply; null when no row matches.
            return GetLcfImpostoCstByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImpostoCst()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // An empty disabled list returns an empty list.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_CST");
            if (disabledFilters.Length > 0)
            {
                // Example: a disabled "LCF_IMPOSTO_CST.TAG_XML" adds "LcfImpostoCst|TagXml" and
                // "LcfImpostoCst|LCF_IMPOSTO_CST.TAG_XML".
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA"))
                {
                    excludedFilters.Add("LcfImpostoCst|CodSituacaoTributaria");
                    excludedFilters.Add("LcfImpostoCst|LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA"))
                {
                    excludedFilters.Add("LcfImpostoCst|DescSituacaoTributaria");
                    excludedFilters.Add("LcfImpostoCst|LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.ID_IMPOSTO_CST"))
                {
                    excludedFilters.Add("LcfImpostoCst|IdImpostoCst");
                    excludedFilters.Add("LcfImpostoCst|LCF_IMPOSTO_CST.ID_IMPOSTO_CST");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA"))
                {
                    excludedFilters.Add("LcfImpostoCst|LxEntradaSaida");
                    excludedFilters.Add("LcfImpostoCst|LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.TAG_XML"))
                {
                    excludedFilters.Add("LcfImpostoCst|TagXml");
                    excludedFilters.Add("LcfImpostoCst|LCF_IMPOSTO_CST.TAG_XML");
                }
            }
            return excludedFilters;
        }

        [LcfImpostoCstUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfImpostoCst(LcfImpostoCst entity)
        {
            // Same guard, using the LcfImpostoCst update attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoCst"))
            {
                AuthorizationResult authResult = new LcfImpostoCstUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applied to the context with no original entity; saved later by PersistChangeSet when
            // called from Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfImpostoCstInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfImpostoCst(LcfImpostoCst entity)
        {
            // Same guard, using the LcfImpostoCst insert attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoCst"))
            {
                AuthorizationResult authResult = new LcfImpostoCstInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Inside Submit, a zero IdImpostoCst has already been replaced by OnSavingChanges
            // before this runs.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfImpostoCstDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfImpostoCst(LcfImpostoCst entity)
        {
            // Same guard, using the LcfImpostoCst delete attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoCst"))
            {
                AuthorizationResult authResult = new LcfImpostoCstDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Marks the row for deletion; it is removed when the context is saved.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [Ignore]
        public IEnumerable<LcfImpostoModalidadeBase> ClearLcfImpostoModalidadeBase()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfImpostoModalidadeBase>();
            entities.Add(new LcfImpostoModalidadeBase());
            return entities;
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBase()
        {
            // Same guard, using the LcfImpostoModalidadeBase query attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBase"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Plain column projection of LCF_IMPOSTO_MODALIDADE_BASE with no joins.
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE select new LcfImpostoModalidadeBase
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Null or empty means no conditions; otherwise the string must deserialize to a list
            // of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded names come from the LCF_IMPOSTO_MODALIDADE_BASE columns whose filtering is
            // disabled.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBase());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBase));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // A j-expression, when given, is joined with " And " and shares the parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // "true" matches every row when no condition text came out.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoModalidadeBase
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoModalidadeBaseByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByExample(LcfImpostoModalidadeBase entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example's filled fields become the search conditions.
            return GetLcfImpostoModalidadeBaseByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseNoAssociations()
        {
            // Same guard, tested against the name GetLcfImpostoModalidadeBaseNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same columns as GetLcfImpostoModalidadeBase, since this entity has no joined fields.
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE select new LcfImpostoModalidadeBase
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same search building as GetLcfImpostoModalidadeBaseByEntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBase());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBase));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoModalidadeBase
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByExampleNoAssociations(LcfImpostoModalidadeBase entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized and read back through the no-associations search.
            return GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBase> GetPagedLcfImpostoModalidadeBase(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, tested against the name GetPagedLcfImpostoModalidadeBase.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImpostoModalidadeBase"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Search and j-expression are built as in the unpaged methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBase());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBase));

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
            return (from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO_MODALIDADE_BASE) select new LcfImpostoModalidadeBase
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfImpostoModalidadeBaseCounting(string serializedEntitySearch)
        {
            // Counts with the search alone, without any j-expression.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBase());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBase));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Runs as a count in the database.
            return this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImpostoModalidadeBase GetLcfImpostoModalidadeBaseByKey(short idImpostoModalidadeBase)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImpostoModalidadeBase");
            // Builds the search Field IdImpostoModalidadeBase, ==, value.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoModalidadeBase"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoModalidadeBase));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Runs through the no-associations search with its permission check and excluded
            // filters; null when no row matches.
            return GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImpostoModalidadeBase()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // An empty disabled list returns an empty list.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_MODALIDADE_BASE");
            if (disabledFilters.Length > 0)
            {
                // Example: a disabled "LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE" adds the
                // names "LcfImpostoModalidadeBase|CodModalidadeBase" and
                // "LcfImpostoModalidadeBase|LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE".
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBase|CodModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBase|LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBase|DescModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBase|LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBase|IdImpostoModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBase|LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBase|LxModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBase|LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE");
                }
            }
            return excludedFilters;
        }

        [LcfImpostoModalidadeBaseUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfImpostoModalidadeBase(LcfImpostoModalidadeBase entity)
        {
            // Same guard, using the LcfImpostoModalidadeBase update attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoModalidadeBase"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applied to the context with no original entity; saved later by PersistChangeSet when
            // called from Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfImpostoModalidadeBaseInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfImpostoModalidadeBase(LcfImpostoModalidadeBase entity)
        {
            // Same guard, using the LcfImpostoModalidadeBase insert attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoModalidadeBase"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Inside Submit, a zero IdImpostoModalidadeBase has already been replaced by
            // OnSavingChanges before this runs.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfImpostoModalidadeBaseDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfImpostoModalidadeBase(LcfImpostoModalidadeBase entity)
        {
            // Same guard, using the LcfImpostoModalidadeBase delete attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoModalidadeBase"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Marks the row for deletion; it is removed when the context is saved.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentComposition()
        {
            // Reuses the LcfImpostoCst query attribute for this composition view, with the guard
            // tested against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstParentComposition"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Adds the parent tax's CodImposto and DescImposto, read through LCF_IMPOSTO, to the
            // child columns.
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST select new LcfImpostoCstParentComposition
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            };
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstParentCompositionByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded names come from the LCF_IMPOSTO_CST list but carry the composition type
            // name.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCstParentComposition());
            // Fields are mapped for the composition type, so searches can name its parent fields
            // as well.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCstParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // A j-expression, when given, is joined with " And " and shares the parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Same projection as GetLcfImpostoCstParentComposition, parent fields included, over
            // the filtered rows.
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoCstParentComposition
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoCstParentCompositionByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByExample(LcfImpostoCstParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example's filled fields become the search conditions.
            return GetLcfImpostoCstParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionNoAssociations()
        {
            // Same guard, tested against the name GetLcfImpostoCstParentCompositionNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstParentCompositionNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Leaves CodImposto and DescImposto unset, since nothing is read through LCF_IMPOSTO.
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST select new LcfImpostoCstParentComposition
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same search building as the associated variant; only the projection drops the parent
            // fields.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCstParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCstParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoCstParentComposition
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByExampleNoAssociations(LcfImpostoCstParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized and read back through the no-associations search.
            return GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoCstQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoCstParentComposition> GetPagedLcfImpostoCstParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, tested against the name GetPagedLcfImpostoCstParentComposition.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImpostoCstParentComposition"))
            {
                AuthorizationResult authResult = new LcfImpostoCstQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Search and j-expression are built as in the unpaged methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCstParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCstParentComposition));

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
            return (from entity0 in this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO_CST) select new LcfImpostoCstParentComposition
            {
                CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA,
                DescSituacaoTributaria = entity0.DESC_SITUACAO_TRIBUTARIA,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoCst = entity0.ID_IMPOSTO_CST,
                LxEntradaSaida = entity0.LX_ENTRADA_SAIDA,
                TagXml = entity0.TAG_XML,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfImpostoCstParentCompositionCounting(string serializedEntitySearch)
        {
            // Counts with the search alone, without any j-expression.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoCstParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoCstParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Counts LCF_IMPOSTO_CST rows directly, since the composition view has exactly one row
            // per child row.
            return this.DbContext.LCF_IMPOSTO_CST.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImpostoCstParentComposition GetLcfImpostoCstParentCompositionByKey(short idImpostoCst)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImpostoCstParentComposition");
            // Builds the search Field IdImpostoCst, ==, value against the composition type.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoCst"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoCst));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Runs through the no-associations search, so the result has no parent fields; null
            // when no row matches.
            return GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImpostoCstParentComposition()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Reads the LCF_IMPOSTO_CST disabled list, the same one the LcfImpostoCst version
            // reads.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_CST");
            if (disabledFilters.Length > 0)
            {
                // Example: a disabled "LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA" adds
                // "LcfImpostoCstParentComposition|LxEntradaSaida" and the matching column-name
                // entry.
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA"))
                {
                    excludedFilters.Add("LcfImpostoCstParentComposition|CodSituacaoTributaria");
                    excludedFilters.Add("LcfImpostoCstParentComposition|LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA"))
                {
                    excludedFilters.Add("LcfImpostoCstParentComposition|DescSituacaoTributaria");
                    excludedFilters.Add("LcfImpostoCstParentComposition|LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.ID_IMPOSTO_CST"))
                {
                    excludedFilters.Add("LcfImpostoCstParentComposition|IdImpostoCst");
                    excludedFilters.Add("LcfImpostoCstParentComposition|LCF_IMPOSTO_CST.ID_IMPOSTO_CST");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA"))
                {
                    excludedFilters.Add("LcfImpostoCstParentComposition|LxEntradaSaida");
                    excludedFilters.Add("LcfImpostoCstParentComposition|LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_CST.TAG_XML"))
                {
                    excludedFilters.Add("LcfImpostoCstParentComposition|TagXml");
                    excludedFilters.Add("LcfImpostoCstParentComposition|LCF_IMPOSTO_CST.TAG_XML");
                }
            }
            return excludedFilters;
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentComposition()
        {
            // Reuses the LcfImpostoModalidadeBase query attribute for this composition view, with
            // the guard tested against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseParentComposition"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Adds the parent tax's CodImposto and DescImposto, read through LCF_IMPOSTO, to the
            // child columns.
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE select new LcfImpostoModalidadeBaseParentComposition
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            };
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseParentCompositionByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded names come from the LCF_IMPOSTO_MODALIDADE_BASE list but carry the
            // composition type name.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBaseParentComposition());
            // Fields are mapped for the composition type, so searches can name its parent fields
            // as well.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBaseParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // A j-expression, when given, is joined with " And " and shares the parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Same projection as GetLcfImpostoModalidadeBaseParentComposition, over the filtered
            // rows.
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoModalidadeBaseParentComposition
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoModalidadeBaseParentCompositionByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByExample(LcfImpostoModalidadeBaseParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example's filled fields become the search conditions.
            return GetLcfImpostoModalidadeBaseParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionNoAssociations()
        {
            // Same guard, tested against the name
            // GetLcfImpostoModalidadeBaseParentCompositionNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseParentCompositionNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Leaves CodImposto and DescImposto unset, since nothing is read through LCF_IMPOSTO.
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE select new LcfImpostoModalidadeBaseParentComposition
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, tested against this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same search building as the associated variant; only the projection drops the parent
            // fields.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBaseParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBaseParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfImpostoModalidadeBaseParentComposition
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE
            };
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry leads to an unfiltered query.
            return GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByExampleNoAssociations(LcfImpostoModalidadeBaseParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized and read back through the no-associations search.
            return GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        [LcfImpostoModalidadeBaseQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetPagedLcfImpostoModalidadeBaseParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, tested against the name
            // GetPagedLcfImpostoModalidadeBaseParentComposition.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfImpostoModalidadeBaseParentComposition"))
            {
                AuthorizationResult authResult = new LcfImpostoModalidadeBaseQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Search and j-expression are built as in the unpaged methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBaseParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBaseParentComposition));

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
            return (from entity0 in this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO_MODALIDADE_BASE) select new LcfImpostoModalidadeBaseParentComposition
            {
                CodModalidadeBase = entity0.COD_MODALIDADE_BASE,
                DescModalidadeBase = entity0.DESC_MODALIDADE_BASE,
                IdImposto = entity0.ID_IMPOSTO,
                IdImpostoModalidadeBase = entity0.ID_IMPOSTO_MODALIDADE_BASE,
                LxModalidadeBase = entity0.LX_MODALIDADE_BASE,
                CodImposto = entity0.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = entity0.LCF_IMPOSTO.DESC_IMPOSTO
            }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLcfImpostoModalidadeBaseParentCompositionCounting(string serializedEntitySearch)
        {
            // Counts with the search alone, without any j-expression.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfImpostoModalidadeBaseParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoModalidadeBaseParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Counts LCF_IMPOSTO_MODALIDADE_BASE rows directly, since the composition view has one
            // row per child row.
            return this.DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        [Ignore]
        public LcfImpostoModalidadeBaseParentComposition GetLcfImpostoModalidadeBaseParentCompositionByKey(short idImpostoModalidadeBase)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfImpostoModalidadeBaseParentComposition");
            // Builds the search Field IdImpostoModalidadeBase, ==, value against the composition
            // type.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoModalidadeBase"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoModalidadeBase));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Runs through the no-associations search, so the result has no parent fields; null
            // when no row matches.
            return GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        private List<string> GetExcludedFiltersLcfImpostoModalidadeBaseParentComposition()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Reads the LCF_IMPOSTO_MODALIDADE_BASE disabled list, the same one the
            // LcfImpostoModalidadeBase version reads.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_MODALIDADE_BASE");
            if (disabledFilters.Length > 0)
            {
                // Example: a disabled "LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE" adds
                // "LcfImpostoModalidadeBaseParentComposition|CodModalidadeBase" and the matching
                // column-name entry.
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|CodModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|DescModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|IdImpostoModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE");
                }
                if (disabledFilters.Contains("LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE"))
                {
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|LxModalidadeBase");
                    excludedFilters.Add("LcfImpostoModalidadeBaseParentComposition|LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE");
                }
            }
            // An empty list when no tested column is disabled.
            return excludedFilters;
        }
    }
}
