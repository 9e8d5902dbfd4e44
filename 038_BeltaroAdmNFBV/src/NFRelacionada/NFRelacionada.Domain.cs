/*
 * Exposes a client-reachable domain service that queries, filters, pages and saves LnfNotaFiscal
 * headers and LnfNotaFiscalItem rows through a lazily built BeltaroAdministrativo context. It also
 * offers projected lookup queries over related tables. Reads turn a serialized EntitySearch list,
 * plus an optional JSON expression, into a filter string with ObjectParameters and hand it to each
 * entity's OnSearchingReplacement hook. Writes enter through SaveEntities or SubmitData, which
 * build a ChangeSet, initialize the service once and call Submit. Submit prunes the set,
 * optionally snapshots keys, runs base.Submit (whose PersistChangeSet opens a TransactionScope and
 * calls SaveChanges), then completes or disposes that scope. The cached context, the IsSecure
 * flag, the current change set and the transaction scope are instance state shared by all of these
 * paths.
 */
namespace Beltaro.Adm.NF.BV.NFRelacionada
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;

    #endregion

    /// <summary>
    /// Marks the service as reachable from client code through WCF RIA Services and registers it
    /// under a domain identifier whose client code generation goes through
    /// MethodPatchingCodeProcessor.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewNFRelacionadaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class NFRelacionadaDomainService : DomainService, IDataServiceContext
    {

#region "Construtores"

        /// <summary>
        /// Set at the end of the first full Initialize(DomainServiceContext) run, so later calls on
        /// the same instance return before touching the base service again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Connection string passed to the BeltaroAdministrativo constructor when DbContext builds
        /// the context. The parameterless and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so every instance shares it. The SecurityHelper property fills it lazily, and it
        /// stays null when the implementation cannot be resolved.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Backs HasGpeconControl and is written only by the DbContext getter, at the moment that
        /// getter creates the context.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Cached context, either injected by the three-argument constructor or created on first
        /// DbContext access. Dispose releases it in both cases.
        /// </summary>
        private BeltaroAdministrativo _dbContext;

        #region "SecurityDataAccessControler"

        /// <summary>
        /// Delegates with an empty connection string, no context and no headers, so a context built
        /// later receives an empty connection string and null Headers.
        /// </summary>
        public NFRelacionadaDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Keeps the connection string for the lazily built context and leaves Headers null.
        /// </summary>
        public NFRelacionadaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the request headers for the lazily built context and leaves the connection string
        /// empty.
        /// </summary>
        public NFRelacionadaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// With a ready context the DbContext getter never builds one, so neither the 180-second
        /// command timeout nor the gpecon computation in that getter is applied to it.
        /// </summary>
        public NFRelacionadaDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// One flag for the whole instance. Once any query or CRUD method passes its manual
        /// authorization and sets it, every later check in this class is bypassed, whatever the
        /// entity or operation.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers de Autorização do Cabeçalho da Requisição.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Lazy static accessor that resolves the ISecurityHelper implementation by name from the
        /// Beltaro.Business.Tools assembly.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // Any failure to resolve is swallowed and leaves the field null. The next
                    // access tries again, and callers such as CurrentIdBeltaro fall back to 0 or
                    // an empty array while it stays null.
                    try 
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {}
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Plain read of the cached flag. Unlike Database or GetEDM, reading it does not touch
        /// DbContext, so it never triggers a context build.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return this._hasGpeconControl;
            }
        }

        /// <summary>
        /// Lazily creates and caches the context on first use. The query, lookup, filter and save
        /// paths all reach the context through this getter or through GetEDM, which returns it.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // Only the first access builds. Later accesses, including any after Dispose,
                // return the same cached object because the field is never cleared.
                if (this._dbContext == null)
                {
                    // Passes the stored connection string and the Headers held at this moment.
                    // Assigning a new Headers dictionary afterwards does not reach the built
                    // context. The next statement sets the underlying ObjectContext command
                    // timeout to 180 seconds for every command it issues.
                    this._dbContext = new BeltaroAdministrativo(this.connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Evaluated only when this getter builds the context; a context passed to the
                    // constructor skips it, and HasGpeconControl reads false until this runs.
                    // Example: IsUserMultiGpecon false with IdGpecon 5 gives true; multi-gpecon
                    // with IdGpecon equal to IdBeltaro gives false; IdGpecon 0 gives false.
                    this._hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that defines BeltaroAdministrativo.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property builds the context first if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Main constructor that all the others delegate to. It only stores its arguments, so no
        /// database work happens until DbContext is first read.
        /// </summary>
        public NFRelacionadaDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion "SecurityDataAccessControler"

        #endregion

#region "Extensibilidade do Método SaveEntities"
        private readonly bool[] _trueMetaCondition = { true };
        private readonly bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities is running Submit with ctrlKeyMapping set. Submit reads it
        /// to decide whether to snapshot keys before the save and record mappings after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Key mappings collected by Submit. Each SaveEntities call clears this list and returns
        /// the same list object.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Change set being submitted, as pruned by AdjustHierarchyForSaving. GetChangeSet exposes
        /// it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Saves a batch with key mapping turned on; the two-argument overload does the work.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Runs a client-built list of entries through Initialize and Submit and returns the
        /// mappings Submit collected. An empty list returns null, not an empty list, and skips
        /// initialization entirely.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            // Clearing first keeps mappings from an earlier batch out of this result. Because the
            // returned object is this field, a caller still holding the previous result sees it
            // emptied here.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));
            // Mapping is switched back off, so later Submit calls made through SubmitData record
            // no keys.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

#endregion

#region "Handling Query Count"
        /// <summary>
        /// Answers the total count of a query by executing Count on the query itself.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
#endregion

#region "Inicialize Domain"
        /// <summary>
        /// Guarded so only the first call sets up the base service and the authorization context.
        /// Later calls, such as the one SubmitData makes before every submission, return
        /// immediately.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (this._isInitialized)
            {
                return;
            }
            // base.Initialize runs first because it stores the service context that ServiceContext
            // and the manual authorization checks later read.
            base.Initialize(context);
            // The resulting AuthorizationContext is what the manual checks in the query and CRUD
            // methods test against null. The statement after it turns off EF proxy creation. That
            // step reads DbContext and so builds the context, and entities are then materialized
            // as their plain declared types without proxy-based lazy loading.
            base.AuthorizationContext = this.CreateAuthorizationContext();
            ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            // Set only after every setup step has succeeded, so a throw earlier in this method
            // lets the next call retry the setup.
            this._isInitialized = true;
        }

        /// <summary>
        /// Ambient transaction opened by PersistChangeSet while base.Submit runs. Submit completes
        /// it on success and always disposes and clears it in its finally block. It stays null when
        /// the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
#endregion

#region "SubmitData"
        // Retorna o ChangeSet que esta sendo submetido para o
        // domain service.
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves pending context changes only if a context has already been created; with no
        /// context it does nothing and still returns true. A failure is rethrown as a
        /// DomainException that carries only the text from GetCompleteMessage with the fixed
        /// prefix, not the exception object itself.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was built here or passed in. A context handed to the
        /// constructor therefore cannot be used after this service is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
#endregion

        /// <summary>
        /// Returns the context, building it if needed. The helpers below call this rather than
        /// reading the field, so the context always exists when they use it.
        /// </summary>
        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies one entity's change to the context through the ApplyChanges extension, with the
        /// original for comparison and null as the last argument. Nothing is written until
        /// SaveCustomChanges or a Submit runs SaveChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Current IdBeltaro for a connection as reported by the security helper. Returns 0 when
        /// the helper could not be loaded or reports null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Current gpecon id from the security helper for these headers, or 0 when the helper is
        /// missing or reports null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Ids returned by GetCurrentUserBrandInfo for these headers. A missing helper or a null
        /// result both give an empty array, never null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[0];
            int[] currentIdFiliais = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return currentIdFiliais ?? new int[0];
        }

        /// <summary>
        /// Submits one entity change. It wraps the change in a one-entry ChangeSet with entry id 0,
        /// initializes the service and runs Submit without key mapping.
        /// </summary>
        [Ignore]
        public void SubmitData( DomainServiceContext context, Entity changedEntity, Entity originalEntity,
                                ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by member name through Enum.Parse,
            // so both enums must share member names. For example, Insert parses to
            // DomainOperation.Insert. A name with no match throws ArgumentException before
            // anything is initialized.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
                                                {
                                                    new ChangeSetEntry
                                                        (
                                                            0, changedEntity, originalEntity,
                                                            (DomainOperation)
                                                            Enum.Parse(
                                                                typeof(DomainOperation),
                                                                operation.ToString()))
                                                        {
                                                            // Marks the entry as carrying member changes whether
                                                            // or not any value actually differs from the
                                                            // original.
                                                            HasMemberChanges = true
                                                        }
                                                };
            // A null context uses the parameterless Initialize overload; otherwise the given
            // context is passed on. Initialize(DomainServiceContext) does its setup only once per
            // instance.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// List form of SubmitData. Each EntityChange becomes an entry whose id is its list index
        /// (0, 1, 2 and so on), so ids are unique within the set. An empty list returns before
        /// initialization.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if(entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++) 
            {
                // Same name-based conversion from ChangeOperation to DomainOperation as in the
                // single-entity overload, and HasMemberChanges is forced true for every entry.
                changeSetEntries.Add(new ChangeSetEntry(
                            i, entityChanges[i].Entity, entityChanges[i].Original, 
                            (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){
                            HasMemberChanges = true});
            }
            
            // Initialization happens only after every entry has been built, so a failed enum
            // conversion leaves the service uninitialized.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Persists whatever AddCustomChanges placed on the context, outside Submit and without
            // the TransactionScope that PersistChangeSet opens.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Validation hook that Submit consults before any key snapshot or save; it returns true
        /// unconditionally.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Implenta o método para controlar a validares personalizadas em meta métodos na geração
            return true;
        }

        /// <summary>
        /// Gives every LnfNotaFiscal entry a chance to act before base.Submit, passing the service
        /// and the entry's change operation. The is test means subclasses of LnfNotaFiscal are
        /// included too.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscal))
            { 
                ((LnfNotaFiscal)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
            // Implenta o método para controlar as mudanças personalizadas em meta métodos na geração
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
               
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, and only when Submit
        /// threw nothing.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Implenta o método para controlar as mudanças personalizadas em meta métodos na geração
        }

        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope opens and before
        /// SaveChanges, with the base service's current ChangeSet.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // Implenta o método para controlar as mudanças personalizadas em meta métodos na geração
        }

        /// <summary>
        /// Called inside Submit while the scope is still open, only when the change set has no
        /// errors and just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Implenta o método para controlar as mudanças personalizadas em meta métodos na geração
        }

        /// <summary>
        /// Prunes the change set before processing. Only entries whose runtime type name is exactly
        /// LnfNotaFiscal or LnfNotaFiscalItem, and that carry no association data, are considered;
        /// subclasses are excluded by the type-name test. Each such header runs its own
        /// AdjustHierarchyForSaving, and each such item with a real operation is set to None. If
        /// anything changed, a new ChangeSet is built from the entries left active.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool setChanges = false;
            // ToList takes the candidate headers up front, so the loop walks a fixed list even if
            // a header hook alters the change set's entries.
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscal) && ( e.Entity.GetType().Name == "LnfNotaFiscal") && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                // The header hook reports whether it changed anything. One true result is enough
                // to force the rebuild below.
                if (((LnfNotaFiscal)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!setChanges) setChanges = true;
                }
            }
            // Example: one LnfNotaFiscal update and three LnfNotaFiscalItem inserts, none with
            // association data. The three items become None and setChanges turns true, so the
            // rebuilt set holds the header plus whatever the header hook left active.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalItem) && ( e.Entity.GetType().Name == "LnfNotaFiscalItem") && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!setChanges) setChanges = true;
            }
            
            // The rebuild drops every None entry, including any that were already None before this
            // method ran. When nothing changed, the original set object is returned unchanged.
            if (setChanges) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Central save path. It prunes and stores the set, optionally snapshots each entity's key,
        /// runs the header hooks and calls base.Submit, which ends in PersistChangeSet. On success
        /// it refreshes insert keys, records key mappings and completes the transaction. The
        /// finally block always disposes the scope, and the post-save hooks run only if nothing
        /// threw.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;
            Dictionary<object, object> entityBeforeKeyMapping;

            try
            {
                // The local variable and currentChangeSet both point at the pruned set, so
                // base.Submit and GetChangeSet see the same entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (this.OnValidatingChanges(changeSet))
                {
                    // Maps each entity object to the key string it had before the save. It is
                    // filled only when key mapping is on.
                    entityBeforeKeyMapping = new Dictionary<object,object>();

                    if (_controlKeyMapping)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Key property names are read by reflection from the entity type. A
                            // type with none falls back to a property named EntityUniqueKey.
                            var dataKey = entry.Entity.GetType().GetKeyProperties();
                            if (dataKey.Count == 0) dataKey.Add("EntityUniqueKey");
                            // Composite keys are joined with ':::'. Example: key properties Id and
                            // Seq holding 0 and 2 give "0:::2", and a single Id of 0 gives "0". A
                            // single key holding null joins to an empty string.
                            var keyValue = String.Join(":::", dataKey.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());
                            // Empty key strings are not stored, so such entities get no mapping
                            // after the save.
                            if (!keyValue.IsNullOrEmpty()) entityBeforeKeyMapping.Add(entry.Entity, keyValue);
                        }
                    }

                    // Header hooks run before base.Submit, so anything they change on the entities
                    // is part of what gets persisted.
                    this.OnSavingChanges(changeSet);

                    // base.Submit authorizes and runs this class's Insert, Update and Delete
                    // operations for the entries and then calls PersistChangeSet; its result is
                    // what this method returns.
                    ret = base.Submit(changeSet);

                    // On any entry error, the key refresh, the mappings, OnTransactedChanges and
                    // Complete are all skipped. The finally block then disposes an uncompleted
                    // scope, which rolls the ambient transaction back.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys(); //Carrega as chaves para registros do tipo insert quando não estão marcadas como __identity

                            // Only entities recorded before the save get a mapping, which requires
                            // key mapping to be on and a non-empty pre-save key string.
                            if (_controlKeyMapping && entityBeforeKeyMapping.ContainsKey(entry.Entity))
                            {
                                var entity = entry.Entity;
                                var dataKey = entity.GetType().GetKeyProperties();
                                if (dataKey.Count == 0) dataKey.Add("EntityUniqueKey");
                                // The key is read again after the save, so for inserts it now
                                // holds the value set by RefreshKeys or by the save.
                                var keyValue = String.Join(":::", dataKey.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());
                                if (!keyValue.IsNullOrEmpty()) 
                                {
                                    // Inserts pair the pre-save key (TempValue) with the new key
                                    // (RealValue). Deletes keep the current key as TempValue and
                                    // get a null RealValue. Other operations get the current key
                                    // in both. Example: an insert whose Id went from 0 to 57
                                    // yields TempValue "0" and RealValue "57", tagged with the
                                    // entity's full type name.
                                    this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entity.GetType().FullName,
                                        RealValue = (changeSet.GetChangeOperation(entity) == ChangeOperation.Delete) ? null : keyValue,
                                        TempValue = (changeSet.GetChangeOperation(entity) == ChangeOperation.Insert) ? entityBeforeKeyMapping[entity].ToString() : keyValue
                                    });
                                }
                            }
                        }
                        this.OnTransactedChanges(changeSet);

                        // Complete only marks the ambient transaction for commit; the commit
                        // itself happens when the finally block disposes the scope. Under SQLite
                        // there is no scope to complete.
                        if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException built from the caught exception's
                // message and its inner exception, so the caught exception itself is not attached.
                // A DomainException raised inside is rewrapped the same way.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing here ends the transaction on both success and failure. Clearing the
                // field keeps a later Submit from seeing a finished scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when nothing threw, which includes the case where base.Submit reported
            // entry errors.
            this.OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return ret;
        }

        /// <summary>
        /// Called by base.Submit. Unless the context's provider is SQLite, it opens a ReadCommitted
        /// TransactionScope with Required, which joins an ambient transaction if one exists. It
        /// then runs OnTransactingChanges and saves. The scope is left open for Submit to complete
        /// and dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Storing the scope in a field keeps it alive past this method, so Submit can choose
            // between Complete and rollback after checking for errors.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                ? null
                : new TransactionScope(TransactionScopeOption.Required,
                                       new TransactionOptions
                                           {
                                               IsolationLevel =
                                                   System.Transactions.IsolationLevel.
                                                   ReadCommitted
                                           });
            this.OnTransactingChanges(this.ChangeSet);
            // Any save failure surfaces as a DomainException from InvokeSaveChanges, and Submit's
            // finally block then disposes the uncompleted scope.
            bool ret = this.InvokeSaveChanges();

            return ret;
        }

