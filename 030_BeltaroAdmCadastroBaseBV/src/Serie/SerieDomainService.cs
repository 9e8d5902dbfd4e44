/*
 * Serves MvdDocumentoSerie records and their MvdDocumentoSerieFilial child rows through a RIA
 * Services domain service backed by a lazily created Entity Framework context, along with lookup
 * queries and client metadata. Reads take a serialized entity search, turn it into a string
 * condition with parameters, and hand it to static hooks on the entity types. Writes go through
 * Submit, whether they come from the RIA pipeline or from SaveEntities and SubmitData. Submit
 * prunes the change set, runs entity hooks and lets the base class call the Insert, Update and
 * Delete methods and then PersistChangeSet. PersistChangeSet opens a transaction scope that Submit
 * completes or discards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

// Implements application logic using the BeltaroAdministrativo context.
namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    // Implements application logic using the BeltaroAdministrativo context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSerieDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SerieDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) do its work once per instance. A later call, even with a
        /// different context, is ignored, so the authorization context created by the first call
        /// stays in place.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Handed to the context constructor only when the DbContext getter builds the context. The
        /// parameterless and header-only constructors pass an empty string, and a context supplied
        /// to the constructor never uses it.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        [IgnoreAttribute]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // If resolution throws, the exception is swallowed and null is returned, so
                    // the next read tries again. The two Current... id methods below check for
                    // null and return 0 instead of calling the helper.
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        private bool _hasGpeconControl = false;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Either supplied through the constructor or built on the first read of DbContext. Dispose
        /// releases it in both cases, so a context passed in is disposed together with this
        /// service.
        /// </summary>
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
        /// <summary>
        /// The first authorization guard that succeeds sets this to true, and from then on every
        /// guarded query and write method on this instance skips its own check. A caller can also
        /// set it before use, with the same effect.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor and to the security helper calls that read the current
        /// ids.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                // The first read of DbContext, GetEDM, Database or Initialize(context) builds the
                // context, so the constructor values and Headers must already be in place by then.
                if (_dbContext == null)
                {
                    // The 180-second command timeout set right after construction applies only to
                    // contexts built here. A context handed to the constructor keeps its own
                    // timeout.
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is set only when this getter creates the context. It reads
                    // false until DbContext is first touched, and it stays false when a context
                    // was supplied to the constructor. It is true when the id is positive and
                    // either the user is not multi-id or the id differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the display name of the assembly that defines the context type, shaped like
        /// 'Name, Version=..., Culture=..., PublicKeyToken=...'. It reads the type only and does
        /// not create the context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet, with the same side effects as
        /// DbContext.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one, which only stores values. Nothing
        /// touches the database until DbContext is first read.
        /// </summary>
        public SerieDomainService() : this("", null, null) { }

        public SerieDomainService(string connectionString) : this(connectionString, null, null) { }

        public SerieDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public SerieDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public SerieDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit takes key snapshots and
        /// fills _keyMappings only while this flag is set.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned to the caller as the same
        /// instance. A caller that keeps the list sees its contents replaced by the next
        /// SaveEntities call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Runs a list of change entries through Submit and returns the key mappings gathered along
        /// the way. An empty list returns null rather than an empty list, and nothing is
        /// initialized in that case. With ctrlKeyMapping false the returned list is empty, because
        /// Submit adds mappings only while the flag is set.
        /// </summary>
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
   
            
            if (changeSetEntries.Count == 0)
                return null;
            
            this.Initialize();

            // Clearing before the flag is set makes the returned list hold only this call's
            // mappings.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Reset so that later Submit calls arriving straight from the RIA pipeline do not
            // record mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs Count on the query exactly as given. RIA uses this override when a client asks for
        /// the total row count, so the count reflects every filter already applied to the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs the base setup once, then creates the authorization context that the guard methods
        /// test for null. Turning off proxy creation makes the context materialize plain entity
        /// instances instead of generated proxy types. Touching DbContext here also builds the
        /// context, so HasGpeconControl is computed during initialization when no context was
        /// supplied.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set that Submit actually processes, after AdjustHierarchyForSaving has
        /// pruned it. GetChangeSet returns null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [IgnoreAttribute]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves pending context changes and returns true. A failure never returns false; it throws
        /// a DomainException whose message GetCompleteMessage builds from the caught exception and
        /// the given prefix. If no context was ever created there is nothing to save, and the
        /// method still returns true. PersistChangeSet calls it inside the transaction scope, and
        /// SaveCustomChanges calls it without opening a scope.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                throw (new DomainException(ex.GetCompleteMessage("Fail by saving data:")));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was built here or supplied by the caller, then lets the
        /// base class release its own state.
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

        /// <summary>
        /// Exposes the same lazily built context as DbContext, both to outside callers and to the
        /// lookup and metadata helpers in this class.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity's change to the context without saving it. The change is written when
        /// SaveCustomChanges is called or when a later save runs on the same context.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no security helper could be resolved. It also returns 0 when the helper
        /// returns no id, because GetValueOrDefault turns a null int into 0.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if(SecurityHelper.IsNull()){
                return 0;
            }

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Same fallback to 0 as the method above, except that the helper call takes only the
        /// headers and no connection.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if(SecurityHelper.IsNull()){
                return 0;
            }

            return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it. The
        /// ChangeOperation is mapped to DomainOperation by enum name, so Insert becomes
        /// DomainOperation.Insert; a name with no match makes Enum.Parse throw. HasMemberChanges is
        /// forced to true, so the entry is flagged as carrying member changes.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            System.ServiceModel.DomainServices.Server.ChangeSetEntry[] changeSetEntries = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context the parameterless Initialize is used. Otherwise Initialize(context)
            // is called, which does its work only on the first call for this instance.
            if (context == null)
                this.Initialize();
            else Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Builds one change-set entry per list item, with entry ids 0 to n-1 in list order, and
        /// submits them together so that a single PersistChangeSet call saves them all. An empty
        /// list returns before any initialization.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        { 
            if(entityChanges.Count == 0)
                return;

            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Uses the same enum-name mapping as the single-entity overload. An entity listed
                // twice gets two entries with different ids.
                changeSetEntries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges staged, without opening a transaction scope of its own.
        /// Errors surface as a DomainException from InvokeSaveChanges.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Submit returns false without touching the data when this returns false. As written, it
        /// accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
    
            return true;
        }

        /// <summary>
        /// Runs each entity's OnSavingChanges hook before the base class dispatches the Insert,
        /// Update and Delete methods. Every MvdDocumentoSerie entry is handled before any
        /// MvdDocumentoSerieFilial entry, whatever their order in the change set, and the is test
        /// also matches derived types. Each hook receives this service and the entry's change
        /// operation.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocumentoSerie))
            {
                ((MvdDocumentoSerie)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocumentoSerieFilial))
            {
                ((MvdDocumentoSerieFilial)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

        }

        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Submit calls this after the transaction scope has been disposed, so it runs outside the
        /// transaction. It still runs when the change set has errors, but not when Submit throws or
        /// validation rejects the set.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges, so work
        /// done here joins the same transaction.
        /// </summary>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit calls this only when the change set has no errors, just before the scope is
        /// completed, so it still runs inside the transaction.
        /// </summary>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Prunes the change set before anything else sees it. Each parent entry whose runtime type
        /// name is exactly MvdDocumentoSerie and which carries no association data gets its own
        /// AdjustHierarchyForSaving call, which can report a change. Child entries of exactly
        /// MvdDocumentoSerieFilial that have a real operation and no association data are set to
        /// None. A new change set is built only when something changed; otherwise the original set
        /// is returned untouched.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            var modified = false;

            // The exact type-name test leaves out subclasses, which the is test alone would
            // include.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> documentoserieParentlessCreatedChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocumentoSerie && e.Entity.GetType().Name == "MvdDocumentoSerie" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in documentoserieParentlessCreatedChanges)
                if (((MvdDocumentoSerie)entry.Entity).AdjustHierarchyForSaving(entry, changeSet) == true)
                {
                    if (modified == false)
                        modified = true;
                }

            // Example: a parent Insert arrives with two child Inserts, none of them carrying
            // association data. Both children become None and are left out of the rebuilt set.
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocumentoSerieFilial && e.Entity.GetType().Name == "MvdDocumentoSerieFilial" && e.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = System.ServiceModel.DomainServices.Server.DomainOperation.None;

                if (modified == false)
                    modified = true;
            }

            // The filter drops every entry whose operation is None, including any entry that
            // arrived as None.
            if (modified == true)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Drives a whole save: prune the set, validate, optionally snapshot keys, run entity
        /// hooks, then call base.Submit. PersistChangeSet leaves a transaction scope open in
        /// transactionScope. This method completes that scope only when the change set has no
        /// errors and always disposes it, so an uncompleted scope rolls the saved rows back.
        /// Returns the base result, or false when validation fails.
        /// </summary>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false when validation rejects the set. Any exception leaves the method, so
            // this value is only returned on normal completion.
            var previousResult = false;

            try
            {
                // The pruned set replaces the parameter and is stored for GetChangeSet.
                // Validation, hooks, base.Submit and the post-save steps therefore all see the
                // same pruned entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keyed by the entity object itself, so the lookup after saving matches only the
                // same instance that was snapshotted.
                Dictionary<object, object> tempValues = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    //Salva os valores previamente, para identificar
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Takes a snapshot of the key as the client sent it, before the hooks and
                        // the base save can change it: the key property values joined by ':::'. An
                        // entity type with no key properties uses its EntityUniqueKey property
                        // instead. For keys IdA=0 and IdB=7 the snapshot is '0:::7'.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        String tempValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Only a fully empty string is skipped. A single null key gives '' and is
                        // left out, while two null keys give ':::' and are kept. An entity skipped
                        // here gets no mapping later.
                        if (!tempValue.IsNullOrEmpty())
                            tempValues.Add(entry.Entity, tempValue);
                    }
                }

                // Hooks run after the snapshot, so the snapshot holds the values the client sent,
                // before any hook changes them.
                this.OnSavingChanges(changeSet);

                // base.Submit authorizes and validates the set, runs the Insert, Update and Delete
                // methods for each entry, and then calls PersistChangeSet, which opens the
                // transaction scope and saves. A save failure comes back as an exception.
                previousResult = base.Submit(changeSet);

                // With errors, nothing below runs: keys are not refreshed, no mappings are added
                // and the scope is never completed. Disposing it in finally then rolls back what
                // PersistChangeSet wrote.
                if (changeSet.HasError == false)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys is called on inserted entities before the post-save key
                        // string is read below, so the mapping sees the keys as they are after
                        // that call.
                        if (entry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            
                        }

                        // Builds a mapping for each snapshotted entity from the key string read
                        // now. An insert whose key read '0' before saving and '42' after gives
                        // TempValue '0' and RealValue '42'. An update with key '7' gives '7' for
                        // both. A delete with key '7' gives TempValue '7' and RealValue null.
                        if(_controlKeyMapping && tempValues.ContainsKey(entry.Entity)){

                            Type entityType = entry.Entity.GetType();

                            // Uses the same key rule as the snapshot, including the
                            // EntityUniqueKey fallback, so the two strings line up part by part.
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey"); 

                            String tempValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            // If the key string is now empty the entity gets no mapping, even
                            // though it had a snapshot.
                            if (!tempValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                        {
                                            EntityTypeName = entityType.FullName,
                                            RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : tempValue,
                                            TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (String)tempValues[entry.Entity] : tempValue
                                        });
                            }

                        }


                        

                    }

                    // Runs inside the still-open transaction, before it is completed.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null for the SQLite provider, because PersistChangeSet opens
                    // none there, so nothing is completed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException keeps the caught exception's message and its inner
                // exception, but not the caught exception itself.
                throw (new DomainException(ex.Message, ex.InnerException));
            }
            finally
            {
                // Runs on every exit, including exceptions and validation failure. Disposing a
                // scope that was not completed rolls its transaction back, and clearing the field
                // lets the next Submit start without a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These two calls run after the transaction has ended, and they run even when the
            // change set had errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return previousResult;
        }

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed or disposed by Submit
        /// after base.Submit returns. It lives only between those two points.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// base.Submit calls this after the Insert, Update and Delete methods have staged their
        /// changes. It opens a Required scope with ReadCommitted isolation, joining an ambient
        /// transaction when one exists; the SQLite provider gets no scope. It then runs
        /// OnTransactingChanges on the base change set and saves. The scope stays open after this
        /// returns, and Submit completes or disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
                transactionScope = GetEDM().ProviderName == "SQLite"? null: new TransactionScope(
                    TransactionScopeOption.Required,
                    new TransactionOptions()
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                    });

            this.OnTransactingChanges(base.ChangeSet);

            // A save failure throws from InvokeSaveChanges and travels up through base.Submit into
            // Submit's catch. Submit's finally then disposes the uncompleted scope.
            bool previousResult = this.InvokeSaveChanges();

            return previousResult;
        }

        

        /// <summary>
        /// Returns every row: empty arguments produce no conditions, so the condition becomes true.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// No property value is passed, so only the serialized entity search filters the rows.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered, projected query over MVD_DOCUMENTO_TIPO. When both a property name
        /// and a property value are given, the search (serialized or an empty default) gets one
        /// more Field/Operator/Value group. The search is translated into a string condition plus
        /// parameters and applied to the entity set, and the projection keeps only the id and
        /// description. Nothing runs against the database until the caller enumerates the result.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
               
            // A deserialized search keeps its own EdmEntityName, but EntityName is always
            // overwritten with the lookup type name.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            // novalue stays null unless both propertyName and serializedPropertyValue are present.
            // A value that deserializes to null or empty adds no condition.
            var novalue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!novalue.IsNullOrEmpty())
            {
                // Joins the new group to any existing expressions with &&, so the property filter
                // narrows the search instead of replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                                    
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like, as in 'AB%'. Any other value, such as 12 or
                // 'AB', uses ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (novalue != null && novalue is string && ((string)novalue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", novalue));
            }

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            // With no expressions the translation is skipped and the condition stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);

                // The search list is adjusted against the lookup type first.
                // GetEntityQueryExpression then writes the condition text into strCondition and
                // adds its parameters to objectQueryParameters.
                var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMvdDocumentoTipo), true);

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            }
            if (strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            // The string Where uses the parameters collected above, and the Select maps store
            // columns onto the lookup's two properties.
            var query = this.DbContext.MVD_DOCUMENTO_TIPO.Where(strCondition, objectQueryParameters.ToArray()).Select(entity => new Beltaro.Adm.CadastroBase.BV.Serie.LookUpMvdDocumentoTipo
            {
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
            });

            return query;
        }

        /// <summary>
        /// Same pattern as the MVD_DOCUMENTO_TIPO lookup, applied to LCF_MODELO_FISCAL with empty
        /// arguments.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            return this.GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same steps as GetLookUpMvdDocumentoTipo. Only the default entity set name,
        /// the type used for adjustment and the three projected columns differ.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
               
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "LCF_MODELO_FISCAL" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfModeloFiscal";
            var novalue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!novalue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                                    
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (novalue != null && novalue is string && ((string)novalue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", novalue));
            }

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfModeloFiscal), true);

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            }
            if (strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            // Projects code, description and id, and stays deferred like the other lookups.
            var query = this.DbContext.LCF_MODELO_FISCAL.Where(strCondition, objectQueryParameters.ToArray()).Select(entity => new Beltaro.Adm.CadastroBase.BV.Serie.LookUpLcfModeloFiscal
            {
                CodModeloFiscal = entity.COD_MODELO_FISCAL,
                DescModeloFiscal = entity.DESC_MODELO_FISCAL,
                IdModeloFiscal = entity.ID_MODELO_FISCAL,
            });

            return query;
        }

        /// <summary>
        /// Delegates to GetLookUpTbcFilial with an empty property name, an empty value and an empty
        /// search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes an empty property value, so only the entity search applies.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Delegates with empty arguments, so the hook receives an empty property name and a
        /// default entity search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLojaFilial> GetAllLookUpLojaFilial()
        {
            return this.GetLookUpLojaFilial(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLojaFilial> GetLookUpLojaFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLojaFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the same entity search as the other lookups, but the query itself comes from the
        /// static OnLookingUpLookUpLojaFilial hook on MvdDocumentoSerieFilial. The default search
        /// has an empty EdmEntityName. The hook receives the property name and the entity search,
        /// including any Field/Operator/Value group added here.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLojaFilial> GetLookUpLojaFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
             
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLojaFilial";
            var novalue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!novalue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                                    
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (novalue != null && novalue is string && ((string)novalue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", novalue));
            }

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLojaFilial), true);

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            }
            if (strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            // Starts as null and is replaced by the hook through ref. If the hook leaves it null,
            // the method returns null.
            var query = (System.Linq.IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpLojaFilial>)null; 
            MvdDocumentoSerieFilial.OnLookingUpLookUpLojaFilial(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Passes empty arguments, like the other GetAll lookups.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTerminalFilial> GetAllLookUpTerminalFilial()
        {
            return this.GetLookUpTerminalFilial(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTerminalFilial> GetLookUpTerminalFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTerminalFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same flow as GetLookUpLojaFilial, with the query supplied by
        /// OnLookingUpLookUpTerminalFilial.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTerminalFilial> GetLookUpTerminalFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
              
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTerminalFilial";
            var novalue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!novalue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                                    
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (novalue != null && novalue is string && ((string)novalue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", novalue));
            }

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);

                var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTerminalFilial), true);

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            }
            if (strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            // Null until the hook assigns it. A hook that assigns nothing makes this method return
            // null.
            var query = (System.Linq.IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.LookUpTerminalFilial>)null; 
            MvdDocumentoSerieFilial.OnLookingUpLookUpTerminalFilial(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Passes the lazily built context, so calling this creates the context if needed.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the result of GetMetaDataObject to a string. removeParentComposition keeps
        /// its default of false.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public String GetMetaData(String entityName, Boolean forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Returns reference info for the entity named by its full type name. The parent name
        /// yields two entries, parent then child; the child name yields only the child entry; any
        /// other name yields an empty list. ClearMethodName, QueryMethodName and CountingMethodName
        /// are handed to callers as plain method-name text.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean removeParentComposition=false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Type.GetType with a namespace-qualified name and no assembly part searches only the
            // executing assembly and mscorlib, so these names resolve only to types defined there.
            if ((entityName.InList(new[] {"Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie"}))){
               metaData.Add(new BeltaroEntityReferenceInfo() {
                  ClassName = "MvdDocumentoSerie",
                  NameSpace = "Beltaro.Adm.CadastroBase.BV.Serie",
                  HasQuickSearch = false, // always disable quick search here, important for the composition views (in the past only false if there were a std search defined!)
                  ParentClassName = null,
                  DisplayName = "MvdDocumentoSerie",
                  ClearMethodName = "ClearMvdDocumentoSerie",
                  QueryMethodName = "GetPagedMvdDocumentoSerie",
                  CountingMethodName = "GetMvdDocumentoSerieCounting",
                  EdmEntityName = System.Type.GetType("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie").GetFunctionalPointOfType("EdmEntityName"),
                  Properties = System.Type.GetType("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie").GetFunctionalPoints(false, forceAll)
               });
            }
            // This child entry is listed for both names, so a request for the parent also
            // describes its children.
            if ((entityName.InList(new[] {"Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", "Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial"}))){
               metaData.Add(new BeltaroEntityReferenceInfo() {
                  ClassName = "MvdDocumentoSerieFilial",
                  NameSpace = "Beltaro.Adm.CadastroBase.BV.Serie",
                  HasQuickSearch = false, // always disable quick search here, important for the composition views (in the past only false if there were a std search defined!)
                  ParentClassName = "MvdDocumentoSerie",
                  DisplayName = "MvdDocumentoSerieFilial",
                  ClearMethodName = "ClearMvdDocumentoSerieFilial",
                  QueryMethodName = "GetPagedMvdDocumentoSerieFilial",
                  CountingMethodName = "GetMvdDocumentoSerieFilialCounting",
                  EdmEntityName = System.Type.GetType("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial").GetFunctionalPointOfType("EdmEntityName"),
                  Properties = System.Type.GetType("Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial").GetFunctionalPoints(false, forceAll)
               });
            }

            return metaData;

        }

        /// <summary>
        /// Returns a two-item array holding a key and the text of an embedded resource read from
        /// this assembly. erp chooses which pair is returned.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public String[] GetClientDomains(Boolean erp)
        {
            if (erp) {
                return new String[] { "AdmCadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else {
                return new String[] { "AdmCadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Has the same shape as GetClientDomains, returning the service resource pair instead.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public String[] GetClientService(Boolean erp)
        {
            if (erp) {
                return new String[] { "AdmCadastroBase_SerieClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.SerieClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else {
                return new String[] { "AdmCadastroBase_serieService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.serieService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array for every entity name and for either flag.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public String[] GetClientFactory(String entityName, Boolean erp)
        {
            if (erp) {
                return new String[] {  };
            }
            else {
                return new String[] {  };
            }
        }

        /// <summary>
        /// Also returns an empty array in every case.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
        {
            if (erp) {
                return new String[] {  };
            }
            else {
                return new String[] {  };
            }
        }

        /// <summary>
        /// Returns a one-item list with a blank parent whose child list already holds one blank
        /// child.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> ClearMvdDocumentoSerie()
        {

            var _clearObjectsList = new List<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie>();
            _clearObjectsList.Add(new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie());
            // The child list is created as a List so that the cast below can call Add on it.
            _clearObjectsList[0].MvdDocumentoSerieFilialList = new System.Collections.Generic.List<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial>();
            ((List<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial>)_clearObjectsList[0].MvdDocumentoSerieFilialList).Add(new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial());

            return _clearObjectsList;
        }

        /// <summary>
        /// Returns a one-item list with a single blank child.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> ClearMvdDocumentoSerieFilial()
        {

            var _clearObjectsList = new List<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial>();
            _clearObjectsList.Add(new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial());

            return _clearObjectsList;
        }

        /// <summary>
        /// Returns every child row through the OnSearchingReplacement hook, passing no condition,
        /// no parameters and no search list.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
        {
            // This guard pattern is used by every operation here. While IsSecure is false, the
            // method runs its own authorization attribute, unless RIA is already executing this
            // same operation with an authorization context, in which case the framework evaluates
            // the attribute itself.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilial"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call with a DomainException carrying
                    // the result's message.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    // After one successful check, no guard on this instance runs again.
                    this.IsSecure = true;
                }
            }

            // The identity Select leaves rows unchanged. The query stays deferred, so RIA can add
            // the client's sorting and paging before it runs.
            var query = MvdDocumentoSerieFilial.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Uses the same guard and the same query as GetMvdDocumentoSerieFilial, checked against
        /// this method's own name.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialNoAssociations"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var query = MvdDocumentoSerieFilial.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Builds the 'Entity|Property' list that is handed to AdjustExcludedFilters. For each
        /// store column on a table's filtering-disabled list, two entries are added: the property
        /// name and the qualified column name. A disabled MVD_DOCUMENTO_SERIE.COD_SERIE, for
        /// example, adds 'MvdDocumentoSerie|CodSerie' and
        /// 'MvdDocumentoSerie|MVD_DOCUMENTO_SERIE.COD_SERIE'.
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            List<String> excludedFilters = new List<String>();
            

            String[] EDMDisabledList_1 = this.GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_SERIE");
            if (EDMDisabledList_1.Length > 0)
            {
                if (EDMDisabledList_1.Contains("MVD_DOCUMENTO_SERIE.COD_SERIE"))
                {
                    excludedFilters.Add("MvdDocumentoSerie|CodSerie");
                    excludedFilters.Add("MvdDocumentoSerie|MVD_DOCUMENTO_SERIE.COD_SERIE");
                }
                    
                if (EDMDisabledList_1.Contains("MVD_DOCUMENTO_SERIE.DESC_SERIE"))
                {
                    excludedFilters.Add("MvdDocumentoSerie|DescSerie");
                    excludedFilters.Add("MvdDocumentoSerie|MVD_DOCUMENTO_SERIE.DESC_SERIE");
                }
                    
                if (EDMDisabledList_1.Contains("MVD_DOCUMENTO_SERIE.ID_DOC_SERIE"))
                {
                    excludedFilters.Add("MvdDocumentoSerie|IdDocSerie");
                    excludedFilters.Add("MvdDocumentoSerie|MVD_DOCUMENTO_SERIE.ID_DOC_SERIE");
                }
                    
            }
            
            // The child's CodLoja, CodTerminal, DescLoja and DescTerminal are added whatever the
            // store settings say. These are the same four fields that
            // SetMvdDocumentoSerieFilialBusinessFilter filters with LINQ.
            excludedFilters.Add("MvdDocumentoSerieFilial|CodLoja");
            excludedFilters.Add("MvdDocumentoSerieFilial|''");
                
            excludedFilters.Add("MvdDocumentoSerieFilial|CodTerminal");
            excludedFilters.Add("MvdDocumentoSerieFilial|''");
                
            excludedFilters.Add("MvdDocumentoSerieFilial|DescLoja");
            excludedFilters.Add("MvdDocumentoSerieFilial|''");
                
            excludedFilters.Add("MvdDocumentoSerieFilial|DescTerminal");
            excludedFilters.Add("MvdDocumentoSerieFilial|''");
                

            // The child table gets the same two-entry treatment for each of the six columns
            // checked below.
            String[] EDMDisabledList_6 = this.GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_SERIE_FILIAL");
            if (EDMDisabledList_6.Length > 0)
            {
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|ExIdBeltaro");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO");
                }
                    
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|ExIdLoja");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA");
                }
                    
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|ExIdTerminal");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL");
                }
                    
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|IdMvdDocumentoSerieFilial");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL");
                }
                    
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.INATIVO"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|Inativo");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.INATIVO");
                }
                    
                if (EDMDisabledList_6.Contains("MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL"))
                {
                    excludedFilters.Add("MvdDocumentoSerieFilial|NumeroAtual");
                    excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL");
                }
                    
            }
            


            return excludedFilters;
        }

        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form. The
        /// ByEntitySearchId methods read it back with the same key.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// After removal, a ByEntitySearchId call with that Guid finds nothing in the cache.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the cached definition. A missing entry or a non-string value becomes null through
        /// the as cast and is passed on as the search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearchId(Guid entitySearchId)
        {
            String entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMvdDocumentoSerieByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// A null definition becomes an empty search list in
        /// GetMvdDocumentoSerieFilialByEntitySearch, so in that case no search expressions come
        /// from the cache.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchId(Guid entitySearchId)
        {
            String entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMvdDocumentoSerieFilialByEntitySearch(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMvdDocumentoSerieByEntitySearchNoAssociations(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Turns the example entity into a search list with ReadQueryFromEntityObject and
        /// serializes it, so example queries take the same path as text searches.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieByExample(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMvdDocumentoSerieByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Same as the parent version, applied to child rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExample(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMvdDocumentoSerieFilialByEntitySearch(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieByExampleNoAssociations(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMvdDocumentoSerieByEntitySearchNoAssociations(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExampleNoAssociations(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Builds a single IdDocSerie == key search, runs the NoAssociations variant and returns
        /// the first row, or null when none matches. Unlike the other queries, this one executes
        /// immediately.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie GetMvdDocumentoSerieByKey(System.Int32 idDocSerie)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();

            Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("MvdDocumentoSerie");
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdDocSerie"));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idDocSerie));
            entitySearchList.Add(entitySearch);

            String entitySearchXML = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return (GetMvdDocumentoSerieByEntitySearchNoAssociations(entitySearchXML, "").Select(r => r)).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup, for a child row by IdMvdDocumentoSerieFilial.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial GetMvdDocumentoSerieFilialByKey(System.Int32 idMvdDocumentoSerieFilial)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();

            Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("MvdDocumentoSerieFilial");
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdMvdDocumentoSerieFilial"));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idMvdDocumentoSerieFilial));
            entitySearchList.Add(entitySearch);

            String entitySearchXML = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return (GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearchXML, "").Select(r => r)).FirstOrDefault();
        }

        /// <summary>
        /// Filters child rows by a serialized search list plus an optional jEntitySearch
        /// expression. Excluded filters are adjusted first. The list is then mapped against the
        /// child type and translated into a condition with parameters, the extra expression is
        /// appended with And, and the OnSearchingReplacement hook builds the query from all of
        /// these.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialByEntitySearch"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty list instead of a deserialization call.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            // Runs before translation. Its result is not assigned, so any adjustment is made on
            // entitySearchList itself, which is also the list the hook receives at the end.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            
            var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);

            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            
            // The extra expression is translated with the same parameter list, so its parameters
            // are added alongside those of the search. Condition 'A' and expression 'B' give 'A
            // And B'; an empty condition gives just 'B'.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string metaWhereExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch, objectQueryParameters);
                if (!metaWhereExpression.IsNullOrEmpty())
                   strCondition += (strCondition.IsNullOrEmpty() ? "" : " And ") + metaWhereExpression;
            }

            if(strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            // The hook gets the condition and parameters plus the original search list, not the
            // adjusted list returned by ReplaceFieldToFilterDataKey.
            var query = MvdDocumentoSerieFilial.OnSearchingReplacement(this.DbContext, strCondition, objectQueryParameters, entitySearchList).Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Same body as GetMvdDocumentoSerieFilialByEntitySearch, guarded under its own operation
        /// name.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialByEntitySearchNoAssociations"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            
            var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);

            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string metaWhereExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch, objectQueryParameters);
                if (!metaWhereExpression.IsNullOrEmpty())
                   strCondition += (strCondition.IsNullOrEmpty() ? "" : " And ") + metaWhereExpression;
            }

            if(strCondition.IsNullOrEmpty())
            {
              strCondition = "true"; // Where clause mandatory
            }

            var query = MvdDocumentoSerieFilial.OnSearchingReplacement(this.DbContext, strCondition, objectQueryParameters, entitySearchList).Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Narrows a child query with LINQ conditions on CodLoja, CodTerminal, DescLoja and
        /// DescTerminal taken from child searches. A Field expression naming one of these must be
        /// followed by an Operator and then a Value expression, or it is skipped. Each matching
        /// group adds another Where, so all groups combine with AND. The caller sees the narrowed
        /// query through ref, and an empty list leaves it unchanged.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetMvdDocumentoSerieFilialBusinessFilter(ref System.Linq.IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                    
                // Only searches whose EntityName is MvdDocumentoSerieFilial are read.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MvdDocumentoSerieFilial"))
                {
                      
                    foreach (Beltaro.Tools.EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "''")))
                    {
                        
                        // IndexOf finds where this Field sits so that the next two expressions can
                        // be checked.
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        // In a list of three expressions, a Field at index 0 passes because 0 + 2
                        // < 3, while a Field at index 1 is skipped.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                              
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                
                                String desoperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                Object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                
                                // A null or empty value adds no condition for this group.
                                if (value.IsNullOrEmpty())
                                  continue;
                                  
                                // Like patterns become string calls, with every % removed. '%ab%'
                                // becomes Contains 'ab', '%ab' becomes EndsWith 'ab', and 'ab%' or
                                // plain 'ab' becomes StartsWith 'ab'. A % in the middle is dropped
                                // too, so 'a%b%' becomes StartsWith 'ab'.
                                if (desoperator == "Like")
                                {
                                  String likeValue = value.ToString();
                                  if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "Contains";
                                  }
                                  else if (likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "EndsWith";
                                  }
                                  else
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "StartsWith";  
                                  } 
                                  value = likeValue;
                                }
                                // Only ==, != and the three string operators add a condition; any
                                // other operator, such as >, leaves the query as it is. The value
                                // is cast to String, so a non-string value throws
                                // InvalidCastException.
                                switch (desoperator)
                                {
                                    case "==": 
                                        // Each case copies the value into its own local, so the
                                        // lambda captures a fixed string in the expression tree.
                                        var tmpCodLoja1 = (String)value; 
                                        query = query.Where(r => r.CodLoja == tmpCodLoja1); 
                                        break;
                                    case "!=": 
                                        var tmpCodLoja2 = (String)value; 
                                        query = query.Where(r => r.CodLoja != tmpCodLoja2); 
                                        break;
                                    case "Contains": 
                                        var tmpCodLoja7 = (String)value; 
                                        query = query.Where(r => r.CodLoja.Contains(tmpCodLoja7)); 
                                        break;
                                    case "StartsWith": 
                                        var tmpCodLoja8 = (String)value; 
                                        query = query.Where(r => r.CodLoja.StartsWith(tmpCodLoja8)); 
                                        break;
                                    case "EndsWith": 
                                        var tmpCodLoja9 = (String)value; 
                                        query = query.Where(r => r.CodLoja.EndsWith(tmpCodLoja9)); 
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                        }
                    }
                    
                    // Same steps as the CodLoja block, applied to CodTerminal.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodTerminal" || e.Value.ToString() == "''")))
                    {
                        
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                              
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                
                                String desoperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                Object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                
                                if (value.IsNullOrEmpty())
                                  continue;
                                  
                                if (desoperator == "Like")
                                {
                                  String likeValue = value.ToString();
                                  if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "Contains";
                                  }
                                  else if (likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "EndsWith";
                                  }
                                  else
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "StartsWith";  
                                  } 
                                  value = likeValue;
                                }
                                switch (desoperator)
                                {
                                    case "==": 
                                        var tmpCodTerminal1 = (String)value; 
                                        query = query.Where(r => r.CodTerminal == tmpCodTerminal1); 
                                        break;
                                    case "!=": 
                                        var tmpCodTerminal2 = (String)value; 
                                        query = query.Where(r => r.CodTerminal != tmpCodTerminal2); 
                                        break;
                                    case "Contains": 
                                        var tmpCodTerminal7 = (String)value; 
                                        query = query.Where(r => r.CodTerminal.Contains(tmpCodTerminal7)); 
                                        break;
                                    case "StartsWith": 
                                        var tmpCodTerminal8 = (String)value; 
                                        query = query.Where(r => r.CodTerminal.StartsWith(tmpCodTerminal8)); 
                                        break;
                                    case "EndsWith": 
                                        var tmpCodTerminal9 = (String)value; 
                                        query = query.Where(r => r.CodTerminal.EndsWith(tmpCodTerminal9)); 
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                        }
                    }
                    
                    // Same steps, applied to DescLoja.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescLoja" || e.Value.ToString() == "''")))
                    {
                        
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                              
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                
                                String desoperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                Object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                
                                if (value.IsNullOrEmpty())
                                  continue;
                                  
                                if (desoperator == "Like")
                                {
                                  String likeValue = value.ToString();
                                  if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "Contains";
                                  }
                                  else if (likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "EndsWith";
                                  }
                                  else
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "StartsWith";  
                                  } 
                                  value = likeValue;
                                }
                                switch (desoperator)
                                {
                                    case "==": 
                                        var tmpDescLoja1 = (String)value; 
                                        query = query.Where(r => r.DescLoja == tmpDescLoja1); 
                                        break;
                                    case "!=": 
                                        var tmpDescLoja2 = (String)value; 
                                        query = query.Where(r => r.DescLoja != tmpDescLoja2); 
                                        break;
                                    case "Contains": 
                                        var tmpDescLoja7 = (String)value; 
                                        query = query.Where(r => r.DescLoja.Contains(tmpDescLoja7)); 
                                        break;
                                    case "StartsWith": 
                                        var tmpDescLoja8 = (String)value; 
                                        query = query.Where(r => r.DescLoja.StartsWith(tmpDescLoja8)); 
                                        break;
                                    case "EndsWith": 
                                        var tmpDescLoja9 = (String)value; 
                                        query = query.Where(r => r.DescLoja.EndsWith(tmpDescLoja9)); 
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                        }
                    }
                    
                    // Same steps, applied to DescTerminal.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTerminal" || e.Value.ToString() == "''")))
                    {
                        
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                              
                            if (entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                            {
                                
                                String desoperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                Object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                
                                if (value.IsNullOrEmpty())
                                  continue;
                                  
                                if (desoperator == "Like")
                                {
                                  String likeValue = value.ToString();
                                  if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "Contains";
                                  }
                                  else if (likeValue.Left(1) == "%")
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "EndsWith";
                                  }
                                  else
                                  {
                                    likeValue = likeValue.Replace("%", "");
                                    desoperator = "StartsWith";  
                                  } 
                                  value = likeValue;
                                }
                                switch (desoperator)
                                {
                                    case "==": 
                                        var tmpDescTerminal1 = (String)value; 
                                        query = query.Where(r => r.DescTerminal == tmpDescTerminal1); 
                                        break;
                                    case "!=": 
                                        var tmpDescTerminal2 = (String)value; 
                                        query = query.Where(r => r.DescTerminal != tmpDescTerminal2); 
                                        break;
                                    case "Contains": 
                                        var tmpDescTerminal7 = (String)value; 
                                        query = query.Where(r => r.DescTerminal.Contains(tmpDescTerminal7)); 
                                        break;
                                    case "StartsWith": 
                                        var tmpDescTerminal8 = (String)value; 
                                        query = query.Where(r => r.DescTerminal.StartsWith(tmpDescTerminal8)); 
                                        break;
                                    case "EndsWith": 
                                        var tmpDescTerminal9 = (String)value; 
                                        query = query.Where(r => r.DescTerminal.EndsWith(tmpDescTerminal9)); 
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same filtered child query as GetMvdDocumentoSerieFilialByEntitySearch,
        /// guarded under its own operation name, and returns it deferred.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetPagedMvdDocumentoSerieFilial(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedMvdDocumentoSerieFilial"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String strCondition = String.Empty;
            List<ObjectParameter> objectQueryParameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            var entitySearchAdjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);

            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref strCondition, objectQueryParameters, "");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string metaWhereExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch, objectQueryParameters);
                if (!metaWhereExpression.IsNullOrEmpty())
                   strCondition += (strCondition.IsNullOrEmpty() ? "" : " And ") + metaWhereExpression;
            }
            if (strCondition.IsNullOrEmpty())
            {
               strCondition = "true"; // Where clause mandatory
            }
            var query = MvdDocumentoSerieFilial.OnSearchingReplacement(this.DbContext, strCondition, objectQueryParameters, entitySearchList).Select(entity0 => entity0);

            return query;
        }

        // Update methods for MvdDocumentoSerie
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieUpdateCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateMvdDocumentoSerie(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie entity)
        {
            // RIA calls this for each Update entry during base.Submit. After the guard, the entity
            // stages its change on the context with no original passed. Nothing is saved until
            // PersistChangeSet runs.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMvdDocumentoSerie"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert counterpart, called for each Insert entry. The change is staged here, and
        /// SaveChanges in PersistChangeSet writes it.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieInsertCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMvdDocumentoSerie(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMvdDocumentoSerie"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete counterpart, which stages removal of the parent entity on the context.
        /// </summary>
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieDeleteCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteMvdDocumentoSerie(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMvdDocumentoSerie"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }


        // Update methods for MvdDocumentoSerieFilial
        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialUpdateCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateMvdDocumentoSerieFilial(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial entity)
        {
            // Same guard as the other methods. The child is then applied with its parent passed
            // along, unless the check below skips it.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMvdDocumentoSerieFilial"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // When the child's parent is itself marked Delete in the current change set, nothing
            // is applied for the child. A null parent or a null ChangeSet goes straight to
            // ApplyChanges.
            if ((!entity.MvdDocumentoSerie.IsNull() && !this.ChangeSet.IsNull()) &&
                (this.ChangeSet.GetChangeOperation(entity.MvdDocumentoSerie) == ChangeOperation.Delete))
            {
            }
            else
            {

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.MvdDocumentoSerie);

            }

        }

        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialInsertCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMvdDocumentoSerieFilial(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMvdDocumentoSerieFilial"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same parent check as the update: a child whose parent is being deleted in this
            // change set is not inserted.
            if ((!entity.MvdDocumentoSerie.IsNull() && !this.ChangeSet.IsNull()) &&
                (this.ChangeSet.GetChangeOperation(entity.MvdDocumentoSerie) == ChangeOperation.Delete))
            {
            }
            else
            {

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.MvdDocumentoSerie);
            }
        }

        [Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialDeleteCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteMvdDocumentoSerieFilial(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMvdDocumentoSerieFilial"))
                {
                    var result = new Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same parent check: a child whose parent is being deleted in this change set gets no
            // delete of its own here.
            if ((!entity.MvdDocumentoSerie.IsNull() && !this.ChangeSet.IsNull()) &&
                (this.ChangeSet.GetChangeOperation(entity.MvdDocumentoSerie) == ChangeOperation.Delete))
            {
            }
            else
            {

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.MvdDocumentoSerie);
            }
        }
    }
}
