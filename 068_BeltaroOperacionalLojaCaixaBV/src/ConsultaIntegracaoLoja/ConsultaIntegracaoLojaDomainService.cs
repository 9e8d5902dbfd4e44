/*
 * Exposes store-integration control records (LjvCtrl with child LjvCtrlConferencia) and five
 * lookup lists through a WCF RIA Services domain service that uses a lazily created Entity
 * Framework context. Reads build a filter string from a serialized EntitySearch, which can be
 * narrowed by one property condition, and return deferred IQueryable results. The by-example,
 * by-key and cached-search-id entry points all turn into a serialized search that is passed to the
 * by-search query methods. Writes enter through SaveEntities or SubmitData, which wrap entries in
 * a ChangeSet and call Submit. Submit prunes the set and lets the base class dispatch each entry
 * to the Insert, Update or Delete methods; PersistChangeSet then saves inside a ReadCommitted
 * TransactionScope (none for SQLite), which Submit completes only when no entry has errors. The
 * context, IsSecure, the current change set, the key mappings and the transaction scope live in
 * instance fields and are read across these calls.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using ObjectExtension = Beltaro.Tools.ObjectExtension;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
{
    #region ConsultaIntegracaoLojaDomainService
    /// <summary>
    /// Classe de Domínio para o processo: ConsultaIntegracaoLojaDomainService
    /// </summary>    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaIntegracaoLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaIntegracaoLojaDomainService : DomainService, IDataServiceContext
    {

        #region Properties

        /// <summary>
        /// Set by Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied at most once per instance, even when
        /// SubmitData calls Initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor only when the DbContext getter creates the
        /// context itself. It is not used when a context is supplied through a constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their own authorization check.
        /// Those methods set it after their first successful check, and nothing in this class
        /// resets it, so later operations on the same instance are not checked again.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers passed both to the lazily created context and to the security helper
        /// when it reads the current IdBeltaro and IdGpecon.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Static, so once resolved, one helper instance is shared by every instance of this
        /// service in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Resolves the helper lazily by name through ImplementationHelper. Any exception during
        /// resolution is swallowed and the field stays null, so the next access tries again.
        /// Callers must accept a null result, which CurrentIdBeltaro and CurrentIdGpEcon turn into
        /// 0.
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
        /// Computed only inside the DbContext getter, at the moment it creates the context. It
        /// therefore reads false before the first access to DbContext, and it stays false when the
        /// context was handed in through a constructor.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private BeltaroOperacional _dbContext;
        /// <summary>
        /// The context is created on first access instead of in the constructor. A context passed
        /// to a constructor is used as it is, without the timeout or the Gpecon flag that this
        /// getter sets.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {

                    // Builds the context from the stored connection string and headers, then sets
                    // a 180-second command timeout on its underlying ObjectContext. Worked cases
                    // for the flag below: IdGpecon 3 and IdBeltaro 1 give true whether or not the
                    // user is multi-Gpecon; IdGpecon 1 equal to IdBeltaro 1 gives true only for a
                    // user who is not multi-Gpecon; IdGpecon 0 always gives false.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or the Gpecon differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroOperacional model
        /// type, which is read through reflection on that type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this goes through DbContext, so it creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Every constructor chains to the three-argument one. None of them creates a context; that
        /// is left to the DbContext getter unless a context is supplied.
        /// </summary>
        public ConsultaIntegracaoLojaDomainService() :
            this(string.Empty, null, null)
        { }

        public ConsultaIntegracaoLojaDomainService(string connectionString) :
            this(connectionString, null, null)
        { }

        public ConsultaIntegracaoLojaDomainService(Dictionary<string, string> headers) :
            this(string.Empty, null, headers)
        { }

        /// <summary>
        /// The supplied context is kept as the service's context, and Dispose disposes it together
        /// with the service.
        /// </summary>
        public ConsultaIntegracaoLojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
            this(string.Empty, dataContext, headers)
        { }

        public ConsultaIntegracaoLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region Methods


        private bool[] _trueMetaCondition = new[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the temporary-to-stored key pairs from the last SaveEntities call. SaveEntities
        /// returns this same list instance and clears it on its next call, so a caller that keeps
        /// the result must copy it first.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Set by Submit to the change set after AdjustHierarchyForSaving has pruned it, and
        /// returned by GetChangeSet. It is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It is null outside a submit and is always null for the SQLite provider.
        /// </summary>
        private TransactionScope transactionScope = null;


        /// <summary>
        /// Convenience overload that always turns key mapping on.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no entries; in that case it skips
        /// initialization and leaves the previous mappings untouched. Otherwise it clears the
        /// mappings, turns key mapping on only for this Submit, and returns the pairs that Submit
        /// collected.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Submit reads _controlKeyMapping, so the flag must be set before this call. It is
            // switched off right after, which means Submit calls that arrive by other paths record
            // no mappings.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion


        #region QueryMethods


        /// <summary>
        /// O objetivo do método é executar uma query "select count(1)" que retorna a quantidade de registros.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            // Runs Count on the query provider, so for an Entity Framework query the count is
            // computed by the database instead of by loading rows.
            return query.Count();
        }
        #endregion

        #region Custom methods

        #region Services

        /// <summary>
        /// Runs only the first time it is called on an instance. Later calls, including those from
        /// SubmitData with a different context, change nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The Insert, Update and Delete methods treat a null AuthorizationContext as a
                // call from outside the framework pipeline, so this assignment decides whether
                // they run their own check. The next line reads DbContext, which creates the
                // context if needed, and turns off proxy creation so queries return plain entity
                // instances instead of generated proxy subclasses.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns null before the first Submit; after that it returns the pruned set from the
            // most recent Submit.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; with no context it still returns true. Any
        /// failure from SaveChanges is rethrown as a DomainException whose message is built by
        /// GetCompleteMessage with the "Fail by saving data:" prefix. As written it never returns
        /// false.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or supplied to a constructor. This
        /// happens only on explicit disposal (disposing true) and not during finalization.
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

        #endregion

        #region IDataServiceContext methods

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Exposes the context and creates it if it does not exist yet. PersistChangeSet and
            // the metadata helpers reach the context through this method.
            return this.DbContext;
        }

        /// <summary>
        /// Stages one entity change directly on the context. It uses no ChangeSet, no authorization
        /// check and no save, so SaveCustomChanges must be called afterward to write the change.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            (changedEntity as Entity).ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved, and also when the helper
        /// returns null for this connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Uses the same fallback as CurrentIdBeltaro, returning 0 when the helper is missing or
        /// gives null, but identifies the request by the headers alone.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }


        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single change becomes entry id 0 with HasMemberChanges set. The operation is
            // converted by name through Enum.Parse, so the ChangeOperation name must also exist in
            // DomainOperation, or Parse throws ArgumentException before anything is submitted.
            var entries = new List<ChangeSetEntry>() { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context the parameterless Initialize is used. With a context,
            // Initialize(context) has an effect only if the instance has not been initialized yet.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Goes through the full Submit pipeline: pruning, authorization, dispatch to the
            // Insert, Update or Delete method, and a transactional save.
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns here, before any initialization and without calling Submit.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes become entries 0, 1 and 2. All
                // of them go into one ChangeSet and are therefore saved by a single
                // PersistChangeSet call.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Writes changes staged by AddCustomChanges. Unlike PersistChangeSet, this path
            // creates no TransactionScope.
            this.InvokeSaveChanges();
        }

        #endregion

        #region Submit methods

        /// <summary>
        /// If this returned false, Submit would return false before capturing keys or saving
        /// anything. As written it accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called after the key capture and before base.Submit, so any change made here is part of
        /// what gets saved.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called after the transaction scope has been disposed. It loops over the entries but does
        /// nothing with them.
        /// </summary>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
            {

            }
        }



        /// <summary>
        /// Called after the scope has been disposed and only when Submit threw nothing. It also
        /// runs when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope has been created, so work done here joins
        /// that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when no entry has errors, just before the scope is completed, so work done
        /// here still runs inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Reshapes the change set before the framework sees it. It returns the original instance
        /// when nothing changed, and otherwise a new set without the entries that were set to None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;
            // Only entries whose runtime type name is exactly LjvCtrl and that carry no
            // association maps are handed to LjvCtrl.AdjustHierarchyForSaving, which reports
            // whether it changed anything. Derived types with another name are not selected.
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCtrl && e.Entity.GetType().Name == "LjvCtrl" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changeSetEntry in changeSetEntries)
            {
                if ((changeSetEntry.Entity as LjvCtrl).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    if (!changed)
                        changed = true;
                }
            }

            // Every LjvCtrlConferencia entry that has an operation and no association maps is set
            // to None. The filter below then drops it, so such entries are never dispatched to the
            // LjvCtrlConferencia Insert, Update or Delete methods.
            var changeSetEntries1 = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCtrlConferencia && e.Entity.GetType().Name == "LjvCtrlConferencia" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changeSetEntry1 in changeSetEntries1)
            {
                changeSetEntry1.Operation = DomainOperation.None;
                if (!changed)
                    changed = true;
            }


            // Example: entries [LjvCtrl Update, LjvCtrlConferencia Insert], both without
            // associations. The Conferencia entry becomes None, changed is true, and the new set
            // holds only the LjvCtrl entry.
            if (changed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }


        /// <summary>
        /// Order of work: prune the set, run the validation hook, capture pre-save keys, run the
        /// saving hook, then base.Submit (which calls PersistChangeSet). If no entry has errors, it
        /// refreshes inserted keys, builds the mappings, runs the transacted hook and completes the
        /// scope. The scope is always disposed, and the saved hook and SaveMedia run last.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitCompleted = false;
            try
            {
                // From here on the pruned set replaces the argument, and GetChangeSet returns it.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                //Faz um controle para tratar de forma genérica a troca de chaves temporárias.
                Dictionary<object, object> keyMapping = new Dictionary<object, object>();
                // Before saving, records each entity's key as a string, indexed by the entity
                // instance, because inserts get their stored key only after saving. Key properties
                // come from GetKeyProperties, and an entity with none uses EntityUniqueKey.
                // Composite keys are joined with ":::", so keys 5 and 7 give "5:::7".
                // Dictionary.Add throws if the same instance appears twice, and that error
                // surfaces as a DomainException.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        String value = String.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));

                        // An empty joined value is not recorded, so that entity gets no mapping
                        // after saving.
                        if (!value.IsNullOrEmpty())
                            keyMapping.Add(entry.Entity, value);
                    }
                }


                this.OnSavingChanges(changeSet);

                // The base Submit authorizes and validates the set, calls the matching Insert,
                // Update or Delete method for each entry, and then calls PersistChangeSet, which
                // opens the scope and saves.
                submitCompleted = base.Submit(changeSet);



                // When any entry has errors, the scope is not completed, so disposing it in the
                // finally block rolls the transaction back. No key mappings are produced in that
                // case.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys through RefreshKeys so that the
                        // generated values are the ones read below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();

                        if (_controlKeyMapping && keyMapping.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            // The key is read again with the same rules as before the save, so the
                            // before and after strings can be compared position by position.
                            var keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            String value = String.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));

                            if (!value.IsNullOrEmpty())
                            {

                                // Examples: an inserted row captured as "-1" and saved with key 42
                                // gives TempValue "-1" and RealValue "42". An updated row with key
                                // 42 gives "42" for both. A deleted row gives TempValue "42" and
                                // RealValue null.
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMapping[entry.Entity].ToString() : value
                                });

                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the scope to commit, and the commit happens when it is
                    // disposed in the finally block. With SQLite there is no scope, and the save
                    // done in PersistChangeSet stands on its own.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }

            }
            catch (Exception exc)
            {
                // Any failure, including one from the hooks or the key capture, is rethrown as a
                // DomainException that carries the original message and the original's inner
                // exception.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Disposing an uncompleted scope rolls back. Resetting the field means the next
                // Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing was thrown, after the transaction has already ended.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            // The result comes from base.Submit. The early return above gives false when the
            // validation hook rejects the set.
            return submitCompleted;
        }

        /// <summary>
        /// Called by base.Submit after the entries have been applied to the context. The provider
        /// named "SQLite" gets no scope. Any other provider gets a Required scope with
        /// ReadCommitted isolation, which joins an ambient transaction if one exists. Saving
        /// happens inside the scope, but the commit waits for Submit to call Complete.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool result = this.InvokeSaveChanges();
            return result;
        }

        #endregion

        #region LookUpLjvLoja

        /// <summary>
        /// Busca todos os registros da entit LookUpLjvLoja.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Empty arguments give a search with no expressions, so the filter becomes "true" and
            // every LJV_LOJA row is selected.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca registros da entit LookUpLjvLoja que atendam a busca realizada pelo método GetLookUpLjvLoja.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passing an empty value means propertyName adds no condition, and only the serialized
            // search filters the rows.
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca os registros da entidade LookUpLjvLoja
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade LookUpLjvLoja que será utilizada como condição de busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>        
        /// <param name="serializedEntitySearch">EntitySearch que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is created with LJV_LOJA as its
            // EdmEntityName. A deserialized search keeps its own EdmEntityName, but EntityName is
            // always overwritten with LookUpLjvLoja.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLoja";
            // The value is deserialized only when both the name and the serialized value are
            // non-empty; otherwise it is null and no condition is added.
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // A new condition is joined to existing expressions with "&&", so it narrows the
                // search instead of widening it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value that contains "%" gets the Like operator, and any other value
                // gets ==. For example, "CENT%" on DescLoja uses Like, while 12 on CodLoja uses
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterCommand = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> commandParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);
                // The search is passed through ReplaceFieldToFilterDataKey for the LookUpLjvLoja
                // type. GetEntityQueryExpression then writes the filter text into filterCommand
                // and appends its parameters to commandParameters.
                var filterSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLjvLoja), true);
                filterSearches.GetEntityQueryExpression(ref filterCommand, commandParameters);
            }

            // "true" keeps the string-based Where valid when no filter text was produced, and it
            // selects all rows.
            if (filterCommand.IsNullOrEmpty())
                filterCommand = "true";

            // Neither the Where nor the Select runs here; the returned IQueryable runs when it is
            // enumerated, so this service's context must not be disposed by then. Only three
            // columns are projected into LookUpLjvLoja.
            var queryResult = this.DbContext.LJV_LOJA.Where(filterCommand, commandParameters.ToArray()).Select(entity => new LookUpLjvLoja
                {
                    CodLoja = entity.COD_LOJA,
                    DescLoja = entity.DESC_LOJA,
                    IdLoja = entity.ID_LOJA
                }
            );
            return queryResult;
        }

        #endregion

        #region LookUpLjvVendedor

        /// <summary>
        /// Busca todos os registros da entit LookUpLjvVendedor.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            // With no arguments, the filter falls back to "true" and every LJV_VENDEDOR row is
            // returned.
            return GetLookUpLjvVendedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca registros da entit LookUpLjvVendedor que atendam a busca realizada pelo método GetLookUpLjvVendedor.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvVendedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca os registros da entidade LookUpLjvVendedor
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade LookUpLjvVendedor que será utilizada como condição de busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>        
        /// <param name="serializedEntitySearch">EntitySearch que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Built the same way as GetLookUpLjvLoja, but it targets LJV_VENDEDOR and sets
            // EntityName to LookUpLjvVendedor. It adds a Like or == condition only when both the
            // property name and the value are given.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_VENDEDOR" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvVendedor";
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterCommand = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> commandParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);
                // Field replacement here uses the LookUpLjvVendedor type, so propertyName must
                // name a member that this lookup understands.
                var filterSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLjvVendedor), true);
                filterSearches.GetEntityQueryExpression(ref filterCommand, commandParameters);
            }

            if (filterCommand.IsNullOrEmpty())
                filterCommand = "true";

            // A deferred projection of two columns, ID_VENDEDOR and NOME_VENDEDOR. It runs on
            // enumeration against the same context.
            var queryResult = this.DbContext.LJV_VENDEDOR.Where(filterCommand, commandParameters.ToArray()).Select(entity => new LookUpLjvVendedor
                {
                    IdVendedor = entity.ID_VENDEDOR,
                    NomeVendedor = entity.NOME_VENDEDOR
                }
            );
            return queryResult;
        }

        #endregion

        #region LookUpTbcFilial

        /// <summary>
        /// Busca todos os registros da entit LookUpTbcFilial.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // With no arguments, every TBC_FILIAL row is returned.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca registros da entit LookUpTbcFilial que atendam a busca realizada pelo método GetLookUpTbcFilial.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca os registros da entidade LookUpTbcFilial
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade LookUpTbcFilial que será utilizada como condição de busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>        
        /// <param name="serializedEntitySearch">EntitySearch que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same construction with TBC_FILIAL as the default EdmEntityName. A "%" in a string
            // value switches the operator to Like.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilial";
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterCommand = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> commandParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);
                var filterSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpTbcFilial), true);
                filterSearches.GetEntityQueryExpression(ref filterCommand, commandParameters);
            }

            if (filterCommand.IsNullOrEmpty())
                filterCommand = "true";

            // A deferred projection of the code, name and IdFilialPfj, filtered by the generated
            // command and its parameters.
            var queryResult = this.DbContext.TBC_FILIAL.Where(filterCommand, commandParameters.ToArray()).Select(entity => new LookUpTbcFilial
                {
                    CodigoFilial = entity.CODIGO_FILIAL,
                    NomeFilial = entity.NOME_FILIAL,
                    IdFilialPfj = entity.ID_FILIAL_PFJ
                }
            );
            return queryResult;
        }

        #endregion

        #region LookUpTbcGrupoEconomico

        /// <summary>
        /// Busca todos os registros da entit LookUpTbcGrupoEconomico.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // With no arguments, every TBC_GRUPO_ECONOMICO row is returned.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca registros da entit LookUpTbcGrupoEconomico que atendam a busca realizada pelo método GetLookUpTbcGrupoEconomico.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca os registros da entidade LookUpTbcGrupoEconomico
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade LookUpTbcGrupoEconomico que será utilizada como condição de busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>        
        /// <param name="serializedEntitySearch">EntitySearch que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same construction with TBC_GRUPO_ECONOMICO as the default EdmEntityName and
            // LookUpTbcGrupoEconomico as the EntityName.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterCommand = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> commandParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);
                var filterSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpTbcGrupoEconomico), true);
                filterSearches.GetEntityQueryExpression(ref filterCommand, commandParameters);
            }

            if (filterCommand.IsNullOrEmpty())
                filterCommand = "true";

            // Projects only IdGpecon and the group description. Nothing in this method restricts
            // the rows by the caller's IdGpecon.
            var queryResult = this.DbContext.TBC_GRUPO_ECONOMICO.Where(filterCommand, commandParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
                {
                    IdGpecon = entity.ID_GPECON,
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                }
            );
            return queryResult;
        }

        #endregion

        #region LookUpLjvTipoPgto

        /// <summary>
        /// Busca todos os registros da entit LookUpLjvTipoPgto.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            // With no arguments, every LJV_TIPO_PGTO row is returned.
            return GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca registros da entit LookUpLjvTipoPgto que atendam a busca realizada pelo método GetLookUpLjvTipoPgto.
        /// 
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca os registros da entidade LookUpLjvTipoPgto
        /// </summary>
        /// <param name="propertyName">Nome da propriedade da entidade LookUpLjvTipoPgto que será utilizada como condição de busca.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>        
        /// <param name="serializedEntitySearch">EntitySearch que será utilizada como condição de busca, este valor deve estar serializado com o método de serialização Beltaro.Tools.SerializationManager.ObjectToString().</param>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same construction with LJV_TIPO_PGTO as the default EdmEntityName. An added property
            // condition is joined with "&&" to any expressions already in the search.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_TIPO_PGTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvTipoPgto";
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterCommand = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> commandParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);
                var filterSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLjvTipoPgto), true);
                filterSearches.GetEntityQueryExpression(ref filterCommand, commandParameters);
            }

            if (filterCommand.IsNullOrEmpty())
                filterCommand = "true";

            // A deferred projection of the payment type description and LxIdTipoPgto.
            var queryResult = this.DbContext.LJV_TIPO_PGTO.Where(filterCommand, commandParameters.ToArray()).Select(entity => new LookUpLjvTipoPgto
                {
                    DescTipoPgto = entity.DESC_TIPO_PGTO,
                    LxIdTipoPgto = entity.LX_ID_TIPO_PGTO
                }
            );
            return queryResult;
        }

        #endregion

        #region CustomQueryObject support

        [Ignore]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, which is created if it
            // does not exist yet.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        #endregion CustomQueryObject support

        #region EntityMetaData

        /// <summary>
        /// Retorna os metadados das entidades do domínio
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject. removeParentComposition keeps its
            // default of false here, so the child entry carries the ParentComposition suffix.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));

        }

        /// <summary>
        /// Retorna os metadados das entidades do domínio
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Returns an empty list for any name other than the two full type names checked below.
            // Asking for LjvCtrl returns both entries, while asking for LjvCtrlConferencia returns
            // only the child entry.
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvCtrl",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvCtrl",
                    ClearMethodName = "ClearLjvCtrl",
                    QueryMethodName = "GetPagedLjvCtrl",
                    CountingMethodName = "GetLjvCtrlCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl"), false, forceAll)
                });

            }

            // With removeParentComposition false, the child entry is named
            // LjvCtrlConferenciaParentComposition and its counting method is
            // GetLjvCtrlConferenciaParentCompositionCounting; with true they become
            // LjvCtrlConferencia and GetLjvCtrlConferenciaCounting. Type.GetType with only a
            // namespace-qualified name searches the calling assembly and the core library and
            // returns null when the type is not found there.
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvCtrlConferencia" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja",
                    HasQuickSearch = false,
                    ParentClassName = "LjvCtrl",
                    DisplayName = "LjvCtrlTipoPgto",
                    ClearMethodName = "ClearLjvCtrlConferencia" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvCtrlConferencia" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvCtrlConferencia" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia" + (removeParentComposition ? "" : "ParentComposition")), false, forceAll)
                });

            }


            return metaData;
        }

        /// <summary>
        /// Returns a two-element array: a fixed client name and the text of an embedded resource
        /// read from this assembly. The erp flag chooses between the ERP resource and the mobile
        /// resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }

        }

        /// <summary>
        /// Same shape as GetClientDomains, returning a name and the embedded resource text for the
        /// ERP or the non-ERP client service.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ConsultaIntegracaoLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConsultaIntegracaoLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_consultaIntegracaoLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.consultaIntegracaoLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };

            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, so no custom factory events are supplied for
            // any entity.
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

        #region Clear Methods

        [Ignore]
        public IEnumerable<LjvCtrl> ClearLjvCtrl()
        {

            // Returns a one-element template: a new LjvCtrl whose LjvCtrlConferenciaList holds one
            // new LjvCtrlConferencia. The cast on the next lines works because a List was assigned
            // just before it.
            List<LjvCtrl> currentLjvCtrlList = new List<LjvCtrl>();
            currentLjvCtrlList.Add(new LjvCtrl());
            currentLjvCtrlList[0].LjvCtrlConferenciaList = new List<LjvCtrlConferencia>();
            ((List<LjvCtrlConferencia>)currentLjvCtrlList[0].LjvCtrlConferenciaList).Add(new LjvCtrlConferencia());

            return currentLjvCtrlList;
        }


        [Ignore]
        public IEnumerable<LjvCtrlConferencia> ClearLjvCtrlConferencia()
        {

            // Returns a list holding one new LjvCtrlConferencia with no parent assigned.
            List<LjvCtrlConferencia> currentLjvCtrlConferenciaList = new List<LjvCtrlConferencia>();
            currentLjvCtrlConferenciaList.Add(new LjvCtrlConferencia());

            return currentLjvCtrlConferenciaList;
        }


        #endregion



        /// <summary>
        /// For each column that the context reports as filtering-disabled, adds two entries, one
        /// keyed by property name and one by table and column. For example, a disabled
        /// LJV_CTRL.DATA_CTRL adds "LjvCtrl|DataCtrl" and "LjvCtrl|LJV_CTRL.DATA_CTRL". Columns not
        /// checked here never appear in the result.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> filters = new List<string>();
            string[] ljvctrl = this.GetEDM().GetFilteringDisabledList("LJV_CTRL");
            if (ljvctrl.Length > 0)
            {
                if (ljvctrl.Contains("LJV_CTRL.DATA_CTRL"))
                {
                    filters.Add("LjvCtrl|DataCtrl");
                    filters.Add("LjvCtrl|" + "LJV_CTRL.DATA_CTRL");
                }
                if (ljvctrl.Contains("LJV_CTRL.ID_CONTROLE"))
                {
                    filters.Add("LjvCtrl|IdControle");
                    filters.Add("LjvCtrl|" + "LJV_CTRL.ID_CONTROLE");
                }
                if (ljvctrl.Contains("LJV_CTRL.LX_STATUS_OPERACAO"))
                {
                    filters.Add("LjvCtrl|LxStatusOperacao");
                    filters.Add("LjvCtrl|" + "LJV_CTRL.LX_STATUS_OPERACAO");
                }
                if (ljvctrl.Contains("LJV_CTRL.LX_STATUS_REGISTRO"))
                {
                    filters.Add("LjvCtrl|LxStatusRegistro");
                    filters.Add("LjvCtrl|" + "LJV_CTRL.LX_STATUS_REGISTRO");
                }
            }
            // The same check for LJV_CTRL_CONFERENCIA covers only DATA_MOV and
            // ID_CTRL_CONFERENCIA.
            string[] ljvctrlconferencia = this.GetEDM().GetFilteringDisabledList("LJV_CTRL_CONFERENCIA");
            if (ljvctrlconferencia.Length > 0)
            {
                if (ljvctrlconferencia.Contains("LJV_CTRL_CONFERENCIA.DATA_MOV"))
                {
                    filters.Add("LjvCtrlConferencia|DataMov");
                    filters.Add("LjvCtrlConferencia|" + "LJV_CTRL_CONFERENCIA.DATA_MOV");
                }
                if (ljvctrlconferencia.Contains("LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA"))
                {
                    filters.Add("LjvCtrlConferencia|IdCtrlConferencia");
                    filters.Add("LjvCtrlConferencia|" + "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA");
                }
            }

            return filters;
        }

        #region EntitySearchId support.

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, with 8
            // as the lifetime value that WebCacheHelper interprets.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition for this id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchId(Guid entitySearchId)
        {
            // "as string" gives null when no entry exists for the id or the cached object is not a
            // string, and that null is passed on as the search definition.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCtrlByEntitySearch(searchDefinition, string.Empty);
        }

        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup as for LjvCtrl, but the definition is run through the LjvCtrlConferencia
            // search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCtrlConferenciaByEntitySearch(searchDefinition, string.Empty);
        }

        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The same cached definition can be run with or without associations by choosing this
            // variant or the one above.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCtrlByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Passes the cached definition, which may be null, to the no-association
            // LjvCtrlConferencia search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvCtrlConferenciaByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        #endregion

        #region Example search


        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByExample(LjvCtrl entity)
        {
            // ReadQueryFromEntityObject builds the search list from the values set on the example
            // entity. The list is serialized because the by-search methods accept only a
            // serialized definition.
            List<EntitySearch> exampleSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearch);
            return GetLjvCtrlByEntitySearch(searchDefinition, string.Empty);
        }


        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByExample(LjvCtrlConferencia entity)
        {
            // Example search for LjvCtrlConferencia, built and serialized the same way as for
            // LjvCtrl.
            List<EntitySearch> exampleSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearch);
            return GetLjvCtrlConferenciaByEntitySearch(searchDefinition, string.Empty);
        }

        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByExampleNoAssociations(LjvCtrl entity)
        {
            // Same as GetLjvCtrlByExample but routed to the query without associations.
            List<EntitySearch> exampleSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearch);
            return GetLjvCtrlByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }


        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByExampleNoAssociations(LjvCtrlConferencia entity)
        {
            // Same as GetLjvCtrlConferenciaByExample but routed to the query without associations.
            List<EntitySearch> exampleSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearch);
            return GetLjvCtrlConferenciaByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        #endregion


        [Ignore]
        public LjvCtrl GetLjvCtrlByKey(long idControle)
        {
            // Builds a single Field/Operator/Value search on IdControle, serializes it and runs
            // the query without associations. FirstOrDefault returns null when no row has the key,
            // and the Select(r => r) leaves the query unchanged.
            List<EntitySearch> searches = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvCtrl");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idControle));
            searches.Add(entitySearch);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvCtrlByEntitySearchNoAssociations(searchDefinition, string.Empty).Select(r => r).FirstOrDefault();

        }

        [Ignore]
        public LjvCtrlConferencia GetLjvCtrlConferenciaByKey(int idCtrlConferencia)
        {
            // Same key lookup on IdCtrlConferencia with an int key. It returns null when the key
            // is not found.
            List<EntitySearch> searches = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvCtrlConferencia");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCtrlConferencia"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCtrlConferencia));
            searches.Add(entitySearch);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvCtrlConferenciaByEntitySearchNoAssociations(searchDefinition, string.Empty).Select(r => r).FirstOrDefault();

        }

        [UpdateAttribute()]
        [LjvCtrlUpdateCustomAuthorizationAuto()]
        public void UpdateLjvCtrl(LjvCtrl entity)
        {
            // The check is skipped when the framework is dispatching this very operation, because
            // then AuthorizationContext, ServiceContext and an Operation named UpdateLjvCtrl are
            // all present and the base Submit evaluates the attribute on this method. Called any
            // other way, or under another operation name, the attribute's Authorize runs here
            // instead.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvCtrl"))
            {
                var authResult = new LjvCtrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // After one successful check, later Insert, Update and Delete calls on this
                // instance skip the check entirely.
                IsSecure = true;
            }

            // Only stages the update in the context; the write happens in PersistChangeSet or
            // SaveCustomChanges.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Update, null);
        }


        [InsertAttribute()]
        [LjvCtrlInsertCustomAuthorizationAuto()]
        public void InsertLjvCtrl(LjvCtrl entity)
        {
            // Same authorization rule as UpdateLjvCtrl, matched against the operation name
            // InsertLjvCtrl.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvCtrl"))
            {
                var authResult = new LjvCtrlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Stages an insert with no original and no parent. The stored key is known only after
            // the save, which is why Submit refreshes keys for inserts.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        [LjvCtrlDeleteCustomAuthorizationAuto()]
        public void DeleteLjvCtrl(LjvCtrl entity)
        {
            // Same authorization rule, matched against DeleteLjvCtrl.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvCtrl"))
            {
                var authResult = new LjvCtrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Stages the delete of the LjvCtrl only. The Conferencia methods test for this Delete
            // in the ChangeSet to decide whether to stage themselves.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Delete, null);
        }

        [UpdateAttribute()]
        [LjvCtrlConferenciaUpdateCustomAuthorizationAuto()]
        public void UpdateLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            // Same authorization rule, matched against UpdateLjvCtrlConferencia.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvCtrlConferencia"))
            {
                var authResult = new LjvCtrlConferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Staging is skipped when the parent LjvCtrl is marked Delete in the current
            // ChangeSet, so the child is not staged separately. It proceeds when there is no
            // parent, when there is no ChangeSet (a direct call), or when the parent's operation
            // is anything other than Delete. The parent is passed as the last argument of
            // ApplyChanges.
            if (ObjectExtension.IsNull(entity.LjvCtrl) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.LjvCtrl) != ChangeOperation.Delete)
            {

                entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Update, entity.LjvCtrl);
            }
        }


        [InsertAttribute()]
        [LjvCtrlConferenciaInsertCustomAuthorizationAuto()]
        public void InsertLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            // Same authorization rule, matched against InsertLjvCtrlConferencia.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvCtrlConferencia"))
            {
                var authResult = new LjvCtrlConferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // An insert under a parent that is being deleted in the same ChangeSet is not staged.
            // Otherwise the child is staged with its parent passed along.
            if (ObjectExtension.IsNull(entity.LjvCtrl) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.LjvCtrl) != ChangeOperation.Delete)
            {

                entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Insert, entity.LjvCtrl);
            }
        }

        [DeleteAttribute()]
        [LjvCtrlConferenciaDeleteCustomAuthorizationAuto()]
        public void DeleteLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            // Same authorization rule, matched against DeleteLjvCtrlConferencia.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvCtrlConferencia"))
            {
                var authResult = new LjvCtrlConferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // When the parent is also being deleted, this child delete is not staged on its own.
            // When the parent stays, the child is deleted with the parent passed along.
            if (ObjectExtension.IsNull(entity.LjvCtrl) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.LjvCtrl) != ChangeOperation.Delete)
            {

                entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Delete, entity.LjvCtrl);
            }
        }

        #endregion
    }
    #endregion

}