#region LookUpLcfOperacaoFinalidadeContra
        /// <summary>
        /// Unfiltered lookup: with all three arguments empty, no condition is added and only the
        /// projection applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeContra> GetAllLookUpLcfOperacaoFinalidadeContra()
        {
            return this.GetLookUpLcfOperacaoFinalidadeContra(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Search-based variant. A serialized EntitySearch supplies the criteria, and propertyName
        /// is passed with no value, so no extra field condition is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeContra> GetLookUpLcfOperacaoFinalidadeContraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidadeContra(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a lookup query over LCF_OPERACAO_FINALIDADE. Criteria come from the serialized
        /// EntitySearch, or from a blank one tied to that EDM entity set, optionally extended by
        /// one Field/Operator/Value triple. The criteria become a filter string with parameters,
        /// and the matching rows are projected to LookUpLcfOperacaoFinalidadeContra.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeContra> GetLookUpLcfOperacaoFinalidadeContra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always set to the lookup type's name, even when the deserialized
            // search carried another name.
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeContra";

            // A value is used only when both propertyName and serializedPropertyValue are
            // non-empty; otherwise propertyValue stays null and no condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An '&&' condition joins the new triple to any existing expressions. With none,
                // the triple stands alone.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // String values containing '%' compare with Like, and everything else with ==.
                // Example: propertyName "DescOperacaoFinalidade" with value "AB%" adds Field
                // DescOperacaoFinalidade, Operator Like and Value "AB%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names are mapped against the lookup type before GetEntityQueryExpression
                // writes the filter text into filter and appends its ObjectParameters to
                // parameters.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidadeContra), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // An empty filter becomes the literal "true", so the Where clause matches every row
            // instead of receiving an empty expression.
            if (filter.IsNullOrEmpty()) filter = "true";
            
            // The query is returned unexecuted; nothing runs until the caller enumerates it.
            var query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidadeContra()
            {
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                Inativo = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO
            });

            return query;
        }
