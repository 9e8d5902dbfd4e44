/*
 * Serves LcfOrigemMercadoria records, built from LCF_ORIGEM_MERCADORIA with country fields from
 * GEO_PAIS, as domain-service queries and as insert, update and delete operations. It also offers
 * a GEO_PAIS lookup, entity metadata and client resource strings. Most reads turn a serialized
 * EntitySearch list, and in some methods a JSON expression, into an Entity SQL where string with
 * parameters, then run it on a lazily created model context. Writes flow through Submit: entity
 * hooks run, base.Submit dispatches each entry to the Insert, Update or Delete method that stages
 * it, and PersistChangeSet opens a TransactionScope and saves. The context, the IsSecure flag and
 * the key-mapping list are per-instance state shared by all these methods.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Validation;
    using System.Linq;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Beltaro.Federado.BM;
    using System.ComponentModel.DataAnnotations;
    using LinqExtensions;
    using System.Data.Entity.Infrastructure;
    
    
    // Implementa\u00e7\u00e3o do DomainService OrigemMercadoriaDomainService.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewOrigemMercadoriaDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class OrigemMercadoriaDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Set by the first Initialize call, so later calls skip base initialization, authorization
        /// context creation and the proxy setting; an instance stays bound to the first
        /// DomainServiceContext it receives.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Passed to the context constructor only when DbContext builds its own context; the
        /// constructors without a connection string store an empty string here, which is handed
        /// over unchanged.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service; it stays null
        /// until SecurityHelper resolves it successfully.
        /// </summary>
        private static global::Beltaro.Tools.ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Computed only inside DbContext when it creates a new context; if a context was passed to
        /// a constructor, the creation branch never runs and this stays false.
        /// </summary>
        private bool _hasGpeconControl;
        
        /// <summary>
        /// Holds either the context supplied to a constructor or the one DbContext creates on first
        /// use; Dispose(bool) disposes it in both cases, so a caller that passes its own context
        /// hands over its lifetime.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        
        /// <summary>
        /// Set to true by each guarded query, insert, update or delete method after its
        /// authorization attribute returns Allowed. All those methods test it first, so once one
        /// check has passed on this instance, the others skip theirs.
        /// </summary>
        public bool IsSecure {
            get;
            set;
        }
        
        /// <summary>
        /// Client arguments handed to the context constructor and to the security helper when the
        /// current ids are requested; constructors without a headers parameter leave it null.
        /// </summary>
        public Dictionary<string, string> Headers {
            get;
            set;
        }
        
        /// <summary>
        /// Resolves the helper named SecurityHelper from the named tools assembly through
        /// ImplementationHelper on first use. Any exception during resolution is swallowed and the
        /// field stays null, so the property returns null and the next access tries again;
        /// CurrentIdBeltaro and CurrentIdGpEcon turn that null into 0.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private static global::Beltaro.Tools.ISecurityHelper SecurityHelper {
            get {
                if ((_securityHelper == null)) { 
                    try {
                        _securityHelper = global::Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance(@"SecurityHelper", @"Beltaro.Business.Tools");
                    } catch {
                    }
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Returns the value computed when DbContext last created a context; read before DbContext
        /// has been touched, it returns false.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        

        /// <summary>
        /// Builds the model context on first access from the connection string and Headers, then
        /// keeps it for the lifetime of the instance; later reads return the same object even if
        /// Headers has changed since.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext {
            get
            {
                if ((_dbContext == null)) { 
                    // The next line gives every command from this context a 180-second timeout; a
                    // context supplied through a constructor keeps whatever timeout it already
                    // had, because this branch is skipped for it.
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, this.Headers);
                    ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180;
                    // Control applies only when IdGpecon is positive, and in addition either the
                    // user is not multi-Gpecon or IdGpecon differs from IdBeltaro. For example, a
                    // multi-Gpecon user with IdGpecon 3 and IdBeltaro 3 gets false, and IdGpecon 0
                    // always gives false.
                    if ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0)) {
                        _hasGpeconControl = true;
                    }
                    else {
                        _hasGpeconControl = false;
                    }
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Reads the full name of the assembly holding the model context type; it needs no context
        /// instance and does not create one.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(global::Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property creates the model context if none exists yet, with the same side
        /// effects as reading DbContext.
        /// </summary>
        public global::System.Data.Entity.Database Database {
            get { return this.DbContext.Database; }
        }
        
        /// <summary>
        /// Uses an empty connection string, no context and no headers; the context is then built on
        /// first use from those values.
        /// </summary>
        public OrigemMercadoriaDomainService() :
                this(@"", null, null) {
        }
        
        /// <summary>
        /// Keeps the given connection string for the lazily built context; Headers stays null.
        /// </summary>
        public OrigemMercadoriaDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        /// <summary>
        /// Stores the headers for the lazily built context and for the security helper, with an
        /// empty connection string.
        /// </summary>
        public OrigemMercadoriaDomainService(Dictionary<string, string> headers) :
                this(@"", null, headers) {
        }
        
        /// <summary>
        /// Uses the given context as it is: no timeout is set on it, HasGpeconControl stays false,
        /// and the context is disposed together with this service.
        /// </summary>
        public OrigemMercadoriaDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) :
                this(@"", dataContext, headers) {
        }
        
        bool[] _trueMetaCondition = new bool[] {
                true};
        
        bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Tells Submit whether to record temporary and real key values; SaveEntities turns it on
        /// just before its Submit call and back off after Submit returns.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Cleared at the start of each SaveEntities call, filled by Submit, and returned to the
        /// caller as this same list object, so a later SaveEntities call on the instance empties a
        /// list the previous caller may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Assigned at the start of each Submit and read back through GetChangeSet; it keeps
        /// pointing to the last submitted set after Submit returns, and is null before the first.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Construtor padr\u00e3o que recebe as informa\u00e7\u00f5es necess\u00e1rias para identifica\u00e7\u00e3o do servi\u00e7o e de seu contexto de execu\u00e7\u00e3o.
        /// </summary>
        /// <param name="connectionString">String de conex\u00e3o com o banco de dados que sera utilizada neste servi\u00e7o.</param>
        /// <param name="headers">Dicion\u00e1rio de argumentos vindos do cliente.</param>
        public OrigemMercadoriaDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Submits the entries with key mapping enabled, so the returned list carries
        /// temporary-to-real key pairs.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// Runs the given entries through Submit as one change set and returns the key mappings
        /// Submit collected. For example, inserting one LcfOrigemMercadoria whose
        /// IdOrigemMercadoria is 0 and whose key reads 7 after RefreshKeys yields one mapping with
        /// TempValue "0" and RealValue "7"; with ctrlKeyMapping false the list comes back empty.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null, not an empty list, and skips initialization and
            // submission, so callers must handle both kinds of result.
            if (changeSetEntries.Count == 0) return null;
            // Initializes through ServiceExtensions without a DomainServiceContext, as SubmitData
            // does when its context argument is null.
            ServiceExtensions.Initialize(this);
            // Clearing before the run keeps mappings from a previous call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Runs Count on the query as given; for the Get methods below, whose results are in-memory
        /// lists wrapped by AsQueryable, the count is taken over rows already loaded rather than in
        /// the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Sobrecarga do m\u00e9todo de inicializa\u00e7\u00e3o do DomainService que contempla a cria\u00e7\u00e3o do contexto de execu\u00e7\u00e3o responsavel por disponibilizar o usu\u00e1rio logado
        /// e o IP de solicita\u00e7\u00e3o da requisica\u00e7\u00e3o, bem como a valida\u00e7\u00e3o de seu acesso ao recurso.
        /// </summary>
        /// <param name="context">Contexto de execu\u00e7\u00e3o do DomainService contendo todos os dados da requisi\u00e7\u00e3o e possibilidades de customiza\u00e7\u00e3o de comportamento.</param>
        public override void Initialize(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context) {
            // Only the first call does any work; later calls return at once, whatever context they
            // pass.
            if (!_isInitialized) {
                base.Initialize(context);
                // CreateAuthorizationContext sets up the context that the guarded methods test for
                // null. The next line reads DbContext, creating the model context if needed, and
                // turns off proxy creation so queried entities are plain instances of their
                // classes without lazy-loading proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext<OrigemMercadoriaDomainService>();
                ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Setting the flag last means a failure in the steps above leaves it false, so a
                // later call retries them.
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Returns the set from the most recent Submit, or null if Submit has not run on this
        /// instance.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }
        
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            // Only an existing context is saved: if nothing has touched DbContext there are no
            // staged changes, and the method returns true without creating one.
            try {
                if ((_dbContext != null)) {
                    _dbContext.SaveChanges();
                }
            } catch (System.Exception ex) {
                // Any save failure, validation and update errors included, becomes a
                // DomainException whose text GetCompleteMessage builds with the "Fail by saving
                // data:" prefix; the original exception is not attached.
                throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Base disposal runs after the context in both the disposing and the finalizing path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exposes the lazily created context to helpers such as EntityFilterHelper and to
        /// PersistChangeSet, creating it on the first call.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM() {
            return this.DbContext;
        }
        
        /// <summary>
        /// Stages a change on the context by handing it and the original entity to the entity's
        /// ApplyChanges; nothing is written until SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Yields 0 both when no security helper could be resolved and when the helper returns null
        /// for the connection and headers.
        /// </summary>
        int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 with no helper or a null result, otherwise the
        /// helper's value for the current headers.
        /// </summary>
        int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            // Wraps a single change as entry 0 of a new change set. The ChangeOperation is turned
            // into a DomainOperation by its name through Enum.Parse, so Insert becomes Insert and
            // Delete becomes Delete, and a name missing from DomainOperation throws
            // ArgumentException.
            global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] changeSetEntries = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] {
                    new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, ((global::System.ServiceModel.DomainServices.Server.DomainOperation)(System.Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())))) {
                            // Marking member changes lets the base class dispatch an Update entry
                            // to UpdateLcfOrigemMercadoria rather than treating it as carrying
                            // only custom-method invocations.
                            HasMemberChanges = true}};
            // A null context falls back to ServiceExtensions.Initialize; otherwise Initialize
            // runs, which does nothing if this instance was already initialized.
            if ((context == null)) ServiceExtensions.Initialize(this); else this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
        }
        
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0) return;
            List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            // Entry ids are the list indices, so three changes become entries 0, 1 and 2 of one
            // change set, each with its operation mapped by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((global::System.ServiceModel.DomainServices.Server.DomainOperation)(System.Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())))) {
                        HasMemberChanges = true
                    });
            }
            if ((context == null)) ServiceExtensions.Initialize(this); else this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
        }
        
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Submit returns false before any saving when this returns false; it returns true for
        /// every set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Calls OnSavingChanges on each LcfOrigemMercadoria in the set, passing its operation,
        /// before base.Submit dispatches the entries; entries of other types are passed over.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is global::Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria)) {
                ((global::Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria)(changeSetEntry.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet) {
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }
        
        /// <summary>
        /// Runs after the transaction scope is disposed, whenever Submit got past its try block
        /// without an exception, including when the set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Runs inside PersistChangeSet after the TransactionScope is created and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Runs only for a set without errors, after key mapping and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Its return value replaces the set for the rest of Submit and is what GetChangeSet
        /// reports; here the set passes through unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        /// <summary>
        /// Created by PersistChangeSet for each save and left null for SQLite. Submit completes it
        /// when the set has no errors and disposes it in its finally block, so a scope disposed
        /// without Complete rolls the transaction back.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Drives the whole save: hooks, base dispatch, transaction completion and optional key
        /// mapping. Authorization, validation and dispatch to the Insert, Update and Delete methods
        /// are done by base.Submit; this override adds the steps around it.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet); // Submit(0)  - Ajust Master/Detail bidirecional ordering to SaveChanges.
                if (!OnValidatingChanges(changeSet)) return false;                                    // Submit(1)  - VALIDATING: Pode cancelar submiss\u00e3o de ChangeSet.
                // Holds the key string each entity had before saving, keyed by the entity object
                // itself so it can be matched again after the save.
                Dictionary<object, object> tempKeyValues = new Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        // Types without key properties are read through a property named
                        // EntityUniqueKey instead.
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        // Key values are joined with ":::"; a composite key with values 5 and "X"
                        // becomes "5:::X", and a single key 3 becomes "3".
                        string value = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty joined string, for example a single key whose value is null,
                        // leaves the entity out of the map, so it gets no mapping after the save.
                        if (!value.IsNullOrEmpty()) tempKeyValues.Add(entry.Entity, value);
                    }
                }
                OnSavingChanges(changeSet);                                                           // Submit(2)  - SAVING: Invoca saving para tratamento das entidades no Edm.
                // base.Submit calls the Insert, Update and Delete methods below for the entries,
                // then PersistChangeSet, which opens the scope and saves.
                result = base.Submit(changeSet);                                                      //            - SAVED : Efetiva o SaveChanges.
                // With errors in the set, no keys are refreshed, no mappings are recorded and the
                // scope is never completed, so disposing it in the finally block discards the
                // save.
                if (!changeSet.HasError) {
                    foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities reload their keys first, so the value read next is the
                        // key assigned by the database rather than the temporary one.
                        if ((entry.Entity is global::Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)) ((global::Beltaro.Data.Entity)(entry.Entity)).RefreshKeys();
                        if (this._controlKeyMapping && tempKeyValues.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keys = type.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            string value = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // TempValue is the pre-save string for inserts and the current string
                            // otherwise, and RealValue is null for deletes. So an insert that went
                            // from "0" to "7" maps 0 to 7, an update of "7" maps 7 to 7, and a
                            // delete of "7" maps 7 to null.
                            if (!value.IsNullOrEmpty()) this._keyMappings.Add(new DataKeyMapping { EntityTypeName = type.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : value), TempValue = changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (String)tempKeyValues[entry.Entity] : value });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Completing marks the transaction to commit when the scope is disposed;
                    // SQLite saves have no scope to complete.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            } catch (System.Exception ex) {
                // Any exception becomes a DomainException carrying the original message and the
                // original's inner exception.
                throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally { if (!transactionScope.IsNull()) { transactionScope.Dispose(); transactionScope = null; } }
            // These run outside the try block, after the scope is gone, and are skipped when an
            // exception was thrown.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }
        
        /// <summary>
        /// Called by base.Submit once the entries have been dispatched to their methods.
        /// </summary>
        protected override bool PersistChangeSet() {
            // SQLite gets no scope; other providers get a Required scope with ReadCommitted
            // isolation, which joins an ambient transaction if one exists. The scope is kept in
            // the field so Submit can complete and dispose it after this method returns.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);                                                 // Submit(3)  - TRANSCATING: Inicia transa\u00e7\u00e3o.
            // A save failure arrives here as a DomainException, which Submit then wraps again.
            bool result = InvokeSaveChanges(); // SaveChanges.
            return result;
        }

        /// <summary>
        /// Busca a rela\u00e7\u00e3o de Paises.<br />
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() {
            // Empty property name, value and search give no filter, so every GEO_PAIS row comes
            // back.
            return GetLookUpGeoPais("", "", "");
        }
        
        /// <summary>
        /// Busca os registros de LookUpGeoPais e efetua filtro dos dados que estejam de acordo com o parametro serializedEntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da coluna a ser filtrada.</param>
        /// <param name="serializedEntitySearch">Par\u00e2metro avan\u00e7ado serializado para pesquisar Entidades.</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch) {
            // With an empty serialized value the property name has no effect, so only the
            // serialized search filters the rows.
            return GetLookUpGeoPais(propertyName, "", serializedEntitySearch);
        }
        
        /// <summary>
        /// Busca os registros de LookUpGeoPais e efetua filtro dos dados que estejam de acordo com o valor da coluna informada e com o parametro serializedEntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da coluna a ser filtrada.</param>
        /// <param name="serializedPropertyValue">Serializa\u00e7\u00e3o do Valor da coluna a ser filtrada.</param>
        /// <param name="serializedEntitySearch">String serializada contendo o tipo de ordena\u00e7\u00e3o e o seu respectivo campo.</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a default one targeting GEO_PAIS is used; in either
            // case EntityName is then set to LookUpGeoPais so fields resolve against that type.
            EntitySearch entityParent = serializedEntitySearch.IsNullOrEmpty() ? new global::Beltaro.Tools.EntitySearch { EdmEntityName = "GEO_PAIS" } : serializedEntitySearch.XmlStringToObject<global::Beltaro.Tools.EntitySearch>();
            entityParent.EntityName = "LookUpGeoPais";
            // The value is deserialized from XML only when both the name and the value are given;
            // otherwise no field condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.XmlStringToObject<object>();
            if (!propertyValue.IsNullOrEmpty()) {
                // An existing search gets an "&&" Condition before the new Field, Operator and
                // Value expressions, so the new test is combined with the earlier ones.
                if (entityParent.Expressions.Count > 0) entityParent.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityParent.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like and anything else with ==; for
                // example "B%" on SiglaPais becomes a Like test, while 10 on IdPais becomes an
                // equality.
                entityParent.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entityParent.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereString = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entityParent.Expressions.Count > 0) {
                List<EntitySearch> entities = new List<EntitySearch> { entityParent };
                // Field names are mapped against LookUpGeoPais before GetEntityQueryExpression
                // fills the where string and its parameters.
                List<EntitySearch> newEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpGeoPais));
                DbContextExtensions.GetEntityQueryExpression(newEntities, ref whereString, parameters);
            }
            // "true" makes the Where keep every row when no expression was built.
            if (whereString.IsNullOrEmpty()) whereString = "true";
            // The query is returned unexecuted, so any Where, Skip or Take a caller adds still
            // runs in the database, unlike the LcfOrigemMercadoria reads below.
            IQueryable<LookUpGeoPais> result = this.DbContext.GEO_PAIS.Where(whereString, parameters.ToArray()).Select(entity => 
                new LookUpGeoPais {
                    SiglaPais = entity.SIGLA_PAIS, 
                    DescPais = entity.DESC_PAIS, 
                    IdPais = entity.ID_PAIS});
            return result;
        }
        
        /// <summary>
        /// Retorna os metadados de uma fun\u00e7\u00e3o override de uma OrigemMercadoria.
        /// </summary>
        /// <param name="entityName">Nome da refer\u00eancia da entidade.</param>
        /// <param name="parentDataPath">Refer\u00eancia da ntidade anterior.</param>
        /// <returns>Uma lista de atributos da entidade que cont\u00e9m informa\u00e7\u00f5es sobre nomes amig\u00e1veies, grupos e tipos.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<global::Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Passes the current context, creating it if needed, to EntityFilterHelper together
            // with the given names.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Serializa o resultado do m\u00e9todo GetMetaDataObject.
        /// </summary>
        /// <param name="entityName">Nome da refer\u00eancia da entidade.</param>
        /// <param name="forceAll">Verdadeiro caso todas a propriedades sejam funcionais.</param>
        /// <returns>A serializa\u00e7\u00e3o de uma lista de atributos da entidade que cont\u00e9m informa\u00e7\u00f5es sobre nomes amig\u00e1veies, grupos e tipos.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list from GetMetaDataObject, built with the same arguments, to an XML
            // string.
            return GetMetaDataObject(entityName, forceAll).ObjectToXmlString();
        }
        
        /// <summary>
        /// Retorna os metadados de uma fun\u00e7\u00e3o override de uma OrigemMercadoria.
        /// </summary>
        /// <param name="entityName">Nome da refer\u00eancia da entidade.</param>
        /// <param name="forceAll">Verdadeiro caso todas a propriedades sejam funcionais.</param>
        /// <returns>A Lista de atributos da entidade que cont\u00e9m informa\u00e7\u00f5es sobre nomes amig\u00e1veies, grupos e tipos.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<global::Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // Only the full type name of LcfOrigemMercadoria yields an entry; any other name, a
            // short one included, returns an empty list.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> referenceInfos = new List<global::Beltaro.Tools.BeltaroEntityReferenceInfo>();
            if (entityName.InList(@"Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria")) {
                // The entry names the methods a client uses to clear, page and count this entity,
                // and takes EdmEntityName and Properties from the type's functional points, with
                // forceAll passed through. Type.GetType here gets a name without an assembly, so
                // it only finds the type in the calling assembly or mscorlib.
                referenceInfos.Add(new global::Beltaro.Tools.BeltaroEntityReferenceInfo {
                        ClassName = @"LcfOrigemMercadoria",
                        NameSpace = @"Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = @"LcfOrigemMercadoria",
                        ClearMethodName = @"ClearLcfOrigemMercadoria",
                        QueryMethodName = @"GetPagedLcfOrigemMercadoria",
                        CountingMethodName = @"GetLcfOrigemMercadoriaCounting",
                        EdmEntityName = global::System.Type.GetType(@"Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria").GetFunctionalPointOfType(@"EdmEntityName"),
                        Properties = global::System.Type.GetType(@"Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria").GetFunctionalPoints(false, forceAll)});
            }
            return referenceInfos;
        }
        
        /// <summary>
        /// Obt\u00e9m o nome e o conte\u00fado do recurso de dom\u00ednios de dados do cliente.
        /// </summary>
        /// <param name="erp">Verdadeiro para obter o recurso do cliente ERP.</param>
        /// <returns>Uma sequencia de Linhas.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) {
            // Returns a two-item array, name first and resource content second, choosing the ERP
            // or the mobile resource by erp; both are read from this assembly's embedded
            // resources.
            if ((erp == true)) {
                return new string[] {
                        "AdmApoioFederado_ClientErpDataDomainsFactory",
                        global::Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else {
                return new string[] {
                        "AdmApoioFederado_MobileDataDomains",
                        global::Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        
        /// <summary>
        /// Obt\u00e9m o nome e o conte\u00fado do recurso de servi\u00e7o do cliente.
        /// </summary>
        /// <param name="erp">Verdadeiro para obter o recurso do cliente ERP.</param>
        /// <returns>Uma sequencia de Linhas.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientService(bool erp) {
            // Same layout as GetClientDomains: the name, then the content of the ERP or the
            // non-ERP service resource.
            if ((erp == true)) {
                return new string[] {
                        "AdmApoioFederado_OrigemMercadoriaClientErpService",
                        global::Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.Apoio.Federado.BV.ClientResources.OrigemMercadoriaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else {
                return new string[] {
                        "AdmApoioFederado_origemMercadoriaService",
                        global::Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.Apoio.Federado.BV.ClientResources.origemMercadoriaService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        
        /// <summary>
        /// Obt\u00e9m uma lista de M\u00e9todos a serem constru\u00eddos automaticamente como fallback caso os m\u00e9todos n\u00e3o existam na classe que implementa a l\u00f3gica do servi\u00e7o.
        /// </summary>
        /// <param name="entityName">Nome da referencia da entidade para a qual deve-se construir um m\u00e9todo de manipula\u00e7\u00e3o adicional.</param>
        /// <returns>Uma sequencia de Linhas.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Returns an empty array for both values of erp and for any entityName.
            if ((erp == true)) {
                return new string[0];
            }
            else {
                return new string[0];
            }
        }
        
        /// <summary>
        /// Obt\u00e9m uma lista de M\u00e9todos a serem constru\u00eddos automaticamente como fallback caso os m\u00e9todos n\u00e3o existam na classe que implementa a l\u00f3gica do servi\u00e7o.
        /// </summary>
        /// <param name="entityName">Nome da referencia da entidade para a qual deve-se construir um m\u00e9todo de manipula\u00e7\u00e3o adicional.</param>
        /// <returns>Uma sequencia de Linhas.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            // Returns an empty array for both values of erp and for any entityName.
            if ((erp == true)) {
                return new string[0];
            }
            else {
                return new string[0];
            }
        }
        #region Methods | LcfOrigemMercadoria
        /// <summary>
        /// LcfOrigemMercadoria
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<LcfOrigemMercadoria> ClearLcfOrigemMercadoria() {
            // Returns a list holding one new LcfOrigemMercadoria with default values;
            // GetMetaDataObject names this method as the entity's ClearMethodName.
            List<LcfOrigemMercadoria> LcfOrigemMercadoriaList = new List<LcfOrigemMercadoria>();
            LcfOrigemMercadoriaList.Add(new LcfOrigemMercadoria());
            return LcfOrigemMercadoriaList;
        }
        
        /// <summary>
        /// Busca a rela\u00e7\u00e3o de LcfOrigemMercadoria.\n
        /// </summary>
        [LcfOrigemMercadoriaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoria() {
            // The check runs unless IsSecure is already true, or unless the framework is executing
            // this very operation with an authorization context and has already applied the
            // attribute. When another operation calls this method, the operation name differs, so
            // the attribute is evaluated here. A result other than Allowed throws a
            // DomainException with its message.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfOrigemMercadoria"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Left outer join: a row whose ID_PAIS matches no GEO_PAIS row is still returned, with
            // the country values taken from the empty side of the join. IdPais comes from
            // GEO_PAIS, not from LCF_ORIGEM_MERCADORIA, and rows are ordered by
            // ID_ORIGEM_MERCADORIA.
            var query0 = from entity0 in DbContext.LCF_ORIGEM_MERCADORIA
                         join leftOuterJoin1 in DbContext.GEO_PAIS
                         on entity0.ID_PAIS equals leftOuterJoin1.ID_PAIS into leftOuterGroup1
                         from entity0Al1 in leftOuterGroup1.DefaultIfEmpty()
                         let codOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA
                         let descOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA
                         let descPais = entity0Al1.DESC_PAIS
                         let idOrigemMercadoria = entity0.ID_ORIGEM_MERCADORIA
                         let idPais = entity0Al1.ID_PAIS
                         let inativo = entity0.INATIVO
                         let obsOrigemMercadoria = entity0.OBS_ORIGEM_MERCADORIA
                         let siglaPais = entity0Al1.SIGLA_PAIS
                         let id_origem_mercadoria = entity0.ID_ORIGEM_MERCADORIA
                         orderby id_origem_mercadoria
                         select new {
                             codOrigemMercadoria, 
                             descOrigemMercadoria, 
                             descPais, 
                             idOrigemMercadoria, 
                             idPais, 
                             inativo, 
                             obsOrigemMercadoria, 
                             siglaPais
                         };
            // ToList runs the query and loads every matching row; AsQueryable then wraps the
            // in-memory list, so anything a caller composes on the result runs in memory.
            return query0.ToList().Select(p => new LcfOrigemMercadoria {
                        CodOrigemMercadoria = p.codOrigemMercadoria, 
                        DescOrigemMercadoria = p.descOrigemMercadoria, 
                        DescPais = p.descPais, 
                        IdOrigemMercadoria = p.idOrigemMercadoria, 
                        IdPais = p.idPais, 
                        Inativo = p.inativo, 
                        ObsOrigemMercadoria = p.obsOrigemMercadoria, 
                        SiglaPais = p.siglaPais
                    }).AsQueryable();
        }
        
        /// <summary>
        /// Busca a rela\u00e7\u00e3o de LcfOrigemMercadoria.\n
        /// </summary>
        [LcfOrigemMercadoriaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaNoAssociations() {
            // Same query and mapping as GetLcfOrigemMercadoria, still joined with GEO_PAIS, but
            // without ordering; the authorization skip is keyed to this method's own operation
            // name.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfOrigemMercadoriaNoAssociations"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var query0 = from entity0 in DbContext.LCF_ORIGEM_MERCADORIA
                         join leftOuterJoin1 in DbContext.GEO_PAIS
                         on entity0.ID_PAIS equals leftOuterJoin1.ID_PAIS into leftOuterGroup1
                         from entity0Al1 in leftOuterGroup1.DefaultIfEmpty()
                         let codOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA
                         let descOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA
                         let descPais = entity0Al1.DESC_PAIS
                         let idOrigemMercadoria = entity0.ID_ORIGEM_MERCADORIA
                         let idPais = entity0Al1.ID_PAIS
                         let inativo = entity0.INATIVO
                         let obsOrigemMercadoria = entity0.OBS_ORIGEM_MERCADORIA
                         let siglaPais = entity0Al1.SIGLA_PAIS
                         select new {
                             codOrigemMercadoria, 
                             descOrigemMercadoria, 
                             descPais, 
                             idOrigemMercadoria, 
                             idPais, 
                             inativo, 
                             obsOrigemMercadoria, 
                             siglaPais
                         };
            return query0.ToList().Select(p => new LcfOrigemMercadoria {
                        CodOrigemMercadoria = p.codOrigemMercadoria, 
                        DescOrigemMercadoria = p.descOrigemMercadoria, 
                        DescPais = p.descPais, 
                        IdOrigemMercadoria = p.idOrigemMercadoria, 
                        IdPais = p.idPais, 
                        Inativo = p.inativo, 
                        ObsOrigemMercadoria = p.obsOrigemMercadoria, 
                        SiglaPais = p.siglaPais
                    }).AsQueryable();
        }
        
        /// <summary>
        /// Builds the filter names to drop for columns that the context lists as filtering-disabled
        /// for LCF_ORIGEM_MERCADORIA. Each disabled column adds two names, one by property and one
        /// by column: LCF_ORIGEM_MERCADORIA.INATIVO gives "LcfOrigemMercadoria|Inativo" and
        /// "LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.INATIVO". Only the five columns tested below
        /// are handled, and each is matched by exact string.
        /// </summary>
        private List<string> GetExcludedFilters() {
            List<string> excludedFilters = new List<string>();
            var disabledFilters = this.GetEDM().GetFilteringDisabledList(@"LCF_ORIGEM_MERCADORIA".ToUpper());
            // With no disabled columns, the list comes back empty and no filter is removed.
            if (!(disabledFilters.Length == 0)) {
                if (global::System.Linq.Enumerable.Contains(disabledFilters,"LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")) {
                    excludedFilters.Add("LcfOrigemMercadoria|CodOrigemMercadoria");
                    excludedFilters.Add("LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA");
                }
                if (global::System.Linq.Enumerable.Contains(disabledFilters,"LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")) {
                    excludedFilters.Add("LcfOrigemMercadoria|DescOrigemMercadoria");
                    excludedFilters.Add("LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA");
                }
                if (global::System.Linq.Enumerable.Contains(disabledFilters,"LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")) {
                    excludedFilters.Add("LcfOrigemMercadoria|IdOrigemMercadoria");
                    excludedFilters.Add("LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA");
                }
                if (global::System.Linq.Enumerable.Contains(disabledFilters,"LCF_ORIGEM_MERCADORIA.INATIVO")) {
                    excludedFilters.Add("LcfOrigemMercadoria|Inativo");
                    excludedFilters.Add("LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.INATIVO");
                }
                if (global::System.Linq.Enumerable.Contains(disabledFilters,"LCF_ORIGEM_MERCADORIA.OBS_ORIGEM_MERCADORIA")) {
                    excludedFilters.Add("LcfOrigemMercadoria|ObsOrigemMercadoria");
                    excludedFilters.Add("LcfOrigemMercadoria|LCF_ORIGEM_MERCADORIA.OBS_ORIGEM_MERCADORIA");
                }
            }
            return excludedFilters;
        }
        
        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, so the
        /// ByEntitySearchId methods can run it later by id.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition) {
            var searchId = entitySearchId.ToString();
            global::Beltaro.Tools.WebCacheHelper.AddWebCache(searchId, searchDefinition, 8, null);
        }
        
        /// <summary>
        /// Removes the cached definition; a later lookup by the same id then passes on a null
        /// definition.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void RemoveEntitySearchId(global::System.Guid entitySearchId) {
            var searchId = entitySearchId.ToString();
            global::Beltaro.Tools.WebCacheHelper.RemoveWebCache(searchId);
        }
        
        /// <summary>
        /// Fetches the cached definition and runs GetLcfOrigemMercadoriaByEntitySearch with it. The
        /// as-cast yields null when nothing is cached under the id or the value is not a string,
        /// and that null is passed on as the serialized search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearchId(global::System.Guid entitySearchId) {
            var searchId = entitySearchId.ToString();
            var searchDefinition = global::Beltaro.Tools.WebCacheHelper.GetWebCache(searchId) as string;
            return this.GetLcfOrigemMercadoriaByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup as the method above, followed by the NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearchIdNoAssociations(global::System.Guid entitySearchId) {
            var searchId = entitySearchId.ToString();
            var searchDefinition = global::Beltaro.Tools.WebCacheHelper.GetWebCache(searchId) as string;
            return this.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// EntitySearch reads the entity's values into search conditions, which are serialized to
        /// XML and then parsed back by GetLcfOrigemMercadoriaByEntitySearch.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByExample(LcfOrigemMercadoria entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string xmlString = entitySearchList.ObjectToXmlString();
            return this.GetLcfOrigemMercadoriaByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same conversion as the method above, followed by the NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByExampleNoAssociations(LcfOrigemMercadoria entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string xmlString = entitySearchList.ObjectToXmlString();
            return this.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Builds a single equality condition on IdOrigemMercadoria (key 5 gives Field
        /// IdOrigemMercadoria, Operator ==, Value 5) and returns the first match, or null when
        /// there is none.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public LcfOrigemMercadoria GetLcfOrigemMercadoriaByKey(byte idOrigemMercadoria) {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            entitySearchList.Add(new EntitySearch("LcfOrigemMercadoria") {
                    Expressions = new List<EntitySearchExpression> {
                            new EntitySearchExpression("Field", "IdOrigemMercadoria"),
                            new EntitySearchExpression("Operator", "=="),
                            new EntitySearchExpression("Value", idOrigemMercadoria)}});
            string xmlString = entitySearchList.ObjectToXmlString();
            return this.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(xmlString).FirstOrDefault();
        }
        
        /// <summary>
        /// Reads the XML search list, removes filters on disabled columns, maps field names for
        /// LcfOrigemMercadoria, and lets GetEntityQueryExpression write the where string and
        /// parameters. A non-empty jEntitySearch adds its Entity SQL with " And ": where "A" plus
        /// JSON "B" gives "A And B", an empty where gives just "B", and nothing at all gives
        /// "true". Results are not ordered.
        /// </summary>
        [LcfOrigemMercadoriaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfOrigemMercadoriaByEntitySearch"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // An empty serialized search means an empty list, so only jEntitySearch, if given,
            // filters the rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.XmlStringToObject<List<EntitySearch>>();
            string whereString = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusion runs before field mapping and expression building, so removed conditions
            // never reach the where string.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOrigemMercadoria));
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereString, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The same parameter list is passed in, so values added by the JSON filter are
                // bound together with the XML ones in one Where call.
                var jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if(!jsonFilter.IsNullOrEmpty())
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }
            if (whereString.IsNullOrEmpty()) whereString = "true";
            // The country columns come through the GEO_PAIS navigation property instead of an
            // explicit join, and the string Where is applied to LCF_ORIGEM_MERCADORIA before the
            // projection.
            var query0 = DbContext.LCF_ORIGEM_MERCADORIA
					  .Where(whereString, parameters.ToArray())
					  .Select(entity0 => new {
                             entity0,
                             entity0Al1 = entity0.GEO_PAIS})
                     .Select(i => new {
                         codOrigemMercadoria = i.entity0.COD_ORIGEM_MERCADORIA,
                         descOrigemMercadoria = i.entity0.DESC_ORIGEM_MERCADORIA,
                         descPais = i.entity0Al1.DESC_PAIS,
                         idOrigemMercadoria = i.entity0.ID_ORIGEM_MERCADORIA,
                         idPais = i.entity0Al1.ID_PAIS,
                         inativo = i.entity0.INATIVO,
                         obsOrigemMercadoria = i.entity0.OBS_ORIGEM_MERCADORIA,
                         siglaPais = i.entity0Al1.SIGLA_PAIS
                     });
            // Every matching row is loaded here; the returned IQueryable is over the in-memory
            // list.
            return query0.ToList().Select(p => new LcfOrigemMercadoria {
                        CodOrigemMercadoria = p.codOrigemMercadoria, 
                        DescOrigemMercadoria = p.descOrigemMercadoria, 
                        DescPais = p.descPais, 
                        IdOrigemMercadoria = p.idOrigemMercadoria, 
                        IdPais = p.idPais, 
                        Inativo = p.inativo, 
                        ObsOrigemMercadoria = p.obsOrigemMercadoria, 
                        SiglaPais = p.siglaPais
                    }).AsQueryable();
        }
        
        [LcfOrigemMercadoriaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfOrigemMercadoriaByEntitySearchNoAssociations"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.XmlStringToObject<List<EntitySearch>>();
            string whereString = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOrigemMercadoria));
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereString, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if(!jsonFilter.IsNullOrEmpty())
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }
            if (whereString.IsNullOrEmpty()) whereString = "true";
            var query0 = DbContext.LCF_ORIGEM_MERCADORIA
					  .Where(whereString, parameters.ToArray())
					  .Select(entity0 => new {
                             entity0,
                             entity0Al1 = entity0.GEO_PAIS})
                     .Select(i => new {
                         codOrigemMercadoria = i.entity0.COD_ORIGEM_MERCADORIA,
                         descOrigemMercadoria = i.entity0.DESC_ORIGEM_MERCADORIA,
                         descPais = i.entity0Al1.DESC_PAIS,
                         idOrigemMercadoria = i.entity0.ID_ORIGEM_MERCADORIA,
                         idPais = i.entity0Al1.ID_PAIS,
                         inativo = i.entity0.INATIVO,
                         obsOrigemMercadoria = i.entity0.OBS_ORIGEM_MERCADORIA,
                         siglaPais = i.entity0Al1.SIGLA_PAIS
                     });
            return query0.ToList().Select(p => new LcfOrigemMercadoria {
                        CodOrigemMercadoria = p.codOrigemMercadoria, 
                        DescOrigemMercadoria = p.descOrigemMercadoria, 
                        DescPais = p.descPais, 
                        IdOrigemMercadoria = p.idOrigemMercadoria, 
                        IdPais = p.idPais, 
                        Inativo = p.inativo, 
                        ObsOrigemMercadoria = p.obsOrigemMercadoria, 
                        SiglaPais = p.siglaPais
                    }).AsQueryable();
        }
        
        /// <summary>
        /// Busca os registros de LcfOrigemMercadoria que estejam de acordo com o parametro serializedEntitySearch, retornando a p\u00e1gina definida por skip e take.
        /// </summary>
        /// <param name="serializedEntitySearch">Par\u00e2metro avan\u00e7ado serializado para pesquisar Entidades.</param>
        /// <param name="skip">Quantidade de registros a pular.</param>
        /// <param name="take">Quantidade de registros a retornar.</param>
        [LcfOrigemMercadoriaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LcfOrigemMercadoria> GetPagedLcfOrigemMercadoria(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same filtering as GetLcfOrigemMercadoriaByEntitySearch, with paging done in the
            // database. Ordering by ID_ORIGEM_MERCADORIA before Skip is required by LINQ to
            // Entities and keeps pages stable: skip 20 and take 10 return the 21st to 30th rows by
            // id.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLcfOrigemMercadoria"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.XmlStringToObject<List<EntitySearch>>();
            string whereString = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOrigemMercadoria));
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereString, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if(!jsonFilter.IsNullOrEmpty())
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }
            if (whereString.IsNullOrEmpty()) whereString = "true";
            var query0 = DbContext.LCF_ORIGEM_MERCADORIA
					  .Where(whereString, parameters.ToArray())
					  .Select(entity0 => new {
                             entity0,
                             entity0Al1 = entity0.GEO_PAIS})
                     .OrderBy(item => item.entity0.ID_ORIGEM_MERCADORIA)
                     .Select(i => new {
                         codOrigemMercadoria = i.entity0.COD_ORIGEM_MERCADORIA,
                         descOrigemMercadoria = i.entity0.DESC_ORIGEM_MERCADORIA,
                         descPais = i.entity0Al1.DESC_PAIS,
                         idOrigemMercadoria = i.entity0.ID_ORIGEM_MERCADORIA,
                         idPais = i.entity0Al1.ID_PAIS,
                         inativo = i.entity0.INATIVO,
                         obsOrigemMercadoria = i.entity0.OBS_ORIGEM_MERCADORIA,
                         siglaPais = i.entity0Al1.SIGLA_PAIS
                     });
            // Skip and Take run in the database before ToList, so only the requested page is
            // loaded.
            return query0.Skip(skip).Take(take).ToList().Select(p => new LcfOrigemMercadoria {
                        CodOrigemMercadoria = p.codOrigemMercadoria, 
                        DescOrigemMercadoria = p.descOrigemMercadoria, 
                        DescPais = p.descPais, 
                        IdOrigemMercadoria = p.idOrigemMercadoria, 
                        IdPais = p.idPais, 
                        Inativo = p.inativo, 
                        ObsOrigemMercadoria = p.obsOrigemMercadoria, 
                        SiglaPais = p.siglaPais
                    }).AsQueryable();
        }
        
        /// <summary>
        /// Retorna o total de registros do tipo LcfOrigemMercadoria da base de dados, consultando o campo especificado no predicado "where".<br />Esta fun\u00e7\u00e3o realiza uma consulta diretamente no banco de dados, retornando um inteiro que representa o total de registros encontrados.<br />Para utiliza\u00e7\u00e3o dos filtros, veja a fun\u00e7\u00e3o GetLcfOrigemMercadoriaByEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada contendo o tipo de ordena\u00e7\u00e3o e o seu respectivo campo.</param>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetLcfOrigemMercadoriaCounting(string serializedEntitySearch) {
            // Counts rows matching the serialized search after dropping excluded filters, as the
            // Get methods do; there is no jEntitySearch parameter, so JSON filters do not affect
            // the count.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.XmlStringToObject<List<EntitySearch>>();
            string whereString = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOrigemMercadoria));
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereString, parameters);
            if (whereString.IsNullOrEmpty()) whereString = "true";
            // The string Where is applied first, then the left join with GEO_PAIS; each filtered
            // row counts once when no country matches, and once per matching GEO_PAIS row
            // otherwise.
            IQueryable<LCF_ORIGEM_MERCADORIA> entityResult = this.DbContext.LCF_ORIGEM_MERCADORIA.Where(whereString, parameters.ToArray());
            var query = from entity in entityResult
                         join leftOuterJoin1 in DbContext.GEO_PAIS
                         on entity.ID_PAIS equals leftOuterJoin1.ID_PAIS into leftOuterGroup1
                         from entityAl1 in leftOuterGroup1.DefaultIfEmpty()
                         select 1;
            // Count runs in the database, and no rows are loaded.
            return query.Count();
        }
        
        /// <summary>
        /// Atualiza a instancia fornecida de LcfOrigemMercadoria.\n
        /// </summary>
        [LcfOrigemMercadoriaUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLcfOrigemMercadoria(LcfOrigemMercadoria entity) {
            // Same authorization pattern as the queries, using the update attribute. The entity is
            // then staged on the context as an update with no original; the database write happens
            // later in PersistChangeSet, inside the transaction scope of Submit.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfOrigemMercadoria"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }
        
        /// <summary>
        /// Inseri a instancia fornecida de LcfOrigemMercadoria.\n
        /// </summary>
        [LcfOrigemMercadoriaInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLcfOrigemMercadoria(LcfOrigemMercadoria entity) {
            // Stages the entity as an insert; after the save, Submit reads back its
            // database-assigned key through RefreshKeys.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfOrigemMercadoria"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Deleta a instancia fornecida de LcfOrigemMercadoria.\n
        /// </summary>
        [LcfOrigemMercadoriaDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLcfOrigemMercadoria(LcfOrigemMercadoria entity) {
            // Stages the entity as a delete; with key mapping on, Submit reports it with a null
            // RealValue.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfOrigemMercadoria"))) {
                AuthorizationResult result = new LcfOrigemMercadoriaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }
        #endregion
    }
}
