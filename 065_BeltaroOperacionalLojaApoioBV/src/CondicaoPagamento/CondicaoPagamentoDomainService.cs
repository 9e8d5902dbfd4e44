/*
 * Serves one payment-condition aggregate (a root LjvCondicaoPagamento with
 * LjvCondicaoPagamentoParcela, LjvCondicaoPagamentoLimiteLoja and LjvOperacaoVendaCondPgto
 * children) through a RIA domain service backed by a lazily created Entity Framework context.
 * Saves go through Submit: it prunes the change set, runs entity hooks, lets the base class
 * dispatch each entry to the Insert/Update/Delete methods at the end, then PersistChangeSet opens
 * a transaction scope that Submit later completes or just disposes. When SaveEntities asks for it,
 * Submit also records temporary-to-real key pairs for inserted rows. Lookup methods turn a
 * serialized EntitySearch into a string filter over one table and project it into a lookup type.
 * Other members return entity metadata, client resources, cached searches and blank templates.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    using System.ComponentModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;
    using System;
    using System.Linq;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Transactions;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Class used to provide access to the domain service operations for the data source.
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewCondicaoPagamentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CondicaoPagamentoDomainService: DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, authorization context
        /// creation and the proxy setting run once per instance; a second call, even with a
        /// different context, does nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when the DbContext getter builds its own context; when a context is passed to
        /// the constructor this value is never used.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service; it stays
        /// null while resolution keeps failing.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        /// <summary>
        /// When true, the Insert/Update/Delete methods skip their manual authorization check. Each
        /// of them sets it to true after one successful check, so later entries in the same
        /// instance are not checked again; callers may also set it beforehand to skip the checks.
        /// </summary>
        public bool IsSecure { set; get; }
        /// <summary>
        /// Handed to the context constructor and to the security helper calls; null when the
        /// constructor overload used does not take headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name on first access. Any exception is swallowed and the field
        /// stays null, so the next access tries again; callers such as CurrentIdBeltaro test for
        /// null before use.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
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
        /// Stays false until the DbContext getter has created a context, so read it after that
        /// getter has run.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied by the constructor or created on the first DbContext access; Dispose
        /// disposes it in both cases, so a caller that passes in a context hands over its lifetime
        /// too.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Creates the context on first use and never again; every query, ApplyChanges call and
        /// save in this class goes through this one instance.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The connection string and headers are those given to the constructor; the
                    // command timeout set next is 180 seconds for each command issued through the
                    // underlying ObjectContext.
                    _dbContext = new BeltaroOperacional(this.connectionString, Headers);

                    (_dbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.CommandTimeout = 180;

                    // HasGpeconControl is only computed here, when this class creates the context
                    // itself. A context passed to the constructor leaves it false. It is true when
                    // the economic group id is positive and either the user is not multi-group or
                    // the group differs from the IdBeltaro value.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full assembly name of the assembly holding the model type, not of this
        /// service's assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(global::Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string, no context and
        /// no headers.
        /// </summary>
        public CondicaoPagamentoDomainService()
            : this(string.Empty, null, null)
        {
        }
        
        public CondicaoPagamentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Chains with an empty connection string, so the context created later receives only the
        /// headers.
        /// </summary>
        public CondicaoPagamentoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Uses the given context as is; its HasGpeconControl stays false because the lazy branch
        /// that computes it never runs.
        /// </summary>
        public CondicaoPagamentoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        // Create a constructor that allows the service to be passed a connection string.
        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Set by SaveEntities only for the length of one Submit call; while true, Submit captures
        /// each entity's key before saving and adds a mapping after saving.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// SaveEntities clears this list and returns this same instance, so a later SaveEntities
        /// call also clears the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the pruned change set from the most recent Submit; null until Submit has run once.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Opened by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit; null between submits and always null for a SQLite provider.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Only stores the arguments; no context is created and no initialization happens until
        /// DbContext or Initialize is first used.
        /// </summary>
        public CondicaoPagamentoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save entities from external domains inside this service context
        /// </summary>
        /// <param name="changeSetEntries">Entries to save</param>
        /// <param name="ctrlKeyMapping">Indicates whether you want to get the database generated keys.</param>
        /// <returns>List of key mappings</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if(changeSetEntries.Count == 0) return null;

            // Uses the parameterless Initialize, then clears the mappings so the returned list
            // holds only keys from this call.
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // The flag is on only while this Submit runs. Example: one inserted root whose key
            // reads 0 before saving and 57 after gives a mapping with TempValue "0" and RealValue
            // "57".
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs Count directly on the given query, so the count is done by the query provider over
        /// the same filter.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs once per instance; later calls are ignored even if they pass another context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built before the next step, which touches DbContext
                // (creating the context and computing HasGpeconControl if none was passed in) and
                // turns off proxy creation so queried entities are plain instances of the model
                // types.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                (this.DbContext as IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Returns the pruned set stored by Submit, not the set that was passed in; null before any
        /// submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only if a context already exists; with no context it still returns true. Any
        /// failure is rethrown as a DomainException whose message starts with the given prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) 
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // GetCompleteMessage builds one message from the exception; the original exception
                // object is not attached to the new one.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            
            return true;
        }

        /// <summary>
        /// When disposing, the context is disposed whether this class created it or received it in
        /// the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the shared context, creating it on first call; the lookup and filter methods use
        /// this to read provider and filtering settings.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies one change straight to the context without going through Submit, so no hooks,
        /// pruning, transaction or authorization run; the change is written only when
        /// SaveCustomChanges, or a later save, calls SaveChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or when it returns null for
        /// this connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as for IdBeltaro: a missing helper or a null value gives 0.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
		
        /// <summary>
        /// Wraps one change in a single ChangeSetEntry with id 0 and submits it through the full
        /// Submit path.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is turned into a DomainOperation by name, so Insert maps to
            // Insert; Enum.Parse throws ArgumentException if a name has no match. HasMemberChanges
            // is set so the entry is treated as changed.
            ChangeSetEntry[] entries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context the parameterless Initialize is used; with one, Initialize(context)
            // runs only if the instance is not yet initialized.
            if(context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new ChangeSet(entries));
        }
        
        /// <summary>
        /// Submits several changes as one change set, so they share one Submit call and one
        /// transaction scope.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so nothing is initialized or
            // submitted.
            if(entityChanges.Count == 0) return;
            List<ChangeSetEntry> listEntries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list order, 0 to Count-1, and each operation is mapped by name
                // as in the single-entry overload.
                listEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if(context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new ChangeSet(listEntries));
        }
        
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Calls the entity hook for every root entry first, then for every
        /// LjvCondicaoPagamentoLimiteLoja entry; Parcela and LjvOperacaoVendaCondPgto entries get
        /// no hook here. Each hook receives this service and the entry's change operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamento))
                ((LjvCondicaoPagamento)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamentoLimiteLoja))
                ((LjvCondicaoPagamentoLimiteLoja)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
        }
        
        /// <summary>
        /// Runs last in Submit, after OnSavedChanges and after the transaction scope has been
        /// disposed.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {}
        }

        /// <summary>
        /// Called by Submit after the scope is disposed, so work placed here runs outside the
        /// transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope is opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Called by Submit after keys are refreshed and mappings recorded, just before the scope
        /// is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {}

        /// <summary>
        /// Prunes the change set before anything else in Submit sees it. Example: one root Update
        /// plus two Parcela Inserts, none carrying association data, gives a new set with just the
        /// root entry, because the Parcela entries are set to None and filtered out.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool anyChange = false;

            // Only entries whose runtime class name is exactly LjvCondicaoPagamento and that carry
            // no association data are passed to the entity's own AdjustHierarchyForSaving; the
            // class name test leaves out derived types with other names, which the 'is' test alone
            // would accept.
            var listLjvCondicaoPagamento = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamento && e.Entity.GetType().Name == "LjvCondicaoPagamento" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var t in listLjvCondicaoPagamento)
                if (((LjvCondicaoPagamento)t.Entity).AdjustHierarchyForSaving(t, changeSet))
                    if(!anyChange) anyChange = true;
            
            // Matching Parcela entries are set to None, which removes them from the rebuilt set;
            // entries that already were None or that carry association data are left alone.
            var listLjvCondicaoPagamentoParcela = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamentoParcela && e.Entity.GetType().Name == "LjvCondicaoPagamentoParcela" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var t in listLjvCondicaoPagamentoParcela)
            {
                t.Operation = DomainOperation.None;
                if(!anyChange) anyChange = true;
            }
            
            // Same rule for LjvCondicaoPagamentoLimiteLoja entries: exact class name, a real
            // operation and no association data, then set to None.
            var listLjvCondicaoPagamentoLimiteLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamentoLimiteLoja && e.Entity.GetType().Name == "LjvCondicaoPagamentoLimiteLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var t in listLjvCondicaoPagamentoLimiteLoja)
            {
                t.Operation = DomainOperation.None;
                if(!anyChange) anyChange = true;
            }
            
            // Same rule for LjvOperacaoVendaCondPgto entries.
            var listLjvOperacaoVendaCondPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaCondPgto && e.Entity.GetType().Name == "LjvOperacaoVendaCondPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var t in listLjvOperacaoVendaCondPgto)
            {
                t.Operation = DomainOperation.None;
                if(!anyChange) anyChange = true;
            }
            

            // A new ChangeSet is built only when something changed, leaving out every entry whose
            // operation is None; otherwise the original set object is returned unchanged.
            if (anyChange)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Order of steps: prune, validate, capture keys, run OnSavingChanges, let base.Submit
        /// dispatch the entries and call PersistChangeSet, then on success refresh keys, record
        /// mappings and complete the scope. The scope is disposed whatever happens, and
        /// OnSavedChanges and SaveMedia run only when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The pruned set replaces the parameter and is stored for GetChangeSet, so every
                // later step, including base.Submit, sees only the kept entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Maps each entity instance to its key string as read before saving, so after
                // saving the temporary key can be paired with the one the database produced. Add
                // throws if the same instance appears twice in the set.
                Dictionary<object, object> listKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from the entity type; a type without any falls back
                        // to a property named EntityUniqueKey.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys 3 and 7 give "3:::7". A single
                        // null key value joins to an empty string and that entity is not recorded.
                        string entityKey = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!entityKey.IsNullOrEmpty())
                            listKeys.Add(entry.Entity, entityKey);
                    }
                }
                // Entity hooks run before base.Submit, so values they set are what the
                // Insert/Update/Delete methods and SaveChanges see.
                this.OnSavingChanges(changeSet);

                // The base class calls the Insert, Update and Delete methods of this class for
                // each entry and then PersistChangeSet, which opens the transaction scope and
                // saves.
                result = base.Submit(changeSet);

                // When the change set reports errors, no keys are refreshed, no mapping is
                // recorded and the scope is not completed, so disposing it in the finally block
                // rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // After an insert the entity re-reads its keys so the values generated by
                        // the database are the ones read next.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before saving get a mapping; the key is read
                        // again after RefreshKeys.
                        if (_controlKeyMapping && listKeys.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> keys = type.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            string entityKey = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // An insert maps the old key to the new one, for example TempValue "0"
                            // to RealValue "57"; a delete keeps its key as TempValue with a null
                            // RealValue; an update has the same string in both.
                            if (!entityKey.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = type.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey), TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)listKeys[entry.Entity] : entityKey) });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing the scope lets its disposal commit; no scope exists when the
                    // provider is SQLite.
                    if(!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the message and the inner
                // exception of the caught one; the finally block still runs first.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls back its transaction. The field
                // is reset so the next Submit starts without a scope.
                if(!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These two run only after a successful Submit, outside the transaction, on the pruned
            // change set.
            this.OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the per-entity methods. The scope opened here stays ambient
        /// while SaveChanges runs, and Submit completes or disposes it later.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // A new Required scope at ReadCommitted isolation is opened unless the context's
            // provider name is exactly "SQLite", in which case no scope is used.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            // Returns true whenever SaveChanges does not throw; a failure surfaces as a
            // DomainException.
            bool result = this.InvokeSaveChanges();
            return result;
        }
        
        

        /// <summary>
        /// Unfiltered: empty property name, value and search, so only the lookup's own hook can
        /// narrow the rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return this.GetLookUpLjvAdmCartao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters with the serialized search only; the property value is empty, so no extra field
        /// condition is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a string filter for LJV_ADM_CARTAO and projects the rows into LookUpLjvAdmCartao.
        /// The lookup methods below follow the same steps and differ in table, projection and hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // A given search is deserialized as sent; without one a new search is made for the EDM
            // entity LJV_ADM_CARTAO.
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" };

            // The entity name is overwritten even on a deserialized search, so field replacement
            // below resolves against this lookup type.
            entitySearch.EntityName = "LookUpLjvAdmCartao";

            // The value is deserialized only when both a property name and a serialized value are
            // given; otherwise it is null and no condition is added.
            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Appends Field, Operator and Value for the property, preceded by an "&&" condition
            // when the search already has expressions. A string containing "%", such as "VIS%",
            // gives Like; any other value, such as 3, gives ==.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With at least one expression, fields are mapped to data keys for the lookup type and
            // turned into a string expression over the alias "it", with its values added to the
            // parameter list.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpLjvAdmCartao));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            // With no expressions the filter is the literal "true", which keeps every row.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The filter runs on the table and each row is projected into the lookup type; the
            // query stays deferred until enumerated.
            IQueryable<LookUpLjvAdmCartao> result = this.DbContext.LJV_ADM_CARTAO.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvAdmCartao { DescAdmCartao = entity.DESC_ADM_CARTAO, IdAdmCartao = entity.ID_ADM_CARTAO, Inativo = entity.INATIVO });

            // The entity class may replace or narrow the query through the ref argument before it
            // is returned.
            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento.OnLookingUpLookUpLjvAdmCartao(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the payment-type lookup of the root entity.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoCondPgto> GetAllLookUpLjvTipoPgtoCondPgto()
        {
            return this.GetLookUpLjvTipoPgtoCondPgto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Search-only variant; no field condition is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoCondPgto> GetLookUpLjvTipoPgtoCondPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvTipoPgtoCondPgto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLjvAdmCartao, over LJV_TIPO_PGTO, projected into
        /// LookUpLjvTipoPgtoCondPgto and passed to the root entity's hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoCondPgto> GetLookUpLjvTipoPgtoCondPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "LJV_TIPO_PGTO" };

            entitySearch.EntityName = "LookUpLjvTipoPgtoCondPgto";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Like is chosen only for a string value containing "%".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpLjvTipoPgtoCondPgto));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Projects the payment-type id, description and inactive flag.
            IQueryable<LookUpLjvTipoPgtoCondPgto> result = this.DbContext.LJV_TIPO_PGTO.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvTipoPgtoCondPgto { LxIdTipoPgto = entity.LX_ID_TIPO_PGTO, DescTipoPgto = entity.DESC_TIPO_PGTO, Inativo = entity.INATIVO });

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento.OnLookingUpLookUpLjvTipoPgtoCondPgto(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the network-banner lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps over TBC_BANDEIRA_REDE; this lookup projects only the id and has no entity
        /// hook, so the filtered query is returned as built.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "TBC_BANDEIRA_REDE" };

            entitySearch.EntityName = "LookUpTbcBandeiraRede";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpTbcBandeiraRede));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Only IdBandeiraRede is filled; other members keep their defaults.
            IQueryable<LookUpTbcBandeiraRede> result = this.DbContext.TBC_BANDEIRA_REDE.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcBandeiraRede { IdBandeiraRede = entity.ID_BANDEIRA_REDE });

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the economic-group filter lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGpeconFiltro> GetAllLookUpGpeconFiltro()
        {
            return this.GetLookUpGpeconFiltro(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGpeconFiltro> GetLookUpGpeconFiltroByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGpeconFiltro(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps over TBC_GRUPO_ECONOMICO, also reading the parent group id through the
        /// GPECON_SUPERIOR navigation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGpeconFiltro> GetLookUpGpeconFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            entitySearch.EntityName = "LookUpGpeconFiltro";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpGpeconFiltro));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // IdGpeconSuperior reads through a navigation property, so a row without a parent
            // depends on how the provider handles the missing join.
            IQueryable<LookUpGpeconFiltro> result = this.DbContext.TBC_GRUPO_ECONOMICO.Where(expression, parameters.ToArray()).Select(entity => new LookUpGpeconFiltro { IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, IdGpeconSuperior = entity.GPECON_SUPERIOR.ID_GPECON });
            
            // When the lookup is for IdGpeconSuperior, rows are cut down to the parent id alone
            // and made distinct. Example: five groups under two parents give two rows with
            // IdGpecon null and an empty description.
            if(propertyName.InList(new[] { "IdGpeconSuperior" }))
            {
                result = result.Select(r => new LookUpGpeconFiltro{IdGpecon = null, DescGrupoEconomico = "", IdGpeconSuperior = r.IdGpeconSuperior }).Distinct();
            }

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento.OnLookingUpLookUpGpeconFiltro(ref result, propertyName, entitySearch);

            return result;
        }
        
        [Ignore]
        public IQueryable<LookUpLjvAdmCartaoParcela> GetAllLookUpLjvAdmCartaoParcela()
        {
            return this.GetLookUpLjvAdmCartaoParcela(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvAdmCartaoParcela> GetLookUpLjvAdmCartaoParcelaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartaoParcela(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same LJV_ADM_CARTAO table as GetLookUpLjvAdmCartao but projects into
        /// LookUpLjvAdmCartaoParcela and passes the query to the Parcela entity's hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvAdmCartaoParcela> GetLookUpLjvAdmCartaoParcela(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" };

            entitySearch.EntityName = "LookUpLjvAdmCartaoParcela";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Same condition building as the other lookups; the existing search's expressions are
            // joined with "&&".
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpLjvAdmCartaoParcela));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Projects id, description and inactive flag, the same columns as the root-level card
            // lookup.
            IQueryable<LookUpLjvAdmCartaoParcela> result = this.DbContext.LJV_ADM_CARTAO.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvAdmCartaoParcela { IdAdmCartao = entity.ID_ADM_CARTAO, DescAdmCartao = entity.DESC_ADM_CARTAO, Inativo = entity.INATIVO });

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela.OnLookingUpLookUpLjvAdmCartaoParcela(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the payment-type lookup used by Parcela.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoParcela> GetAllLookUpLjvTipoPgtoParcela()
        {
            return this.GetLookUpLjvTipoPgtoParcela(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoParcela> GetLookUpLjvTipoPgtoParcelaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvTipoPgtoParcela(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps over LJV_TIPO_PGTO, projected into LookUpLjvTipoPgtoParcela and passed to the
        /// Parcela entity's hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgtoParcela> GetLookUpLjvTipoPgtoParcela(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "LJV_TIPO_PGTO" };

            entitySearch.EntityName = "LookUpLjvTipoPgtoParcela";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpLjvTipoPgtoParcela));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Projects the same three columns as the root-level payment-type lookup.
            IQueryable<LookUpLjvTipoPgtoParcela> result = this.DbContext.LJV_TIPO_PGTO.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvTipoPgtoParcela { LxIdTipoPgto = entity.LX_ID_TIPO_PGTO, DescTipoPgto = entity.DESC_TIPO_PGTO, Inativo = entity.INATIVO });

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela.OnLookingUpLookUpLjvTipoPgtoParcela(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the store lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps over LJV_LOJA, reading the banner id and economic-group id through navigation
        /// properties, with the query passed to the LimiteLoja entity's hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "LJV_LOJA" };

            entitySearch.EntityName = "LookUpLjvLoja";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpLjvLoja));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Each store row carries code, description, id, inactive flag and the ids reached
            // through TBC_BANDEIRA_REDE and TBC_GRUPO_ECONOMICO.
            IQueryable<LookUpLjvLoja> result = this.DbContext.LJV_LOJA.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdLoja = entity.ID_LOJA, Inativo = entity.INATIVO, IdGpeconLoj = entity.TBC_GRUPO_ECONOMICO.ID_GPECON });
            
            // When the lookup is for IdBandeiraRede, every other member is blanked and rows are
            // made distinct, so stores sharing one banner collapse into one row.
            if(propertyName.InList(new[] { "IdBandeiraRede" }))
            {
                result = result.Select(r => new LookUpLjvLoja{CodLoja = "", DescLoja = "", IdBandeiraRede = r.IdBandeiraRede, IdLoja = 0, Inativo = false, IdGpeconLoj = 0 }).Distinct();
            }

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja.OnLookingUpLookUpLjvLoja(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Unfiltered variant for the economic-group lookup used by LimiteLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps over TBC_GRUPO_ECONOMICO, projecting id and description only, with the query
        /// passed to the LimiteLoja entity's hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> listEntitySearch = new List<EntitySearch>();
                listEntitySearch.Add(entitySearch);
                List<EntitySearch> listEntitySearchPatched = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LookUpTbcGrupoEconomico));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchPatched, ref expression, parameters, string.Empty, "it", 0);
            }
            
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpTbcGrupoEconomico> result = this.DbContext.TBC_GRUPO_ECONOMICO.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO });

            global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja.OnLookingUpLookUpTbcGrupoEconomico(ref result, propertyName, entitySearch);

            return result;
        }
        
        /// <summary>
        /// Delegates to GetLookUpLjvOperacaoVenda with every filter argument empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvOperacaoVenda> GetAllLookUpLjvOperacaoVenda()
        {
            return this.GetLookUpLjvOperacaoVenda(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Delegates to GetLookUpLjvOperacaoVenda with the search and no property value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvOperacaoVenda> GetLookUpLjvOperacaoVendaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvOperacaoVenda(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Passes the shared context to EntityFilterHelper, creating the context if needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
		
        /// <summary>
        /// Serializes the result of GetMetaDataObject to a string; removeParentComposition keeps
        /// its default of false, so child names carry the ParentComposition suffix.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
		
        /// <summary>
        /// Each entity whose full type name matches adds one entry. The root name adds all four
        /// entries (root and three children); a child name adds only that child's entry, and any
        /// other name gives an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

            // The root entry has no parent and uses the names of the root clear, paged-query and
            // counting methods.
            if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento" }))
            {
                entities.Add(new BeltaroEntityReferenceInfo
                             {
                                 ClassName = "LjvCondicaoPagamento",
                                 NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento",
                                 HasQuickSearch = false,
                                 ParentClassName = null,
                                 DisplayName = "LjvCondicaoPagamento",
                                 ClearMethodName = "ClearLjvCondicaoPagamento",
                                 QueryMethodName = "GetPagedLjvCondicaoPagamento",
                                 CountingMethodName = "GetLjvCondicaoPagamentoCounting",
                                 EdmEntityName = typeof(LjvCondicaoPagamento).GetFunctionalPointOfType("EdmEntityName"),
                                 Properties = typeof(LjvCondicaoPagamento).GetFunctionalPoints(false, forceAll)
                             });
            }
            // With removeParentComposition false, names get the suffix: ClassName
            // LjvCondicaoPagamentoParcelaParentComposition and CountingMethodName
            // GetLjvCondicaoPagamentoParcelaParentCompositionCounting. With it true,
            // ClearMethodName is ClearLjvCondicaoPagamentoParcela. Properties come from
            // Type.GetType on the same possibly suffixed name.
            if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela" }))
            {
                entities.Add(new BeltaroEntityReferenceInfo
                             {
                                 ClassName = "LjvCondicaoPagamentoParcela" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento",
                                 HasQuickSearch = false,
                                 ParentClassName = "LjvCondicaoPagamento",
                                 DisplayName = "Parcela",
                                 ClearMethodName = "ClearLjvCondicaoPagamentoParcela" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 QueryMethodName = "GetPagedLjvCondicaoPagamentoParcela" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 CountingMethodName = "GetLjvCondicaoPagamentoParcela" + (!removeParentComposition ? "ParentComposition" : string.Empty) + "Counting",
                                 EdmEntityName = typeof(LjvCondicaoPagamentoParcela).GetFunctionalPointOfType("EdmEntityName"),
                                 Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela" + (!removeParentComposition ? "ParentComposition" : string.Empty)).GetFunctionalPoints(false, forceAll)
                             });
            }
            // Same naming rule for LjvCondicaoPagamentoLimiteLoja, with the root as parent.
            if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja" }))
            {
                entities.Add(new BeltaroEntityReferenceInfo
                             {
                                 ClassName = "LjvCondicaoPagamentoLimiteLoja" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento",
                                 HasQuickSearch = false,
                                 ParentClassName = "LjvCondicaoPagamento",
                                 DisplayName = "Condição Específica de Pagamento Loja",
                                 ClearMethodName = "ClearLjvCondicaoPagamentoLimiteLoja" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 QueryMethodName = "GetPagedLjvCondicaoPagamentoLimiteLoja" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 CountingMethodName = "GetLjvCondicaoPagamentoLimiteLoja" + (!removeParentComposition ? "ParentComposition" : string.Empty) + "Counting",
                                 EdmEntityName = typeof(LjvCondicaoPagamentoLimiteLoja).GetFunctionalPointOfType("EdmEntityName"),
                                 Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja" + (!removeParentComposition ? "ParentComposition" : string.Empty)).GetFunctionalPoints(false, forceAll)
                             });
            }
            // Same naming rule for LjvOperacaoVendaCondPgto, with the root as parent.
            if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvOperacaoVendaCondPgto" }))
            {
                entities.Add(new BeltaroEntityReferenceInfo
                             {
                                 ClassName = "LjvOperacaoVendaCondPgto" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento",
                                 HasQuickSearch = false,
                                 ParentClassName = "LjvCondicaoPagamento",
                                 DisplayName = "Operação de Venda",
                                 ClearMethodName = "ClearLjvOperacaoVendaCondPgto" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 QueryMethodName = "GetPagedLjvOperacaoVendaCondPgto" + (!removeParentComposition ? "ParentComposition" : string.Empty),
                                 CountingMethodName = "GetLjvOperacaoVendaCondPgto" + (!removeParentComposition ? "ParentComposition" : string.Empty) + "Counting",
                                 EdmEntityName = typeof(LjvOperacaoVendaCondPgto).GetFunctionalPointOfType("EdmEntityName"),
                                 Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvOperacaoVendaCondPgto" + (!removeParentComposition ? "ParentComposition" : string.Empty)).GetFunctionalPoints(false, forceAll)
                             });
            }

            return entities;
        }

        /// <summary>
        /// Returns a pair: the registration name, then the text of the matching embedded resource
        /// read from this assembly; the erp flag picks which pair.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
            {
                return new string[] { "OperacionalLojaApoio_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaApoio_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pair shape as GetClientDomains, for the client service script of this domain.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if(erp)
            {
                return new string[] { "OperacionalLojaApoio_CondicaoPagamentoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.CondicaoPagamentoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaApoio_condicaoPagamentoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.condicaoPagamentoService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
            {
            }
            else
            {
            }
            return new string[] {};
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if(erp)
            {
            }
            else
            {
            }
            return new string[] {};
        }

        // get custom methods
        [Ignore]
        public IEnumerable<LjvCondicaoPagamento> ClearLjvCondicaoPagamento()
        {
            // Returns one blank root built with the false argument, whose three child lists each
            // hold one new child. The unsuffixed ClearMethodName values in GetMetaDataObject name
            // these Clear methods.
            List<LjvCondicaoPagamento> entity = new List<LjvCondicaoPagamento>();
            entity.Add(new LjvCondicaoPagamento(false));
            entity[0].LjvCondicaoPagamentoParcelaList = new List<LjvCondicaoPagamentoParcela>();
            entity[0].LjvCondicaoPagamentoParcelaList.Add(new LjvCondicaoPagamentoParcela());
            entity[0].LjvCondicaoPagamentoLimiteLojaList = new List<LjvCondicaoPagamentoLimiteLoja>();
            entity[0].LjvCondicaoPagamentoLimiteLojaList.Add(new LjvCondicaoPagamentoLimiteLoja());
            entity[0].LjvOperacaoVendaCondPgtoList = new List<LjvOperacaoVendaCondPgto>();
            entity[0].LjvOperacaoVendaCondPgtoList.Add(new LjvOperacaoVendaCondPgto());
            return entity; 
        }
		
        /// <summary>
        /// One new Parcela with no parent set.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvCondicaoPagamentoParcela> ClearLjvCondicaoPagamentoParcela()
        {
            List<LjvCondicaoPagamentoParcela> entity = new List<LjvCondicaoPagamentoParcela>();
            entity.Add(new LjvCondicaoPagamentoParcela());
            return entity; 
        }
		
        /// <summary>
        /// One new LimiteLoja with no parent set.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvCondicaoPagamentoLimiteLoja> ClearLjvCondicaoPagamentoLimiteLoja()
        {
            List<LjvCondicaoPagamentoLimiteLoja> entity = new List<LjvCondicaoPagamentoLimiteLoja>();
            entity.Add(new LjvCondicaoPagamentoLimiteLoja());
            return entity; 
        }
		
        /// <summary>
        /// One new LjvOperacaoVendaCondPgto with no parent set.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvOperacaoVendaCondPgto> ClearLjvOperacaoVendaCondPgto()
        {
            List<LjvOperacaoVendaCondPgto> entity = new List<LjvOperacaoVendaCondPgto>();
            entity.Add(new LjvOperacaoVendaCondPgto());
            return entity; 
        }

        /// <summary>
        /// Builds "Entity|Field" entries for fields whose filtering is turned off. Two root entries
        /// are always present; the rest come from the context's filtering-disabled list for each of
        /// the four tables.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilterFields = new List<string>();
            // These two use the same field names that SetLjvCondicaoPagamentoBusinessFilter looks
            // for.
            excludedFilterFields.Add(nameof(LjvCondicaoPagamento) + "|IsDeleting");
            excludedFilterFields.Add(nameof(LjvCondicaoPagamento) + "|false");
            // The context may be created here. An empty array skips the whole block of checks for
            // this table.
            string[] edmFields = this.GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO");
            if (edmFields.Length > 0)
            {
                // Each listed column adds two entries, the property form and the column form.
                // Example: a list holding LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO adds
                // LjvCondicaoPagamento|ValorMinimo and
                // LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO.
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|CodigoCondPagto");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DataAtivar");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DataCriacao");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DataDesativar");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DescCondicaoPgto");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DiasEntreParcelas");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DiasVencimento");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|DiaVencimentoFixo");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|IdCondicaoPagamento");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ParcelasMaximo");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ParcelasMinimo");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ParcelasSugestao");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|PorcDescontoTotal");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ToleranciaPorcentagem");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ToleranciaVencimento");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ValorMaximo");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO");
                }
                if (edmFields.Contains("LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamento|ValorMinimo");
                    excludedFilterFields.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO");
                }
            }
            // Same two-entry rule for the Parcela table, with column names qualified by
            // LJV_CONDICAO_PAGAMENTO_PARCELA.
            string[] edmFieldsLjvCondicaoPagamentoParcela = this.GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO_PARCELA");
            if (edmFieldsLjvCondicaoPagamentoParcela.Length > 0)
            {
                if (edmFieldsLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|DiasDaData");
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA");
                }
                if (edmFieldsLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|IdCondicaoPagamentoParcela");
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA");
                }
                if (edmFieldsLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|Parcela");
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA");
                }
                if (edmFieldsLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|Porcentagem");
                    excludedFilterFields.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM");
                }
            }
            // Same two-entry rule for the LimiteLoja table.
            string[] edmFieldsLjvCondicaoPagamentoLimiteLoja = this.GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA");
            if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Length > 0)
            {
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|IdLjvCondicaoPagamentoLimiteLoja");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA");
                }
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|Inativo");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO");
                }
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|ParcelasMaximo");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO");
                }
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|ParcelasMinimo");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO");
                }
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|ValorMaximo");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO");
                }
                if (edmFieldsLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO"))
                {
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|ValorMinimo");
                    excludedFilterFields.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO");
                }
            }
            // Same two-entry rule for the LjvOperacaoVendaCondPgto table, which has two columns
            // that can be listed.
            string[] edmFieldsLjvOperacaoVendaCondPgto = this.GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_COND_PGTO");
            if (edmFieldsLjvOperacaoVendaCondPgto.Length > 0)
            {
                if (edmFieldsLjvOperacaoVendaCondPgto.Contains("LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO"))
                {
                    excludedFilterFields.Add("LjvOperacaoVendaCondPgto|IdLjvOperacaoVendaCondPgto");
                    excludedFilterFields.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO");
                }
                if (edmFieldsLjvOperacaoVendaCondPgto.Contains("LJV_OPERACAO_VENDA_COND_PGTO.INATIVO"))
                {
                    excludedFilterFields.Add("LjvOperacaoVendaCondPgto|Inativo");
                    excludedFilterFields.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.INATIVO");
                }
            }
            // Entries are in the order added; a column listed twice is added twice.
            return excludedFilterFields;
        }
		
        /// <summary>
        /// Stores the search definition in the web cache under the Guid's string form, so the
        /// ByEntitySearchId methods can run it later by id.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
		
        /// <summary>
        /// Removes the cached definition; later lookups by this id then get null as their
        /// definition.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
		
        /// <summary>
        /// Reads the cached definition by id; a missing or non-string entry becomes null through
        /// the 'as' cast and is passed on as is.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoByEntitySearch(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoParcelaByEntitySearch(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvOperacaoVendaCondPgtoByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Same cache read as the methods above, but the query runs through the NoAssociations
        /// variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(searchDefinition, "");
        }
		
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Turns the example entity into a search list, serializes it and runs it through the
        /// normal search path.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByExample(LjvCondicaoPagamento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoByEntitySearch(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByExample(LjvCondicaoPagamentoParcela entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoParcelaByEntitySearch(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByExample(LjvCondicaoPagamentoLimiteLoja entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExample(LjvOperacaoVendaCondPgto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvOperacaoVendaCondPgtoByEntitySearch(serializedEntitySearch, "");
        }
		
        /// <summary>
        /// Same conversion as the ByExample methods, run through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByExampleNoAssociations(LjvCondicaoPagamento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByExampleNoAssociations(LjvCondicaoPagamentoParcela entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByExampleNoAssociations(LjvCondicaoPagamentoLimiteLoja entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
		
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExampleNoAssociations(LjvOperacaoVendaCondPgto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds one IdCondicaoPagamento == id condition, serializes it and takes the first row of
        /// the NoAssociations search; null when no row matches.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamento GetLjvCondicaoPagamentoByKey(Int32 idCondicaoPagamento)
        {
            List<EntitySearch> listSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCondicaoPagamento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamento));
            listSearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch); 
            // The cast after Select keeps the element type; FirstOrDefault makes the query run
            // here.
            return this.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch,"").Select(r => (LjvCondicaoPagamento)r).FirstOrDefault();
        }
		
        /// <summary>
        /// Same key search on IdCondicaoPagamentoParcela.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamentoParcela GetLjvCondicaoPagamentoParcelaByKey(Int32 idCondicaoPagamentoParcela)
        {
            List<EntitySearch> listSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCondicaoPagamentoParcela");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamentoParcela"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamentoParcela));
            listSearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch); 
            return this.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch,"").Select(r => (LjvCondicaoPagamentoParcela)r).FirstOrDefault();
        }
		
        /// <summary>
        /// Same key search on IdLjvCondicaoPagamentoLimiteLoja.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamentoLimiteLoja GetLjvCondicaoPagamentoLimiteLojaByKey(Int32 idLjvCondicaoPagamentoLimiteLoja)
        {
            List<EntitySearch> listSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCondicaoPagamentoLimiteLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvCondicaoPagamentoLimiteLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvCondicaoPagamentoLimiteLoja));
            listSearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch); 
            return this.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(serializedEntitySearch,"").Select(r => (LjvCondicaoPagamentoLimiteLoja)r).FirstOrDefault();
        }
		
        /// <summary>
        /// Same key search on IdLjvOperacaoVendaCondPgto.
        /// </summary>
        [Ignore]
        public LjvOperacaoVendaCondPgto GetLjvOperacaoVendaCondPgtoByKey(Int32 idLjvOperacaoVendaCondPgto)
        {
            List<EntitySearch> listSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvOperacaoVendaCondPgto");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvOperacaoVendaCondPgto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvOperacaoVendaCondPgto));
            listSearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listSearch); 
            return this.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serializedEntitySearch,"").Select(r => (LjvOperacaoVendaCondPgto)r).FirstOrDefault();
        }


        /// <summary>
        /// Applies IsDeleting conditions from root searches as LINQ filters on the query passed by
        /// ref. Example: Field IsDeleting, Operator ==, Value true adds Where(r =&gt; r.IsDeleting
        /// == true).
        /// </summary>
        [Ignore]
        private void SetLjvCondicaoPagamentoBusinessFilter(ref IQueryable<LjvCondicaoPagamento> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach(var entity in entitySearchList.Where(e => e.EntityName == nameof(LjvCondicaoPagamento)))
                {
                    // Looks only at Field expressions named IsDeleting or false, the two names
                    // also listed by GetExcludedFilters.
                    foreach (var item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IsDeleting" || e.Value.ToString() == "false")))
                    {
                        int index;
                        index = entity.Expressions.IndexOf(item);
                        // The Operator and Value must directly follow the Field; otherwise the
                        // expression is skipped. IndexOf finds the first occurrence of this
                        // expression object.
                        if (index + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                            {
                                string CriteriaField = entity.Expressions[index + 1].Value.ToString();
                                object CriteriaValue = entity.Expressions[index + 2].Value;

                                // A null or empty value adds no filter.
                                if (CriteriaValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only == and != are handled; any other operator adds nothing. The
                                // value is cast to bool?, so it must be a boolean or null.
                                switch (CriteriaField)
                                {
                                    case "==":
                                        bool? tmpIsDeleting1 = (bool?)CriteriaValue;
                                        query = query.Where(r => r.IsDeleting == tmpIsDeleting1);
                                        break;
                                    case "!=":
                                        bool? tmpIsDeleting2 = (bool?)CriteriaValue;
                                        query = query.Where(r => r.IsDeleting != tmpIsDeleting2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Root update: applies the entity to the context with no original values.
        /// </summary>
        [LjvCondicaoPagamentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCondicaoPagamento(LjvCondicaoPagamento entity)
        {
            // The manual check runs when the instance is not yet marked secure and the framework
            // is not running this very method as its current operation: no authorization context,
            // no operation, or an operation with another name, as when base.Submit dispatches an
            // entry.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // After one successful check every later method on this instance skips the check.
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Root insert; same authorization rule, then ApplyChanges with Insert.
        /// </summary>
        [LjvCondicaoPagamentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCondicaoPagamento(LjvCondicaoPagamento entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Root delete; same authorization rule, then ApplyChanges with Delete.
        /// </summary>
        [LjvCondicaoPagamentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCondicaoPagamento(LjvCondicaoPagamento entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Child update; same authorization rule, with the parent passed to ApplyChanges.
        /// </summary>
        [LjvCondicaoPagamentoParcelaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            // Skipped when the parent is being deleted in the same change set; applied when there
            // is no parent or no change set, as when called outside Submit.
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvCondicaoPagamento);
            }
        }
        
        /// <summary>
        /// Child insert with the same parent-delete skip.
        /// </summary>
        [LjvCondicaoPagamentoParcelaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvCondicaoPagamento);
            }
        }

        /// <summary>
        /// Child delete; when the parent is deleted in the same change set this entry is not
        /// applied here.
        /// </summary>
        [LjvCondicaoPagamentoParcelaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvCondicaoPagamento);
            }
        }

        /// <summary>
        /// LimiteLoja update; same authorization and parent-delete rules as Parcela.
        /// </summary>
        [LjvCondicaoPagamentoLimiteLojaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoLimiteLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvCondicaoPagamento);
            }
        }
        
        /// <summary>
        /// LimiteLoja insert; same rules.
        /// </summary>
        [LjvCondicaoPagamentoLimiteLojaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoLimiteLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvCondicaoPagamento);
            }
        }

        /// <summary>
        /// LimiteLoja delete; same rules.
        /// </summary>
        [LjvCondicaoPagamentoLimiteLojaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvCondicaoPagamentoLimiteLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvCondicaoPagamento);
            }
        }

        /// <summary>
        /// LjvOperacaoVendaCondPgto update; same authorization and parent-delete rules.
        /// </summary>
        [LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvCondicaoPagamento);
            }
        }
        
        /// <summary>
        /// LjvOperacaoVendaCondPgto insert; same rules.
        /// </summary>
        [LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvCondicaoPagamento);
            }
        }

        /// <summary>
        /// LjvOperacaoVendaCondPgto delete; same rules.
        /// </summary>
        [LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name))
            {
                AuthorizationResult authorization = new LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }
            if (entity.LjvCondicaoPagamento.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvCondicaoPagamento) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvCondicaoPagamento);
            }
        }
    }
}