#endregion

#region LookUpEmissor
        /// <summary>
        /// Unfiltered form of GetLookUpEmissor.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            return this.GetLookUpEmissor(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpEmissor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction as GetLookUpLcfOperacaoFinalidadeContra, over TBC_PFJ, projecting the
        /// party id, document number, code and both names into LookUpEmissor fields.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetLookUpEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpEmissor";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpEmissor), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            // The Where string and parameters come from the steps above; an untouched search
            // reaches this line with the "true" filter.
            var query = this.DbContext.TBC_PFJ.Where(filter, parameters.ToArray()).Select(entity => new LookUpEmissor()
            {
                IdPfjEmissor = entity.ID_PFJ,
                CnpjCpfEmissor = entity.CNPJ_CPF,
                CodigoPfjEmissor = entity.CODIGO_PFJ,
                NomeFantasiaApelidoEmissor = entity.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompletoEmissor = entity.RAZAO_SOCIAL_NOME_COMPLETO
            });

            return query;
        }
#endregion

#region LookUpMvdDocumentoSerie
        /// <summary>
        /// Unfiltered form of GetLookUpMvdDocumentoSerie.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return this.GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction over MVD_DOCUMENTO_SERIE, with two extra steps: a collapse to distinct
        /// document types, and a hook on LnfNotaFiscal that may replace the query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_SERIE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMvdDocumentoSerie";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMvdDocumentoSerie), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            // IdDocumentoTipo is read through the MVD_DOCUMENTO_TIPO navigation of each series
            // row, not from a column of the series set.
            var query = this.DbContext.MVD_DOCUMENTO_SERIE.Where(filter, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoSerie()
            {
                IdDocSerie = entity.ID_DOC_SERIE,
                CodSerie = entity.COD_SERIE,
                DescSerie = entity.DESC_SERIE,
                IdDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO
            });

            // A lookup by IdDocumentoTipo collapses the rows to one per type with blank series
            // fields. Example: series 1 and 2 both of type 5 become a single row with IdDocSerie 0
            // and IdDocumentoTipo 5.
            if (propertyName.InList("IdDocumentoTipo"))
            {
                query = query.Select(r => new LookUpMvdDocumentoSerie { IdDocSerie = 0, CodSerie = "", DescSerie = "", IdDocumentoTipo = r.IdDocumentoTipo }).Distinct();
            }

            // The hook receives the query by ref together with the field name and the final
            // EntitySearch, and may replace the query before it is returned.
            LnfNotaFiscal.OnLookingUpLookUpMvdDocumentoSerie(ref query, propertyName, entitySearch);

            return query;
        }
#endregion

#region LookUpDestinatario
        /// <summary>
        /// Unfiltered form of GetLookUpDestinatario.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
        {
            return this.GetLookUpDestinatario(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpDestinatario(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetLookUpEmissor over the same TBC_PFJ set; it differs only in the
        /// LookUpDestinatario target type and its property names.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpDestinatario> GetLookUpDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpDestinatario";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpDestinatario), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            var query = this.DbContext.TBC_PFJ.Where(filter, parameters.ToArray()).Select(entity => new LookUpDestinatario()
            {
                IdPfjDestinatario = entity.ID_PFJ,
                CnpjCpfDestinatario = entity.CNPJ_CPF,
                CodigoPfjDestinatario = entity.CODIGO_PFJ,
                NomeFantasiaApelidoDestinatario = entity.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompletoDestinatario = entity.RAZAO_SOCIAL_NOME_COMPLETO
            });

            return query;
        }
#endregion

#region LookUpPrdItemFiscal
        /// <summary>
        /// Unfiltered form of GetLookUpPrdItemFiscal.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return this.GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction over PRD_ITEM_FISCAL, projecting id, code and description into
        /// LookUpPrdItemFiscal.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdItemFiscal";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdItemFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            var query = this.DbContext.PRD_ITEM_FISCAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
            {
                IdItemFiscal = entity.ID_ITEM_FISCAL,
                CodItemFiscal = entity.COD_ITEM_FISCAL,
                DescItemFiscal = entity.DESC_ITEM_FISCAL
            });

            return query;
        }
#endregion

#region LookUpSkuCodigoBarras
        /// <summary>
        /// Unfiltered form of GetLookUpSkuCodigoBarras.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpSkuCodigoBarras> GetAllLookUpSkuCodigoBarras()
        {
            return this.GetLookUpSkuCodigoBarras(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpSkuCodigoBarras> GetLookUpSkuCodigoBarrasByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpSkuCodigoBarras(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads PRD_ITEM_FISCAL like GetLookUpPrdItemFiscal, but exposes COD_ITEM_FISCAL as CodSku
        /// and EX_ID_ARTIGO as ExIdSku. The default search is tied to PRD_ITEM_FISCAL as well.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpSkuCodigoBarras> GetLookUpSkuCodigoBarras(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpSkuCodigoBarras";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpSkuCodigoBarras), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            var query = this.DbContext.PRD_ITEM_FISCAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpSkuCodigoBarras()
            {
                CodSku = entity.COD_ITEM_FISCAL,
                IdItemFiscal = entity.ID_ITEM_FISCAL,
                ExIdSku = entity.EX_ID_ARTIGO
            });

            // The LnfNotaFiscal hook may replace the query by ref, using the field name and the
            // final search.
            LnfNotaFiscal.OnLookingUpLookUpSkuCodigoBarras(ref query, propertyName, entitySearch);

            return query;
        }
#endregion

#region LookUpPrdItemFiscalSku
        /// <summary>
        /// Unfiltered form of GetLookUpPrdItemFiscalSku.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku()
        {
            return this.GetLookUpPrdItemFiscalSku(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdItemFiscalSku(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction over PRD_ITEM_FISCAL_SKU, with a collapse to distinct items when the
        /// lookup is by IdItemFiscal.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSku(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL_SKU" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdItemFiscalSku";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdItemFiscalSku), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            // IdItemFiscal comes through the PRD_ITEM_FISCAL navigation of each SKU row.
            var query = this.DbContext.PRD_ITEM_FISCAL_SKU.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscalSku()
            {
                IdItemFiscal = entity.PRD_ITEM_FISCAL.ID_ITEM_FISCAL,
                CodSku = entity.COD_SKU
            });

            // A lookup by IdItemFiscal returns one row per item with an empty CodSku. Example:
            // three SKUs of item 9 yield a single row with IdItemFiscal 9.
            if (propertyName.InList("IdItemFiscal"))
            {
                query = query.Select(r => new LookUpPrdItemFiscalSku { IdItemFiscal = r.IdItemFiscal, CodSku = "" }).Distinct();
            }

            return query;
        }
#endregion

#region LookUpLcfFinalidade
        /// <summary>
        /// Unfiltered form of GetLookUpLcfFinalidade.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return this.GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction over LCF_FINALIDADE, projecting only the id and the description.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFinalidade";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            var query = this.DbContext.LCF_FINALIDADE.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade()
            {
                DescFinalidade = entity.DESC_FINALIDADE,
                IdFinalidade = entity.ID_FINALIDADE
            });

            return query;
        }
#endregion

#region LookUpTbcUnidadeMedida
        /// <summary>
        /// Unfiltered form of GetLookUpTbcUnidadeMedida.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            return this.GetLookUpTbcUnidadeMedida(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcUnidadeMedida(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same construction over TBC_UNIDADE_MEDIDA. Only ID_UNIDADE_MEDIDA is projected, so each
        /// row carries nothing but the unit id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_UNIDADE_MEDIDA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcUnidadeMedida";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcUnidadeMedida), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            
            var query = this.DbContext.TBC_UNIDADE_MEDIDA.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcUnidadeMedida()
            {
                IdUnidadeMedida = entity.ID_UNIDADE_MEDIDA
            });

            return query;
        }
#endregion

#region Helper Methods
        /// <summary>
        /// Hands the built context, the entity name and the parent path to EntityFilterHelper.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject through SerializationManager;
        /// removeParentComposition keeps its default of false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName,forceAll));
        }

        /// <summary>
        /// Builds reference info from a full type name. The header name yields the LnfNotaFiscal
        /// entry followed by the LnfNotaFiscalItem entry, the item name yields only the item entry,
        /// and any other name yields an empty list. forceAll is passed to GetFunctionalPoints.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { 
                "Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal"
            }))
            {
                // Type.GetType gets a namespace-qualified name without an assembly name, so it
                // looks only in the calling assembly and mscorlib. EdmEntityName and Properties
                // are both read from the resolved type.
                result.Add(new BeltaroEntityReferenceInfo() 
                {
                    ClassName = "LnfNotaFiscal",
                    NameSpace = "Beltaro.Adm.NF.BV.NFRelacionada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscal",
                    ClearMethodName = "ClearLnfNotaFiscal",
                    QueryMethodName = "GetPagedLnfNotaFiscal",
                    CountingMethodName = "GetLnfNotaFiscalCounting",
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList(new string[] { 
                "Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal",
                "Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem"
            }))
            {
                // ParentClassName links the item entry to LnfNotaFiscal, and the same entry
                // appears for both accepted names.
                result.Add(new BeltaroEntityReferenceInfo() 
                {
                    ClassName = "LnfNotaFiscalItem",
                    NameSpace = "Beltaro.Adm.NF.BV.NFRelacionada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscal",
                    DisplayName = "Nota / Itens",
                    ClearMethodName = "ClearLnfNotaFiscalItem",
                    QueryMethodName = "GetPagedLnfNotaFiscalItem",
                    CountingMethodName = "GetLnfNotaFiscalItemCounting",
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem").GetFunctionalPoints(false, forceAll)
                });
            }

            return result;
        }

        /// <summary>
        /// Returns a two-element array: a fixed name, then the text of an embedded resource read
        /// from this assembly. erp chooses between the ERP and the mobile pair.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]{
                    "AdmNF_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{
                    "AdmNF_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Same shape as GetClientDomains: a fixed service name plus the matching embedded resource
        /// text, chosen by erp.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]{
                    "AdmNF_NFRelacionadaClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NFRelacionadaClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{
                    "AdmNF_nFRelacionadaService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.nFRelacionadaService.res", Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever entityName or erp is.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever entityName or erp is.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

#endregion

#region Métodos de Save e Clear de cada Entidade

        /// <summary>
        /// Returns a one-element list holding a new header whose item list already contains one new
        /// item, giving a blank template two levels deep.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscal> ClearLnfNotaFiscal()
        {
            List<LnfNotaFiscal> list = new List<LnfNotaFiscal>();
            list.Add(new LnfNotaFiscal());
            // The list is created as a List<LnfNotaFiscalItem>, which the cast in the following
            // statement relies on to add the first item.
            list[0].LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>();
            ((List<LnfNotaFiscalItem>)list[0].LnfNotaFiscalItemList).Add(new LnfNotaFiscalItem());
            return list;
        }

        /// <summary>
        /// Returns a one-element list holding a single blank item.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> ClearLnfNotaFiscalItem()
        {
            List<LnfNotaFiscalItem> list = new List<LnfNotaFiscalItem>();
            list.Add(new LnfNotaFiscalItem());
            return list;
        }



#endregion

        /// <summary>
        /// Builds the list passed to EntitySearch.AdjustExcludedFilters by every LnfNotaFiscal and
        /// LnfNotaFiscalItem search. Entries are 'Type|token' strings added two at a time. Each
        /// pair is a property name followed either by a literal ('', 0, null or false) or by the
        /// TABLE.COLUMN path that property maps to.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var ret = new List<string>();
            
            // Fixed pairs for LnfNotaFiscal properties, each followed by its literal.
            ret.Add("LnfNotaFiscal|DescOperacaoFinalidade");
            ret.Add("LnfNotaFiscal|''");
            ret.Add("LnfNotaFiscal|IdOperacaoFinalidade");
            ret.Add("LnfNotaFiscal|0");
            ret.Add("LnfNotaFiscal|NfNumeroGerada");
            ret.Add("LnfNotaFiscal|null");
            ret.Add("LnfNotaFiscal|NfSerieGerada");
            ret.Add("LnfNotaFiscal|null");
            ret.Add("LnfNotaFiscal|Erro");
            ret.Add("LnfNotaFiscal|null");
            ret.Add("LnfNotaFiscal|IdNota");
            ret.Add("LnfNotaFiscal|null");
            ret.Add("LnfNotaFiscal|IndicaSaida");
            ret.Add("LnfNotaFiscal|null");
            ret.Add("LnfNotaFiscal|LxTipoOperacao");
            ret.Add("LnfNotaFiscal|''");
            ret.Add("LnfNotaFiscal|CodSkuCodBarras");
            ret.Add("LnfNotaFiscal|''");
            // Column-path pairs are added only for columns that the context reports as
            // filtering-disabled on LNF_NOTA_FISCAL_ITEM_SAIDA. GetEDM builds the context if
            // needed. Example: a disabled list holding only LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN adds
            // no header pair and only the Gtin pair in the item section.
            var virtualInfo = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");
            if (virtualInfo.Length > 0)
            {
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL"))
                {
                    ret.Add("LnfNotaFiscal|CodItemFiscal");
                    ret.Add("LnfNotaFiscal|LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL"))
                {
                    ret.Add("LnfNotaFiscal|DescItemFiscal");
                    ret.Add("LnfNotaFiscal|LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA"))
                {
                    ret.Add("LnfNotaFiscal|Id");
                    ret.Add("LnfNotaFiscal|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }
            }

            // Fixed pairs for LnfNotaFiscalItem properties, each followed by its literal.
            ret.Add("LnfNotaFiscalItem|Check");
            ret.Add("LnfNotaFiscalItem|false");
            ret.Add("LnfNotaFiscalItem|EntradaSaida");
            ret.Add("LnfNotaFiscalItem|''");
            ret.Add("LnfNotaFiscalItem|ExIdItemFiscal");
            ret.Add("LnfNotaFiscalItem|0");
            ret.Add("LnfNotaFiscalItem|ExIdBeltaro");
            ret.Add("LnfNotaFiscalItem|0");
            ret.Add("LnfNotaFiscalItem|ExIdSku");
            ret.Add("LnfNotaFiscalItem|0");
            ret.Add("LnfNotaFiscalItem|Id");
            ret.Add("LnfNotaFiscalItem|0");
            ret.Add("LnfNotaFiscalItem|VersaoNFeImportacaoNfRelacionada");
            ret.Add("LnfNotaFiscalItem|null");
            ret.Add("LnfNotaFiscalItem|IndicaNotaPropria");
            ret.Add("LnfNotaFiscalItem|false");
            ret.Add("LnfNotaFiscalItem|CodSku");
            ret.Add("LnfNotaFiscalItem|''");
            ret.Add("LnfNotaFiscalItem|IdItemRomaneio");
            ret.Add("LnfNotaFiscalItem|0");
            // The same disabled list is fetched again from the context for the item pairs.
            virtualInfo = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");
            if (virtualInfo.Length > 0)
            {
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL"))
                {
                    ret.Add("LnfNotaFiscalItem|CodItemFiscal");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL"))
                {
                    ret.Add("LnfNotaFiscalItem|DescItemFiscal");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN"))
                {
                    ret.Add("LnfNotaFiscalItem|Gtin");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA"))
                {
                    ret.Add("LnfNotaFiscalItem|IdNotaFiscalItem");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }
                // QTDE_ITEM is tested twice because two item properties, QtdeItemContra and
                // QtdeItem, both map to that column. Both pairs are added when the column is
                // disabled.
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM"))
                {
                    ret.Add("LnfNotaFiscalItem|QtdeItemContra");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM"))
                {
                    ret.Add("LnfNotaFiscalItem|ValorDescontoItem");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL"))
                {
                    ret.Add("LnfNotaFiscalItem|ValorItemOriginal");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM"))
                {
                    ret.Add("LnfNotaFiscalItem|ValorItemUnitario");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
                }
                if (virtualInfo.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM"))
                {
                    ret.Add("LnfNotaFiscalItem|QtdeItem");
                    ret.Add("LnfNotaFiscalItem|LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM");
                }
            }
            return ret;
        }

#region "WkUtilities"
#region "AcceptExternalID"
        //Armazena a query informada em cache por 8 minutos, identificada pelo guid, para a chamada do método servidor que utilizará a query.
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The cache key is the Guid's default string form, the same form that the
            // ByEntitySearchId methods look up.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, (string)null);
        }

        //Remove o cache armazenado no método AddEntitySearchId a fim de limpar a memória do servidor
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removal uses the same key form as AddEntitySearchId, so the Guid must match the one
            // used when the query was stored.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), (string)null);
        }
#endregion
#region "AcceptExternalID && AcceptExample"
        //Recupera a query no cache e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchId(Guid entitySearchId)
        {
            // as string yields null when the entry is missing, expired or not a string. The search
            // method then treats the null as a search with no criteria.
            string queryOnCache = WebCacheHelper.GetWebCache(entitySearchId.ToString(), (string)null) as string;
            return GetLnfNotaFiscalByEntitySearch(queryOnCache, "");
        }

        //Recupera a query no cache e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as the header version, feeding the item search.
            string queryOnCache = WebCacheHelper.GetWebCache(entitySearchId.ToString(), (string)null) as string;
            return GetLnfNotaFiscalItemByEntitySearch(queryOnCache, "");
        }

        //Recupera a query no cache e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, feeding the header search that runs through the NoAssociations
            // entry point.
            string queryOnCache = WebCacheHelper.GetWebCache(entitySearchId.ToString(), (string)null) as string;
            return GetLnfNotaFiscalByEntitySearchNoAssociations(queryOnCache, "");
        }

        //Recupera a query no cache e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, feeding the item search that runs through the NoAssociations
            // entry point.
            string queryOnCache = WebCacheHelper.GetWebCache(entitySearchId.ToString(), (string)null) as string;
            return GetLnfNotaFiscalItemByEntitySearchNoAssociations(queryOnCache, "");
        }
#endregion
#region "AcceptExample"
        //Utiliza o example para montar uma query e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByExample(LnfNotaFiscal entity)
        {
            // Criteria are read from the example entity's properties, serialized, and parsed back
            // inside GetLnfNotaFiscalByEntitySearch, so an example follows the same path as a
            // search sent by a client.
            List<EntitySearch> queryByEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryOnCache = SerializationManager<List<EntitySearch>>.ObjectToString(queryByEntity);
            return GetLnfNotaFiscalByEntitySearch(queryOnCache, "");
        }

        //Utiliza o example para montar uma query e executa a query com as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExample(LnfNotaFiscalItem entity)
        {
            // Item version of the example round trip through GetLnfNotaFiscalItemByEntitySearch.
            List<EntitySearch> queryByEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryOnCache = SerializationManager<List<EntitySearch>>.ObjectToString(queryByEntity);
            return GetLnfNotaFiscalItemByEntitySearch(queryOnCache, "");
        }

        //Utiliza o example para montar uma query e executa a query sem as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByExampleNoAssociations(LnfNotaFiscal entity)
        {
            // Header example routed through GetLnfNotaFiscalByEntitySearchNoAssociations.
            List<EntitySearch> queryByEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryOnCache = SerializationManager<List<EntitySearch>>.ObjectToString(queryByEntity);
            return GetLnfNotaFiscalByEntitySearchNoAssociations(queryOnCache, "");
        }

        //Utiliza o example para montar uma query e executa a query sem as propriedades pré-carregadas
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExampleNoAssociations(LnfNotaFiscalItem entity)
        {
            // Item example routed through GetLnfNotaFiscalItemByEntitySearchNoAssociations.
            List<EntitySearch> queryByEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryOnCache = SerializationManager<List<EntitySearch>>.ObjectToString(queryByEntity);
            return GetLnfNotaFiscalItemByEntitySearchNoAssociations(queryOnCache, "");
        }
#endregion
#region "AcceptByKeyValue"
        //Utilizado para efetuar um get by key value em uma entidade que será utilizada para lookup field
        [Ignore]
        public LnfNotaFiscal GetLnfNotaFiscalByKey(long id)
        {
            // Builds one LnfNotaFiscal search with the expressions Field Id, Operator == and Value
            // id, serializes it and runs the no-associations search.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();

            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));

            entitySearchList.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Select(r => r) leaves the rows as they are. FirstOrDefault runs the query at once
            // and gives null when no row has that Id.
            return GetLnfNotaFiscalByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
#endregion
#region "AcceptEntitySearch"
        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Manual check for calls made without an authorization context or from inside another
            // operation. It runs when this instance is not yet secure and either no
            // AuthorizationContext exists or the current operation has a different name; for
            // example, GetLnfNotaFiscalByKey is a different name and so triggers the check. When
            // this method is itself the current operation, the attribute above has already been
            // applied.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalByEntitySearch")))
            {
                // A denied result throws with the attribute's message. On success IsSecure turns
                // on, so every later check on this instance is skipped.
                AuthorizationResult authResult = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string gives an empty search list. That leads to the "true" filter
            // below, with no restriction beyond what OnSearchingReplacement applies.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // GetExcludedFilters is rebuilt on every call and applied to the search list before
            // field names are replaced with data keys.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);

            // Writes the filter text into filter and its values into parameters. The JSON
            // expression below appends its own parameters to the same list.
            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // When both parts exist they are joined with " And ". Example: filter A plus JSON
                // filter B gives "A And B"; with an empty filter the result is just "B".
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            // OnSearchingReplacement receives the filter, the parameters and the original search
            // list, not the data-key version, and builds the query that is returned.
            var query = LnfNotaFiscal.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
        }

        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetLnfNotaFiscalByEntitySearch, checked against the item query
            // attribute and built through LnfNotaFiscalItem.OnSearchingReplacement.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearch")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);

            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            var query = LnfNotaFiscalItem.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
        }

        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same body as GetLnfNotaFiscalByEntitySearch; only the operation name compared in
            // this check differs.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalByEntitySearchNoAssociations")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);

            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            var query = LnfNotaFiscal.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
        }

        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same body as GetLnfNotaFiscalItemByEntitySearch; only the operation name compared in
            // this check differs.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearchNoAssociations")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);

            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            var query = LnfNotaFiscalItem.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
        }
#endregion
#region "AcceptEntitySearch && ApplyBusinessFilter"
        /// <summary>
        /// Adds typed Where clauses for chosen LnfNotaFiscal properties, read from search entries
        /// named LnfNotaFiscal. For each property, a Field expression whose value text matches the
        /// condition is used only when Operator and Value directly follow it. An empty value, or an
        /// operator with no case, adds nothing.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalBusinessFilter(ref IQueryable<LnfNotaFiscal> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscal"))
                {
                    // DescOperacaoFinalidade is a string, so it supports ==, != and the Contains,
                    // StartsWith and EndsWith forms derived from Like.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescOperacaoFinalidade" || e.Value.ToString() == "''")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        // The Field must have two more expressions after it. Example: with four
                        // expressions and Field at index 1, indices 2 and 3 exist (1 + 2 < 4), so
                        // Operator and Value are read.
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                // Skips only this expression; continue moves on to the next
                                // matching Field.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like values become method calls according to where '%' sits.
                                // Example: "%ab%" gives Contains "ab", "%ab" gives EndsWith "ab",
                                // and "ab%" or plain "ab" gives StartsWith "ab". Every '%' is
                                // removed, so "a%b" becomes StartsWith "ab".
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        // (string)value needs the Value to be a string; any other
                                        // boxed type throws InvalidCastException.
                                        var tmpDescOperacaoFinalidade1 = (string)value;
                                        query = query.Where(r => r.DescOperacaoFinalidade == tmpDescOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        var tmpDescOperacaoFinalidade2 = (string)value;
                                        query = query.Where(r => r.DescOperacaoFinalidade != tmpDescOperacaoFinalidade2);
                                        break;
                                    case "Contains":
                                        var tmpDescOperacaoFinalidade7 = (string)value;
                                        query = query.Where(r => r.DescOperacaoFinalidade.Contains(tmpDescOperacaoFinalidade7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescOperacaoFinalidade8 = (string)value;
                                        query = query.Where(r => r.DescOperacaoFinalidade.StartsWith(tmpDescOperacaoFinalidade8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescOperacaoFinalidade9 = (string)value;
                                        query = query.Where(r => r.DescOperacaoFinalidade.EndsWith(tmpDescOperacaoFinalidade9));
                                        break;
                                }
                            }
                        }
                    }
                    // IdOperacaoFinalidade is numeric: ==, !=, <, <=, >, >=. No Like conversion
                    // happens here, so a Like operator adds nothing.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        // Unboxing with (int) needs a boxed int exactly; a boxed
                                        // long or a numeric string throws InvalidCastException.
                                        var tmpIdOperacaoFinalidade1 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade1);
                                        break;
                                    case "!=":
                                        var tmpIdOperacaoFinalidade2 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade2);
                                        break;
                                    case "<":
                                        var tmpIdOperacaoFinalidade3 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade3);
                                        break;
                                    case "<=":
                                        var tmpIdOperacaoFinalidade4 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade4);
                                        break;
                                    case ">":
                                        var tmpIdOperacaoFinalidade5 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade5);
                                        break;
                                    case ">=":
                                        var tmpIdOperacaoFinalidade6 = (int)value;
                                        query = query.Where(r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade6);
                                        break;
                                }
                            }
                        }
                    }
                    // NfNumeroGerada takes the six comparison operators with a long? value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroGerada" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        // (long?) accepts a boxed long or null; a boxed int
                                        // throws.
                                        var tmpNfNumeroGerada1 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada == tmpNfNumeroGerada1);
                                        break;
                                    case "!=":
                                        var tmpNfNumeroGerada2 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada != tmpNfNumeroGerada2);
                                        break;
                                    case "<":
                                        var tmpNfNumeroGerada3 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada < tmpNfNumeroGerada3);
                                        break;
                                    case "<=":
                                        var tmpNfNumeroGerada4 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada <= tmpNfNumeroGerada4);
                                        break;
                                    case ">":
                                        var tmpNfNumeroGerada5 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada > tmpNfNumeroGerada5);
                                        break;
                                    case ">=":
                                        var tmpNfNumeroGerada6 = (long?)value;
                                        query = query.Where(r => r.NfNumeroGerada >= tmpNfNumeroGerada6);
                                        break;
                                }
                            }
                        }
                    }
                    // NfSerieGerada is a string and follows the same Like conversion and string
                    // cases as DescOperacaoFinalidade.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieGerada" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        var tmpNfSerieGerada1 = (string)value;
                                        query = query.Where(r => r.NfSerieGerada == tmpNfSerieGerada1);
                                        break;
                                    case "!=":
                                        var tmpNfSerieGerada2 = (string)value;
                                        query = query.Where(r => r.NfSerieGerada != tmpNfSerieGerada2);
                                        break;
                                    case "Contains":
                                        var tmpNfSerieGerada7 = (string)value;
                                        query = query.Where(r => r.NfSerieGerada.Contains(tmpNfSerieGerada7));
                                        break;
                                    case "StartsWith":
                                        var tmpNfSerieGerada8 = (string)value;
                                        query = query.Where(r => r.NfSerieGerada.StartsWith(tmpNfSerieGerada8));
                                        break;
                                    case "EndsWith":
                                        var tmpNfSerieGerada9 = (string)value;
                                        query = query.Where(r => r.NfSerieGerada.EndsWith(tmpNfSerieGerada9));
                                        break;
                                }
                            }
                        }
                    }
                    // Erro is a string and follows the same Like conversion and string cases.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Erro" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        var tmpErro1 = (string)value;
                                        query = query.Where(r => r.Erro == tmpErro1);
                                        break;
                                    case "!=":
                                        var tmpErro2 = (string)value;
                                        query = query.Where(r => r.Erro != tmpErro2);
                                        break;
                                    case "Contains":
                                        var tmpErro7 = (string)value;
                                        query = query.Where(r => r.Erro.Contains(tmpErro7));
                                        break;
                                    case "StartsWith":
                                        var tmpErro8 = (string)value;
                                        query = query.Where(r => r.Erro.StartsWith(tmpErro8));
                                        break;
                                    case "EndsWith":
                                        var tmpErro9 = (string)value;
                                        query = query.Where(r => r.Erro.EndsWith(tmpErro9));
                                        break;
                                }
                            }
                        }
                    }
                    // IdNota takes the six comparison operators with a long? value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNota" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpIdNota1 = (long?)value;
                                        query = query.Where(r => r.IdNota == tmpIdNota1);
                                        break;
                                    case "!=":
                                        var tmpIdNota2 = (long?)value;
                                        query = query.Where(r => r.IdNota != tmpIdNota2);
                                        break;
                                    case "<":
                                        var tmpIdNota3 = (long?)value;
                                        query = query.Where(r => r.IdNota < tmpIdNota3);
                                        break;
                                    case "<=":
                                        var tmpIdNota4 = (long?)value;
                                        query = query.Where(r => r.IdNota <= tmpIdNota4);
                                        break;
                                    case ">":
                                        var tmpIdNota5 = (long?)value;
                                        query = query.Where(r => r.IdNota > tmpIdNota5);
                                        break;
                                    case ">=":
                                        var tmpIdNota6 = (long?)value;
                                        query = query.Where(r => r.IdNota >= tmpIdNota6);
                                        break;
                                }
                            }
                        }
                    }
                    // IndicaSaida is boolean, so only == and != apply; other operators add no
                    // condition.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaSaida" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        // (bool) needs a boxed bool; the text "true" throws.
                                        var tmpIndicaSaida1 = (bool)value;
                                        query = query.Where(r => r.IndicaSaida == tmpIndicaSaida1);
                                        break;
                                    case "!=":
                                        var tmpIndicaSaida2 = (bool)value;
                                        query = query.Where(r => r.IndicaSaida != tmpIndicaSaida2);
                                        break;
                                }
                            }
                        }
                    }
                    // LxTipoOperacao takes the six comparison operators with a byte value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxTipoOperacao" || e.Value.ToString() == "''")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        // (byte) needs a boxed byte; an int holding the same
                                        // number throws InvalidCastException.
                                        var tmpLxTipoOperacao1 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao == tmpLxTipoOperacao1);
                                        break;
                                    case "!=":
                                        var tmpLxTipoOperacao2 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao != tmpLxTipoOperacao2);
                                        break;
                                    case "<":
                                        var tmpLxTipoOperacao3 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao < tmpLxTipoOperacao3);
                                        break;
                                    case "<=":
                                        var tmpLxTipoOperacao4 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao <= tmpLxTipoOperacao4);
                                        break;
                                    case ">":
                                        var tmpLxTipoOperacao5 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao > tmpLxTipoOperacao5);
                                        break;
                                    case ">=":
                                        var tmpLxTipoOperacao6 = (byte)value;
                                        query = query.Where(r => r.LxTipoOperacao >= tmpLxTipoOperacao6);
                                        break;
                                }
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Item counterpart of SetLnfNotaFiscalBusinessFilter. It handles search entries named
        /// LnfNotaFiscalItem with the same Field/Operator/Value rules, Like conversion and cast
        /// requirements.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemBusinessFilter(ref IQueryable<LnfNotaFiscalItem> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItem"))
                {
                    // Check is boolean: only == and != apply.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Check" || e.Value.ToString() == "false")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpCheck1 = (bool)value;
                                        query = query.Where(r => r.Check == tmpCheck1);
                                        break;
                                    case "!=":
                                        var tmpCheck2 = (bool)value;
                                        query = query.Where(r => r.Check != tmpCheck2);
                                        break;
                                }
                            }
                        }
                    }
                    // EntradaSaida is a string, with the Like conversion and the string cases.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EntradaSaida" || e.Value.ToString() == "''")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        var tmpEntradaSaida1 = (string)value;
                                        query = query.Where(r => r.EntradaSaida == tmpEntradaSaida1);
                                        break;
                                    case "!=":
                                        var tmpEntradaSaida2 = (string)value;
                                        query = query.Where(r => r.EntradaSaida != tmpEntradaSaida2);
                                        break;
                                    case "Contains":
                                        var tmpEntradaSaida7 = (string)value;
                                        query = query.Where(r => r.EntradaSaida.Contains(tmpEntradaSaida7));
                                        break;
                                    case "StartsWith":
                                        var tmpEntradaSaida8 = (string)value;
                                        query = query.Where(r => r.EntradaSaida.StartsWith(tmpEntradaSaida8));
                                        break;
                                    case "EndsWith":
                                        var tmpEntradaSaida9 = (string)value;
                                        query = query.Where(r => r.EntradaSaida.EndsWith(tmpEntradaSaida9));
                                        break;
                                }
                            }
                        }
                    }
                    // ExIdItemFiscal takes the six comparison operators with an int? value, so the
                    // Value must be a boxed int or null.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdItemFiscal" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpExIdItemFiscal1 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal == tmpExIdItemFiscal1);
                                        break;
                                    case "!=":
                                        var tmpExIdItemFiscal2 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal != tmpExIdItemFiscal2);
                                        break;
                                    case "<":
                                        var tmpExIdItemFiscal3 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal < tmpExIdItemFiscal3);
                                        break;
                                    case "<=":
                                        var tmpExIdItemFiscal4 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal <= tmpExIdItemFiscal4);
                                        break;
                                    case ">":
                                        var tmpExIdItemFiscal5 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal > tmpExIdItemFiscal5);
                                        break;
                                    case ">=":
                                        var tmpExIdItemFiscal6 = (int?)value;
                                        query = query.Where(r => r.ExIdItemFiscal >= tmpExIdItemFiscal6);
                                        break;
                                }
                            }
                        }
                    }
                    // ExIdBeltaro takes the six comparison operators with an int? value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdBeltaro" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpExIdBeltaro1 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro == tmpExIdBeltaro1);
                                        break;
                                    case "!=":
                                        var tmpExIdBeltaro2 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro != tmpExIdBeltaro2);
                                        break;
                                    case "<":
                                        var tmpExIdBeltaro3 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro < tmpExIdBeltaro3);
                                        break;
                                    case "<=":
                                        var tmpExIdBeltaro4 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro <= tmpExIdBeltaro4);
                                        break;
                                    case ">":
                                        var tmpExIdBeltaro5 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro > tmpExIdBeltaro5);
                                        break;
                                    case ">=":
                                        var tmpExIdBeltaro6 = (int?)value;
                                        query = query.Where(r => r.ExIdBeltaro >= tmpExIdBeltaro6);
                                        break;
                                }
                            }
                        }
                    }
                    // ExIdSku takes the six comparison operators with an int? value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdSku" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpExIdSku1 = (int?)value;
                                        query = query.Where(r => r.ExIdSku == tmpExIdSku1);
                                        break;
                                    case "!=":
                                        var tmpExIdSku2 = (int?)value;
                                        query = query.Where(r => r.ExIdSku != tmpExIdSku2);
                                        break;
                                    case "<":
                                        var tmpExIdSku3 = (int?)value;
                                        query = query.Where(r => r.ExIdSku < tmpExIdSku3);
                                        break;
                                    case "<=":
                                        var tmpExIdSku4 = (int?)value;
                                        query = query.Where(r => r.ExIdSku <= tmpExIdSku4);
                                        break;
                                    case ">":
                                        var tmpExIdSku5 = (int?)value;
                                        query = query.Where(r => r.ExIdSku > tmpExIdSku5);
                                        break;
                                    case ">=":
                                        var tmpExIdSku6 = (int?)value;
                                        query = query.Where(r => r.ExIdSku >= tmpExIdSku6);
                                        break;
                                }
                            }
                        }
                    }
                    // Id takes the six comparison operators; (long) requires a boxed long.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Id" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpId1 = (long)value;
                                        query = query.Where(r => r.Id == tmpId1);
                                        break;
                                    case "!=":
                                        var tmpId2 = (long)value;
                                        query = query.Where(r => r.Id != tmpId2);
                                        break;
                                    case "<":
                                        var tmpId3 = (long)value;
                                        query = query.Where(r => r.Id < tmpId3);
                                        break;
                                    case "<=":
                                        var tmpId4 = (long)value;
                                        query = query.Where(r => r.Id <= tmpId4);
                                        break;
                                    case ">":
                                        var tmpId5 = (long)value;
                                        query = query.Where(r => r.Id > tmpId5);
                                        break;
                                    case ">=":
                                        var tmpId6 = (long)value;
                                        query = query.Where(r => r.Id >= tmpId6);
                                        break;
                                }
                            }
                        }
                    }
                    // VersaoNFeImportacaoNfRelacionada is a string, with the Like conversion and
                    // the string cases.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VersaoNFeImportacaoNfRelacionada" || e.Value.ToString() == "null")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        var tmpVersaoNFeImportacaoNfRelacionada1 = (string)value;
                                        query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada == tmpVersaoNFeImportacaoNfRelacionada1);
                                        break;
                                    case "!=":
                                        var tmpVersaoNFeImportacaoNfRelacionada2 = (string)value;
                                        query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada != tmpVersaoNFeImportacaoNfRelacionada2);
                                        break;
                                    case "Contains":
                                        var tmpVersaoNFeImportacaoNfRelacionada7 = (string)value;
                                        query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.Contains(tmpVersaoNFeImportacaoNfRelacionada7));
                                        break;
                                    case "StartsWith":
                                        var tmpVersaoNFeImportacaoNfRelacionada8 = (string)value;
                                        query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.StartsWith(tmpVersaoNFeImportacaoNfRelacionada8));
                                        break;
                                    case "EndsWith":
                                        var tmpVersaoNFeImportacaoNfRelacionada9 = (string)value;
                                        query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.EndsWith(tmpVersaoNFeImportacaoNfRelacionada9));
                                        break;
                                }
                            }
                        }
                    }
                    // IndicaNotaPropria is boolean: only == and != apply.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaNotaPropria" || e.Value.ToString() == "false")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpIndicaNotaPropria1 = (bool)value;
                                        query = query.Where(r => r.IndicaNotaPropria == tmpIndicaNotaPropria1);
                                        break;
                                    case "!=":
                                        var tmpIndicaNotaPropria2 = (bool)value;
                                        query = query.Where(r => r.IndicaNotaPropria != tmpIndicaNotaPropria2);
                                        break;
                                }
                            }
                        }
                    }
                    // CodSku is a string, with the Like conversion and the string cases.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    string valor = value.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = valor;
                                }
                                switch(op)
                                {
                                    case "==":
                                        var tmpCodSku1 = (string)value;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        var tmpCodSku2 = (string)value;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        var tmpCodSku7 = (string)value;
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodSku8 = (string)value;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodSku9 = (string)value;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;
                                }
                            }
                        }
                    }
                    // IdItemRomaneio takes the six comparison operators with a boxed long value.
                    foreach(var searchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdItemRomaneio" || e.Value.ToString() == "0")))
                    {
                        int searchExpressionIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        if (searchExpressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchExpressionIndex + 1].Name == "Operator" &&
                                  entitySearch.Expressions[searchExpressionIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[searchExpressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[searchExpressionIndex + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch(op)
                                {
                                    case "==":
                                        var tmpIdItemRomaneio1 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio == tmpIdItemRomaneio1);
                                        break;
                                    case "!=":
                                        var tmpIdItemRomaneio2 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio != tmpIdItemRomaneio2);
                                        break;
                                    case "<":
                                        var tmpIdItemRomaneio3 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio < tmpIdItemRomaneio3);
                                        break;
                                    case "<=":
                                        var tmpIdItemRomaneio4 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio <= tmpIdItemRomaneio4);
                                        break;
                                    case ">":
                                        var tmpIdItemRomaneio5 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio > tmpIdItemRomaneio5);
                                        break;
                                    case ">=":
                                        var tmpIdItemRomaneio6 = (long)value;
                                        query = query.Where(r => r.IdItemRomaneio >= tmpIdItemRomaneio6);
                                        break;
                                }
                            }
                        }
                    }
                    
                }
            }
        }
#endregion
#region "AcceptPagedEntitySearch"
        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetPagedLnfNotaFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paged header query: same authorization and filter steps as
            // GetLnfNotaFiscalByEntitySearch, then ordering by Id before Skip and Take.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscal")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscal), true);

            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            var query = LnfNotaFiscal.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            // Ordering before Skip gives stable pages, and EF requires an ordered query before
            // Skip. Example: skip 20 and take 10 return the 21st to 30th rows by Id.
            return query.OrderBy(entity0 => entity0.Id).Skip(skip).Take(take);
        }

        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetPagedLnfNotaFiscalItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paged item query: same steps as GetLnfNotaFiscalItemByEntitySearch, with its own
            // operation name in the check.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItem")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalItem), true);

            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";

            var query = LnfNotaFiscalItem.OnSearchingReplacement(this.DbContext, filter, parameters, entitySearchList).Select(entity0 => entity0);
            
            // Items page by IdNotaFiscalItem. Example: skip 0 and take 50 return the 50 rows with
            // the lowest IdNotaFiscalItem values.
            return query.OrderBy(entity0 => entity0.IdNotaFiscalItem).Skip(skip).Take(take);
        }
#endregion
#endregion
#region "SecuredCrudMethods"
#region "LnfNotaFiscalSecuredCrudMethods"
        //Atualiza uma Entidade LnfNotaFiscal
        [LnfNotaFiscalUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscal(LnfNotaFiscal entity)
        {
            // Update operation that base.Submit invokes for each updated header. Its body only
            // authorizes; nothing here attaches the entity to the context or changes it.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscal")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Insere uma Entidade LnfNotaFiscal
        [LnfNotaFiscalInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscal(LnfNotaFiscal entity)
        {
            // Insert operation for headers; as with update, the body only runs the authorization
            // check.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLnfNotaFiscal")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Exclui uma Entidade LnfNotaFiscal
        [LnfNotaFiscalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscal(LnfNotaFiscal entity)
        {
            // Delete operation for headers; the body only runs the authorization check.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscal")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Recupera uma query de LnfNotaFiscal alterada para associações e manipula as segurtanças customizadaas e de BM
        [LnfNotaFiscalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
            // Default query exposed to clients; HasSideEffects false lets it be sent as a plain
            // read. It passes null filter, parameters and search list to OnSearchingReplacement,
            // so that hook alone decides which rows come back.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscal")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }

            var query = LnfNotaFiscal.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }
#endregion
#region "LnfNotaFiscalItemSecuredCrudMethods"
        //Atualiza uma Entidade LnfNotaFiscalItem
        [LnfNotaFiscalItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
            // Update operation for items; the body only authorizes.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItem")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Insere uma Entidade LnfNotaFiscalItem
        [LnfNotaFiscalItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
            // Insert operation for items; the body only authorizes.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItem")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Exclui uma Entidade LnfNotaFiscalItem
        [LnfNotaFiscalItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItem(LnfNotaFiscalItem entity)
        {
            // Delete operation for items; the body only authorizes.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItem")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        //Recupera uma query de LnfNotaFiscalItem alterada para associações e manipula as segurtanças customizadaas e de BM
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            // Default item query: null filter, parameters and search list go to
            // LnfNotaFiscalItem.OnSearchingReplacement, which decides the rows.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItem")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }

            var query = LnfNotaFiscalItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }
#endregion
#region "LnfNotaFiscalOtherSecuredCrudMethods"
        //Recupera uma query de LnfNotaFiscal alterada para quick searching, manipula as seguranças customizadaas e de BM
        [LnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalNoAssociations()
        {
            // Built the same way as GetLnfNotaFiscal, but marked Ignore so it is not published as
            // a domain operation; it still authorizes manually on first use.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalNoAssociations")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }

            var query = LnfNotaFiscal.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }
#endregion
#region "LnfNotaFiscalItemOtherSecuredCrudMethods"
        //Recupera uma query de LnfNotaFiscalItem alterada para quick searching, manipula as seguranças customizadaas e de BM
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemNoAssociations()
        {
            // Item counterpart of GetLnfNotaFiscalNoAssociations, built through
            // LnfNotaFiscalItem.OnSearchingReplacement with no criteria.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemNoAssociations")))
            {
                AuthorizationResult authResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }

            var query = LnfNotaFiscalItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }
#endregion
#endregion
    }
}
