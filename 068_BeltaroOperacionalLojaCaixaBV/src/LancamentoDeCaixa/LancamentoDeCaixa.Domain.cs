#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using System.Reflection;
    using ChangeOperation = global::System.ServiceModel.DomainServices.Server.ChangeOperation;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLancamentoDeCaixaDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LancamentoDeCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by Initialize so the base initialization, the authorization context and the proxy
        /// setting are applied once per instance. SubmitData can call Initialize again, and that
        /// second call does nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Connection string handed to the BeltaroOperacional constructor when the context is
        /// created lazily. The parameterless constructor and the headers-only constructor both pass
        /// an empty string here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once it has been resolved a single helper instance is shared by every service
        /// instance in the process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only inside the lazy DbContext getter. It stays false when a context was
        /// injected through a constructor or when DbContext has not been touched yet.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Backing field for DbContext. It is either injected by a constructor or created on first
        /// access, and Dispose disposes it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;

/// <summary>
/// When true, the Insert, Update and Delete methods skip their manual authorization check. Those
/// methods set it to true after one successful check, so later operations on the same instance are
/// not checked again by them, whatever entity or operation they are for.
/// </summary>
public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers passed to the context constructor and to every SecurityHelper call. This
        /// is null when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Resolves the security helper by name on first use. If GetInstance throws, the exception
        /// is discarded and null is returned. Because the field then stays null, the next access
        /// tries to resolve it again. The CurrentId methods below test for null before calling it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (LancamentoDeCaixaDomainService._securityHelper == null)
                {
                    try
                    {
                        LancamentoDeCaixaDomainService._securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return LancamentoDeCaixaDomainService._securityHelper;
            }
        }

        /// <summary>
        /// Reports the value computed when the context was created. Read it only after DbContext or
        /// GetEDM has been touched; before that, or with an injected context, it reports false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return this._hasGpeconControl;
            }
        }


/// <summary>
/// Creates the context on first access from connectionString and Headers. An injected context never
/// enters this block, so it keeps its own command timeout and leaves _hasGpeconControl false.
/// </summary>
protected BeltaroOperacional DbContext
{
    get
    {
        if (this._dbContext == null)
        {
            // Builds the context and then sets ObjectContext.CommandTimeout, which is in seconds,
            // to 180. Each command on a lazily created context may therefore run for three minutes
            // before it times out.
            this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, this.Headers);
            ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // The value is true only for a positive IdGpecon that is either outside a
                    // multi-Gpecon user or differs from IdBeltaro. For example, IdGpecon 3 with
                    // IdBeltaro 3 for a multi-Gpecon user gives false.
                    this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
        }
        return this._dbContext;
    }
}
        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that defines BeltaroOperacional.
        /// </summary>
        public String GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Goes through DbContext, so reading this property creates the context if it does not
        /// exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
               return this.DbContext.Database;
            }
        }

        bool[] _trueMetaCondition = {true};
        bool[] _falseMetaCondition = {};

		/// <summary>
		/// Every constructor funnels into the three-argument one. This one leaves the connection
		/// string empty and supplies neither a context nor headers.
		/// </summary>
		public LancamentoDeCaixaDomainService() : this("", null, null)
		{
		}

		public LancamentoDeCaixaDomainService(string connectionString): this(connectionString, null, null)
		{
		}

        /// <summary>
        /// Supplies headers only. The context is created later, on first use, with an empty
        /// connection string.
        /// </summary>
        public LancamentoDeCaixaDomainService(Dictionary<string, string> headers): this("", null, headers)
        {
        }

        /// <summary>
        /// Injects an existing context. Dispose will dispose it, so the caller hands over ownership
        /// and must not keep using it after this service is disposed.
        /// </summary>
        public LancamentoDeCaixaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers): this("", dataContext, headers)
        {
        }

		/// <summary>
		/// Only stores the arguments. No context is created here, so construction does no database
		/// work and cannot fail on connection problems.
		/// </summary>
		public LancamentoDeCaixaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
    	    this.connectionString = connectionString;
    	    this.Headers = headers;
    	    this._dbContext = dataContext;
		}
 
        /// <summary>
        /// True only while SaveEntities runs its Submit call. During that time Submit records one
        /// DataKeyMapping for each saved entity whose key can be read.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused across calls. SaveEntities clears it and returns this same list, so a list a
        /// caller kept from an earlier call is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Defaults to collecting key mappings for the submitted entities.
            return this.SaveEntities(changeSetEntries, true);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list. In that case the service is
            // not initialized and no submit is started.
            if (changeSetEntries.Count == 0)
                return null;

            // No DomainServiceContext is passed in, so initialization goes through
            // ServiceExtensions.Initialize instead of the Initialize override.
            ServiceExtensions.Initialize(this);
            // Clearing the list before the submit keeps mappings from an earlier call out of this
            // result.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // The flag goes back to false after Submit returns, so submits started by SubmitData
            // or by the framework record no mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Counts by executing Count on the query against the store. The base DomainService calls
        /// this override when a total count is requested for a query operation.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Does its work only on the first call per instance. Reading DbContext here creates the
        /// context if none was injected. Turning off proxy creation makes the context materialize
        /// plain entity types rather than generated proxy subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The Insert, Update and Delete methods treat a null AuthorizationContext as a
                // reason to run their authorization attribute by hand.
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has pruned it, so GetChangeSet
        /// returns the pruned set. The field stays set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It is null on SQLite and between submits.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// recuperar o change set que está sendo processado se houve a chamada à operação Submit
        /// </summary>
        /// <returns></returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists. If nothing ever touched DbContext, nothing
            // is tracked, and no context is created just to save.
            try
            {
                if (this._dbContext != null)
                    this.DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Only the complete message, prefixed with "Fail by saving data:", reaches the
                // caller in the DomainException. The original exception object is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Returns true whenever no exception was thrown, including when no context existed and
            // nothing was saved.
            return true;
        }

        /// <summary>
        /// Disposes the context, whether it was created here or injected, and then lets the base
        /// class release its own resources.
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

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public BeltaroOperacional GetEDM()
        {
            // Returns the lazily created context, which is the same instance the service saves
            // through.
            return this.DbContext;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity's change straight to the context with no detail owner and outside
            // any change set. Nothing is written until SaveCustomChanges or a submit saves the
            // context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Falls back to 0 when no security helper could be resolved or when the helper returns
        /// null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers)??0;
        }

        /// <summary>
        /// Uses the same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns
        /// null. Only the headers are passed, with no connection.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers)??0;
        }

        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers)??new int[] { };
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change as entry id 0 with HasMemberChanges forced to true. The
            // ChangeOperation is converted to a DomainOperation by name, so Insert becomes
            // DomainOperation.Insert. Enum.Parse throws ArgumentException for a name that has no
            // match.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()))
                { HasMemberChanges = true }};
            // With no context, initialization goes through ServiceExtensions. Otherwise Initialize
            // runs, and it does its work only once per instance.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing and without submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions. Three changes get ids 0, 1 and 2, and each
            // operation is converted by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())
                    )
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever has been staged through AddCustomChanges or other ApplyChanges calls,
            // with failures wrapped in DomainException. No transaction scope is opened on this
            // path.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returns true for every change set, so Submit always continues past its validation check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            
            return true;
        }

        /// <summary>
        /// Calls each entity's saving hook before base.Submit. All LjvCtrl entries go first, then
        /// LjvCaixaCtrl, then LjvCaixaLancamento, so parents are handled before their children
        /// whatever the order of the entries. The is test also matches derived types.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCtrl))
                ((LjvCtrl)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaCtrl))
                ((LjvCaixaCtrl)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaLancamento))
                ((LjvCaixaLancamento)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Only LjvCaixaCtrl entries have an after-save hook. Submit calls this after the
        /// transaction scope is disposed, and it runs whether or not the change set reported
        /// errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaCtrl))
                ((LjvCaixaCtrl)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        //Ajustar operações de atualização para o ctrl caso seja definido o pai da composição ou qdo os itens de DetailHolder não forem removidos
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Records whether any entry was altered. A new ChangeSet is built only when this is
            // true.
            bool alterouChangeSet = false;

            // Picks root LjvCtrl entries whose exact type name is LjvCtrl and that carry no
            // association data. The name test excludes subclasses that the is test alone would
            // accept. Each selected entity may adjust the whole change set, and a true result from
            // its AdjustHierarchyForSaving marks the set as changed.
            List<ChangeSetEntry> ljvCtrlEntries = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCtrl &&
                e.Entity.GetType().Name == "LjvCtrl" &&
                e.Associations == null &&
                e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in ljvCtrlEntries)
                if (((LjvCtrl)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!alterouChangeSet) alterouChangeSet = true;

            // LjvCaixaLancamento entries with an operation but no association information are
            // dropped by setting their operation to None. For example, a set with one LjvCtrl
            // update and two such lancamento entries ends with only the LjvCtrl entry kept.
            List<ChangeSetEntry> detailHolderToRemove = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaLancamento && 
                e.Entity.GetType().Name == "LjvCaixaLancamento" &&
                e.Operation != DomainOperation.None &&
                e.Associations == null &&
                e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in detailHolderToRemove)
            {
                entry.Operation = DomainOperation.None;
                if (!alterouChangeSet) alterouChangeSet = true;
            }

            // The same rule applies to LjvCaixaCtrl entries: without association information, any
            // entry with an operation is set to None.
            List<ChangeSetEntry> ljvCaixaCtrlEntries = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaCtrl &&
                e.Entity.GetType().Name == "LjvCaixaCtrl" &&
                e.Operation != DomainOperation.None &&
                e.Associations == null &&
                e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in ljvCaixaCtrlEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!alterouChangeSet) alterouChangeSet = true;
            }

            // Entries now marked None are left out of the new set. An unaltered set is returned as
            // the same object.
            if (alterouChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// The order of steps matters. First prune the set, validate it and snapshot the temporary
        /// keys. Then run the saving hooks and let base.Submit dispatch the operations and call
        /// PersistChangeSet. After that, refresh and map the keys, complete and dispose the scope,
        /// and finally run the after-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool savedChanges = false;

            try
            {
                // The pruned set replaces the argument and is stored for GetChangeSet, so every
                // later step and the base class see only the kept entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key string as read before saving. A second entry
                // for the same entity makes Add throw, and that surfaces as a DomainException.
                Dictionary<object, object> mapeamentoChavesTempRealInsert = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key values are joined with ":::" in key-property order, and a type
                        // without key properties uses its EntityUniqueKey property. For keys 5 and
                        // 7 the string is "5:::7"; for a new entity holding a temporary key of -1
                        // it is "-1".
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        string tempKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // string.Join renders null values as empty strings, so an entity whose
                        // only key is null produces an empty string and is not recorded.
                        if (!tempKeyValue.IsNullOrEmpty())
                            mapeamentoChavesTempRealInsert.Add(entry.Entity, tempKeyValue);
                    }
                }

                // The saving hooks run before the transaction scope exists, because
                // PersistChangeSet opens it only during base.Submit.
                this.OnSavingChanges(changeSet);
                // base.Submit authorizes and invokes the domain operations and then calls
                // PersistChangeSet. Its return value is what this method returns.
                savedChanges = base.Submit(changeSet);

                // Keys are refreshed, mappings recorded and the scope completed only when no entry
                // failed. With errors, the scope is disposed without Complete, so the transaction
                // is not committed.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        //Atualiza chaves de novos registros
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        //Mapeia chaves corretas de novos registros
                        if (_controlKeyMapping && mapeamentoChavesTempRealInsert.ContainsKey(entry.Entity))
                        {
                            // The key is read again after RefreshKeys, so inserted rows report
                            // their store-generated values.
                            var entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            string realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKeyValue.IsNullOrEmpty())
                            {
                                // For inserts TempValue is the key string read before saving;
                                // otherwise it is the current key string. RealValue is null for
                                // deletes. An insert saved with temporary key "-1" that received
                                // 1234 gives TempValue "-1" and RealValue "1234". An update of key
                                // 9 gives "9" for both. A delete of key 9 gives TempValue "9" and
                                // RealValue null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : realKeyValue),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (string)mapeamentoChavesTempRealInsert[entry.Entity] : realKeyValue)
                                });
                            }
                        }
                    }

                    // Runs while the transaction scope is still open, before it is completed.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null on SQLite, where PersistChangeSet opens no scope.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a DomainException from authorization or saving, is
                // rethrown as a new DomainException that carries the original message and inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs whether the submit succeeded, had errors or threw. Clearing the field keeps
                // a finished scope from being reused by a later submit on the same instance.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // The after-save hooks and SaveMedia run only when no exception escaped, and only
            // after the transaction has ended.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return savedChanges;
        }
        /// <summary>
        /// Called by base.Submit after the domain operations have applied their changes to the
        /// context. It opens the transaction scope that Submit later completes, then saves once
        /// through InvokeSaveChanges.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Definição do tipo de transação, com o Required, caso exista alguma transação,
            //ela será usada, caso contrário será criada
            if (this.GetEDM().ProviderName == "SQLite")
                this.transactionScope = null;
            else
                this.transactionScope = new TransactionScope(
                    TransactionScopeOption.Required,
                    new TransactionOptions()
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                    });
            // Receives the base class's ChangeSet property, which holds the pruned set that Submit
            // passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);

            // A failed save throws DomainException instead of returning false, so the result is
            // true whenever this method returns.
            bool persisteChangeSet = this.InvokeSaveChanges();

            return persisteChangeSet;

        }

        /// <summary>
        /// Returns every row: with an empty property name, value and search, the filter stays
        /// "true".
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerente> GetAllLookUpLjvVendedorGerente()
        {
            return GetLookUpLjvVendedorGerente(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Uses the caller's serialized search with no added property filter. The property name
        /// still decides whether the CodLoja collapse below applies.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerente> GetLookUpLjvVendedorGerenteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvVendedorGerente(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// The search is deserialized, or a new one for LJV_VENDEDOR is created, and an optional
        /// property filter is appended. It is turned into a string predicate with parameters over
        /// the alias "it", and the rows are projected into LookUpLjvVendedorGerente. The query is
        /// returned without being executed, after LjvCtrl's hook has seen it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerente> GetLookUpLjvVendedorGerente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_VENDEDOR"
                });
            // EntityName is overwritten even on a deserialized search, so field handling always
            // targets this lookup type.
            currentSearch.EntityName = "LookUpLjvVendedorGerente";
            // A value is deserialized only when both the property name and the serialized value
            // are given. Otherwise propValue is null and no property filter is added.
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                // An "&&" condition joins the new filter to existing expressions. A search that
                // already has one filter, plus CodLoja "01", ends up with both filters joined by
                // AND.
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" selects Like; any other value selects ==. For
                // example, "JO%" gives Like, while "JOAO" or 42 gives ==.
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                // The search is passed through ReplaceFieldToFilterDataKey for the lookup type.
                // GetEntityQueryExpression then writes the predicate text into whereClause and the
                // values into lstParameters.
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvVendedorGerente), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            // "true" keeps Where valid when no expression produced a predicate.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The projection is composed into the query, so nothing runs until the caller
            // enumerates it. CodLoja comes from the related LJV_LOJA row.
            var queryResult = (this.DbContext.LJV_VENDEDOR.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvVendedorGerente() {
                IdVendedor = entity.ID_VENDEDOR,
                CodVendedor = entity.COD_VENDEDOR,
                NomeVendedor = entity.NOME_VENDEDOR,
                VendedorApelido = entity.VENDEDOR_APELIDO,
                DescCargo = entity.DESC_CARGO,
                IndicaGerente = entity.INDICA_GERENTE,
                Inativo = entity.INATIVO,
                CodLoja = entity.LJV_LOJA.COD_LOJA}));

                // For a CodLoja lookup, every other field is blanked and Distinct leaves one row
                // per store code. Five sellers spread over stores "01" and "02" give two rows.
                if (propertyName.InList("CodLoja"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvVendedorGerente() {
                        IdVendedor = 0,
                        CodVendedor = "",
                        NomeVendedor = "",
                        VendedorApelido = "",
                        DescCargo = "",
                        IndicaGerente = false,
                        Inativo = false,
                        CodLoja = r.CodLoja}).Distinct();
                }

                // The query is passed by ref, so the hook can replace it, and the query it leaves
                // is the one returned.
                LancamentoDeCaixa.LjvCtrl.OnLookingUpLookUpLjvVendedorGerente(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Unfiltered LJV_LOJA lookup.
            return GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as the seller lookup, over LJV_LOJA. The filial fields are read from the
        /// related TBC_FILIAL row, and LjvCtrl's hook runs last.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_LOJA"
                });
            currentSearch.EntityName = "LookUpLjvLoja";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryResult = (this.DbContext.LJV_LOJA.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvLoja() {
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                InativoFilial = entity.TBC_FILIAL.INATIVO,
                InativoLoja = entity.INATIVO}));

                // When the property is one of the filial fields, the store fields are blanked and
                // Distinct leaves one row per filial. For example, three stores under IdFilialPfj
                // 10 collapse into one row for 10.
                if (propertyName.InList("IdFilialPfj", "CodigoFilial", "NomeFilial", "InativoFilial"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvLoja() {
                        IdFilialPfj = r.IdFilialPfj,
                        CodigoFilial = r.CodigoFilial,
                        NomeFilial = r.NomeFilial,
                        IdLoja = 0,
                        CodLoja = "",
                        DescLoja = "",
                        InativoFilial = r.InativoFilial,
                        InativoLoja = false}).Distinct();
                }

                LancamentoDeCaixa.LjvCtrl.OnLookingUpLookUpLjvLoja(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerentePeriodo> GetAllLookUpLjvVendedorGerentePeriodo()
        {
            return GetLookUpLjvVendedorGerentePeriodo(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerentePeriodo> GetLookUpLjvVendedorGerentePeriodoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvVendedorGerentePeriodo(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same seller query as GetLookUpLjvVendedorGerente, projected into
        /// LookUpLjvVendedorGerentePeriodo and adjusted by LjvCaixaCtrl's hook instead of
        /// LjvCtrl's.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorGerentePeriodo> GetLookUpLjvVendedorGerentePeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_VENDEDOR"
                });
            currentSearch.EntityName = "LookUpLjvVendedorGerentePeriodo";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvVendedorGerentePeriodo), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryResult = (this.DbContext.LJV_VENDEDOR.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvVendedorGerentePeriodo() {
                IdVendedor = entity.ID_VENDEDOR,
                CodVendedor = entity.COD_VENDEDOR,
                NomeVendedor = entity.NOME_VENDEDOR,
                VendedorApelido = entity.VENDEDOR_APELIDO,
                DescCargo = entity.DESC_CARGO,
                IndicaGerente = entity.INDICA_GERENTE,
                Inativo = entity.INATIVO,
                CodLoja = entity.LJV_LOJA.COD_LOJA}));

                // Same CodLoja collapse as the other seller lookups, giving one row per store
                // code.
                if (propertyName.InList("CodLoja"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvVendedorGerentePeriodo() {
                        IdVendedor = 0,
                        CodVendedor = "",
                        NomeVendedor = "",
                        VendedorApelido = "",
                        DescCargo = "",
                        IndicaGerente = false,
                        Inativo = false,
                        CodLoja = r.CodLoja}).Distinct();
                }

                LancamentoDeCaixa.LjvCaixaCtrl.OnLookingUpLookUpLjvVendedorGerentePeriodo(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorOperadorCaixa> GetAllLookUpLjvVendedorOperadorCaixa()
        {
            return GetLookUpLjvVendedorOperadorCaixa(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorOperadorCaixa> GetLookUpLjvVendedorOperadorCaixaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvVendedorOperadorCaixa(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Seller lookup that exposes INDICA_OPERADOR_CAIXA where the others expose INDICA_GERENTE.
        /// Otherwise it uses the same filter and CodLoja collapse, with LjvCaixaCtrl's hook.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvVendedorOperadorCaixa> GetLookUpLjvVendedorOperadorCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_VENDEDOR"
                });
            currentSearch.EntityName = "LookUpLjvVendedorOperadorCaixa";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvVendedorOperadorCaixa), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryResult = (this.DbContext.LJV_VENDEDOR.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvVendedorOperadorCaixa() {
                IdVendedor = entity.ID_VENDEDOR,
                CodVendedor = entity.COD_VENDEDOR,
                NomeVendedor = entity.NOME_VENDEDOR,
                VendedorApelido = entity.VENDEDOR_APELIDO,
                DescCargo = entity.DESC_CARGO,
                IndicaOperadorCaixa = entity.INDICA_OPERADOR_CAIXA,
                Inativo = entity.INATIVO,
                CodLoja = entity.LJV_LOJA.COD_LOJA}));

                if (propertyName.InList("CodLoja"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvVendedorOperadorCaixa() {
                        IdVendedor = 0,
                        CodVendedor = "",
                        NomeVendedor = "",
                        VendedorApelido = "",
                        DescCargo = "",
                        IndicaOperadorCaixa = false,
                        Inativo = false,
                        CodLoja = r.CodLoja}).Distinct();
                }

                LancamentoDeCaixa.LjvCaixaCtrl.OnLookingUpLookUpLjvVendedorOperadorCaixa(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTerminal> GetAllLookUpLjvTerminal()
        {
            return GetLookUpLjvTerminal(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTerminal> GetLookUpLjvTerminalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTerminal(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LJV_TERMINAL, with the store code taken from the related LJV_LOJA row. A
        /// CodLoja lookup collapses to distinct store codes with the terminal fields blanked.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTerminal> GetLookUpLjvTerminal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_TERMINAL"
                });
            currentSearch.EntityName = "LookUpLjvTerminal";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvTerminal), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryResult = (this.DbContext.LJV_TERMINAL.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvTerminal() {
                CodTerminal = entity.COD_TERMINAL,
                DescTerminal = entity.DESC_TERMINAL,
                Hostname = entity.HOSTNAME,
                EnderecoIp = entity.ENDERECO_IP,
                IdTerminal = entity.ID_TERMINAL,
                Inativo = entity.INATIVO,
                CodLoja = entity.LJV_LOJA.COD_LOJA}));

                if (propertyName.InList("CodLoja"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvTerminal() {
                        CodTerminal = "",
                        DescTerminal = "",
                        Hostname = "",
                        EnderecoIp = "",
                        IdTerminal = 0,
                        Inativo = false,
                        CodLoja = r.CodLoja}).Distinct();
                }

                LancamentoDeCaixa.LjvCaixaCtrl.OnLookingUpLookUpLjvTerminal(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLancamentoTipo> GetAllLookUpLjvLancamentoTipo()
        {
            return GetLookUpLjvLancamentoTipo(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLancamentoTipo(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LJV_LANCAMENTO_TIPO. The operation-purpose fields come from the related
        /// LCF_OPERACAO_FINALIDADE row, and LjvCaixaLancamento's hook runs last.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_LANCAMENTO_TIPO"
                });
            currentSearch.EntityName = "LookUpLjvLancamentoTipo";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvLancamentoTipo), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var queryResult = (this.DbContext.LJV_LANCAMENTO_TIPO.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvLancamentoTipo() {
                DescLancamento = entity.DESC_LANCAMENTO,
                IdLancamentoTipo = entity.ID_LANCAMENTO_TIPO,
                IdOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescNaoFiscal = entity.DESC_NAO_FISCAL,
                IndicaSaida = entity.INDICA_SAIDA,
                Inativo = entity.INATIVO}));

                // For the two purpose fields, the entry-type fields are blanked and Distinct
                // leaves one row per pair of IdOperacaoFinalidade and DescOperacaoFinalidade.
                if (propertyName.InList("IdOperacaoFinalidade", "DescOperacaoFinalidade"))
                {
                    queryResult = queryResult.Select(r => new LookUpLjvLancamentoTipo() {
                        DescLancamento = "",
                        IdLancamentoTipo = 0,
                        IdOperacaoFinalidade = r.IdOperacaoFinalidade,
                        DescOperacaoFinalidade = r.DescOperacaoFinalidade,
                        DescNaoFiscal = "",
                        IndicaSaida = false,
                        Inativo = false}).Distinct();
                }

                LancamentoDeCaixa.LjvCaixaLancamento.OnLookingUpLookUpLjvLancamentoTipo(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return GetLookUpLjvTipoPgto(String.Empty, String.Empty, String.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTipoPgto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LJV_TIPO_PGTO built the same way as the others.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LancamentoDeCaixa.LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch currentSearch = (!serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch
                {
                    EdmEntityName = "LJV_TIPO_PGTO"
                });
            currentSearch.EntityName = "LookUpLjvTipoPgto";
            object propValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propValue.IsNullOrEmpty())
            {
                if (currentSearch.Expressions.Count > 0)
                    currentSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                currentSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentSearch.Expressions.Add(new EntitySearchExpression("Operator", (propValue != null && propValue is String && ((String)propValue).Contains("%") ? "Like" : "==")));
                currentSearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            if (currentSearch.Expressions.Count > 0)
            {
                List<EntitySearch> currentSearchList = new List<EntitySearch>();
                currentSearchList.Add(currentSearch);
                List<EntitySearch> transformedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(currentSearchList, typeof(LookUpLjvTipoPgto), true);
                DbContextExtensions.GetEntityQueryExpression(transformedSearchList, ref whereClause, lstParameters, String.Empty, "it", 0);
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Unlike the other lookups, this one has no collapse branch, so every property name
            // returns full rows.
            var queryResult = (this.DbContext.LJV_TIPO_PGTO.Where(whereClause, lstParameters.ToArray()).Select(entity => new LookUpLjvTipoPgto() {
                SiglaTipoPgto = entity.SIGLA_TIPO_PGTO,
                DescTipoPgto = entity.DESC_TIPO_PGTO,
                LxIdTipoPgto = entity.LX_ID_TIPO_PGTO,
                Inativo = entity.INATIVO}));

                LancamentoDeCaixa.LjvCaixaLancamento.OnLookingUpLookUpLjvTipoPgto(ref queryResult, propertyName, currentSearch);
            return queryResult;
        }

		[global::System.ServiceModel.DomainServices.Server.Ignore()]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to the context, which is created first if needed.
			return this.GetEDM().GetBmEntityProperties(entityName,  parentDataPath);
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list from GetMetaDataObject with removeParentComposition left false,
			// so the ParentComposition names are used.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Each matching block adds one entry. The LjvCtrl name yields all three levels in
			// parent-to-child order. LjvCaixaCtrl or LjvCaixaLancamento yields only its own entry,
			// and any other name yields an empty list.
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
			if(entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl"))
			{
				// Type.GetType with a name that has no assembly part searches only the calling
				// assembly and mscorlib, so these entity types have to be defined in this
				// assembly.
				metaData.Add(new BeltaroEntityReferenceInfo(){
					 ClassName = "LjvCtrl",
					 NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa",
					 HasQuickSearch = false,
					 ParentClassName = null,
					 DisplayName = "LjvCtrl",
					 ClearMethodName = "ClearLjvCtrl",
					 QueryMethodName = "GetPagedLjvCtrl",
					 CountingMethodName = "GetLjvCtrlCounting",
					 EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl").GetFunctionalPointOfType("EdmEntityName"),
					 Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl").GetFunctionalPoints(false, forceAll)});
			}
			// With removeParentComposition false, class and method names get the ParentComposition
			// suffix, such as GetPagedLjvCaixaCtrlParentComposition and
			// GetLjvCaixaCtrlParentCompositionCounting. With true they are GetPagedLjvCaixaCtrl
			// and GetLjvCaixaCtrlCounting. EdmEntityName is always read from the unsuffixed type.
			if(entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo(){
					 ClassName = "LjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					 NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa",
					 HasQuickSearch = false,
					 ParentClassName = "LjvCtrl",
					 DisplayName = "LjvCaixaCtrl",
					 ClearMethodName = "ClearLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					 QueryMethodName = "GetPagedLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					 CountingMethodName = "GetLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					 EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl").GetFunctionalPointOfType("EdmEntityName"),
					 Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
			}
			// The Properties for this level come from the ParentComposition type unless
			// removeParentComposition is true, while EdmEntityName still comes from
			// LjvCaixaLancamento.
			if(entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo(){
					 ClassName = "LjvCaixaLancamento" + (removeParentComposition ? "" : "ParentComposition"),
					 NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa",
					 HasQuickSearch = false,
					 ParentClassName = "LjvCaixaCtrl",
					 DisplayName = "LjvCaixaLancamento",
					 ClearMethodName = "ClearLjvCaixaLancamento" + (removeParentComposition ? "" : "ParentComposition"),
					 QueryMethodName = "GetPagedLjvCaixaLancamento" + (removeParentComposition ? "" : "ParentComposition"),
					 CountingMethodName = "GetLjvCaixaLancamento" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					 EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento").GetFunctionalPointOfType("EdmEntityName"),
					 Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
			}
			return metaData;
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public String[] GetClientDomains(bool erp)
		{
			// Returns a pair: a client key name and the text of the matching embedded resource in
			// this assembly, chosen by the erp flag.
			if(erp){
  				return new String[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}else{
  				return new String[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public String[] GetClientService(bool erp)
		{
			// Same pair shape as GetClientDomains, for the client service resource.
			if(erp){
  				return new String[] { "OperacionalLojaCaixa_LancamentoDeCaixaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.LancamentoDeCaixaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}else{
  				return new String[] { "OperacionalLojaCaixa_lancamentoDeCaixaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.lancamentoDeCaixaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public String[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array for every entity name.
			if(erp){
					return new String[] {};
			}else{
  					return new String[] {};
			}
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public String[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Both branches return an empty array for every entity name.
			if(erp){
					return new String[] {};
			}else{
  					return new String[] {};
			}
		}

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvCtrl> ClearLjvCtrl()
        {
            // Builds a blank template tree with one object per level: one LjvCtrl holding one
            // LjvCaixaCtrl holding one LjvCaixaLancamento, each created with the constructor
            // argument false.
            List<LjvCtrl> retorno = new List<LjvCtrl>();
            
            // The casts to List succeed because the collections were just assigned as List
            // instances.
            retorno.Add(new LjvCtrl(false){LjvCaixaCtrlList = new List<LjvCaixaCtrl>()});
            ((List<LjvCaixaCtrl>)retorno[0].LjvCaixaCtrlList).Add(new LjvCaixaCtrl(false){LjvCaixaLancamentoList = new List<LjvCaixaLancamento>()});
            ((List<LjvCaixaLancamento>)((List<LjvCaixaCtrl>)retorno[0].LjvCaixaCtrlList)[0].LjvCaixaLancamentoList).Add(new LjvCaixaLancamento(false));

            return retorno;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvCaixaCtrl> ClearLjvCaixaCtrl()
        {
            // Template starting at the middle level: one LjvCaixaCtrl holding one blank
            // LjvCaixaLancamento.
            List<LjvCaixaCtrl> retorno = new List<LjvCaixaCtrl>();
            
            retorno.Add(new LjvCaixaCtrl(false){LjvCaixaLancamentoList = new List<LjvCaixaLancamento>()});
            ((List<LjvCaixaLancamento>)retorno[0].LjvCaixaLancamentoList).Add(new LjvCaixaLancamento(false));

            return retorno;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvCaixaLancamento> ClearLjvCaixaLancamento()
        {
            // A single blank LjvCaixaLancamento.
            List<LjvCaixaLancamento> retorno = new List<LjvCaixaLancamento>();
            
            retorno.Add(new LjvCaixaLancamento(false));

            return retorno;
        }

        /// <summary>
        /// Monta lista de fields que foram ocultados do filtro
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            // For each table, the context's filtering-disabled list is read, and every listed
            // column adds two entries: the property form and the column form. For example,
            // LJV_CTRL.DATA_CTRL in the list adds "LjvCtrl|DataCtrl" and
            // "LjvCtrl|LJV_CTRL.DATA_CTRL".
            List<String> excluded = new List<String>();

            var edmExcludedFilter_LJV_CAIXA_LANCAMENTO = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");
            // An empty list skips all checks for this table. Contains matches whole entries, so a
            // listed column must include the table prefix to be found.
            if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Length > 0)
            {
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO"))
                {
                    excluded.Add("LjvCaixaLancamento|Cancelado");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO_ECF"))
                {
                    excluded.Add("LjvCaixaLancamento|CanceladoEcf");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO_ECF");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO"))
                {
                    excluded.Add("LjvCaixaLancamento|DataHoraLancamento");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
                {
                    excluded.Add("LjvCaixaLancamento|Historico");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.HISTORICO");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
                {
                    excluded.Add("LjvCaixaLancamento|IdCaixaLancamento");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.INDICA_UX"))
                {
                    excluded.Add("LjvCaixaLancamento|IndicaUx");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.INDICA_UX");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA"))
                {
                    excluded.Add("LjvCaixaLancamento|LxStatusConferencia");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA");
                }
                if (edmExcludedFilter_LJV_CAIXA_LANCAMENTO.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
                {
                    excluded.Add("LjvCaixaLancamento|Valor");
                    excluded.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.VALOR");
                }
            }

            // Same pairing for the LJV_CAIXA_CTRL columns.
            var edmExcludedFilter_LJV_CAIXA_CTRL = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_CTRL");
            if (edmExcludedFilter_LJV_CAIXA_CTRL.Length > 0)
            {
                if (edmExcludedFilter_LJV_CAIXA_CTRL.Contains("LJV_CAIXA_CTRL.DATA_HORA_ABERTURA"))
                {
                    excluded.Add("LjvCaixaCtrl|DataHoraAbertura");
                    excluded.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.DATA_HORA_ABERTURA");
                }
                if (edmExcludedFilter_LJV_CAIXA_CTRL.Contains("LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO"))
                {
                    excluded.Add("LjvCaixaCtrl|DataHoraFechamento");
                    excluded.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO");
                }
                if (edmExcludedFilter_LJV_CAIXA_CTRL.Contains("LJV_CAIXA_CTRL.ID_CAIXA_CTRL"))
                {
                    excluded.Add("LjvCaixaCtrl|IdCaixaCtrl");
                    excluded.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.ID_CAIXA_CTRL");
                }
            }

            // Same pairing for the LJV_CTRL columns.
            var edmExcludedFilter_LJV_CTRL = this.GetEDM().GetFilteringDisabledList("LJV_CTRL");
            if (edmExcludedFilter_LJV_CTRL.Length > 0)
            {
                if (edmExcludedFilter_LJV_CTRL.Contains("LJV_CTRL.DATA_CTRL"))
                {
                    excluded.Add("LjvCtrl|DataCtrl");
                    excluded.Add("LjvCtrl|LJV_CTRL.DATA_CTRL");
                }
                if (edmExcludedFilter_LJV_CTRL.Contains("LJV_CTRL.ID_CONTROLE"))
                {
                    excluded.Add("LjvCtrl|IdControle");
                    excluded.Add("LjvCtrl|LJV_CTRL.ID_CONTROLE");
                }
                if (edmExcludedFilter_LJV_CTRL.Contains("LJV_CTRL.LX_STATUS_OPERACAO"))
                {
                    excluded.Add("LjvCtrl|LxStatusOperacao");
                    excluded.Add("LjvCtrl|LJV_CTRL.LX_STATUS_OPERACAO");
                }
                if (edmExcludedFilter_LJV_CTRL.Contains("LJV_CTRL.LX_STATUS_REGISTRO"))
                {
                    excluded.Add("LjvCtrl|LxStatusRegistro");
                    excluded.Add("LjvCtrl|LJV_CTRL.LX_STATUS_REGISTRO");
                }
            }


            return excluded;
        }
        
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the string form of the Guid, so
            // the ById methods can fetch it with the same Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition stored under that Guid.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchId(Guid entitySearchId)
        {
            // The as-string cast yields null when the entry is missing or is not a string. That
            // value is passed on unchanged, with an empty second argument.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCtrlByEntitySearch(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchId(Guid entitySearchId)
        {
            // Same cached-search lookup, for LjvCaixaCtrl.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCaixaCtrlByEntitySearch(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchId(Guid entitySearchId)
        {
            // Same cached-search lookup, for LjvCaixaLancamento.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCaixaLancamentoByEntitySearch(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached-search lookup, routed to the variant without associations.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCtrlByEntitySearchNoAssociations(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCaixaCtrlByEntitySearchNoAssociations(entitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(entitySearch, "");
        }
        
		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByExample(LjvCtrl entity)
        {
            // Turns the example entity into a search list and serializes it, so example searches
            // go through the same string-based search as client searches.
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCtrlByEntitySearch(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByExample(LjvCaixaCtrl entity)
        {
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCaixaCtrlByEntitySearch(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExample(LjvCaixaLancamento entity)
        {
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCaixaLancamentoByEntitySearch(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByExampleNoAssociations(LjvCtrl entity)
        {
            // Same conversion as GetLjvCtrlByExample, sent to the variant without associations.
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCtrlByEntitySearchNoAssociations(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByExampleNoAssociations(LjvCaixaCtrl entity)
        {
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCaixaCtrlByEntitySearchNoAssociations(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExampleNoAssociations(LjvCaixaLancamento entity)
        {
            List<EntitySearch> searchEntities = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

            return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(entitySearch, "");
        }

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public LjvCaixaLancamento GetLjvCaixaLancamentoByKey(Int64 idCaixaLancamento)
		{
            // Builds a single Field == value search on the key property and serializes it as a
            // one-element list. For idCaixaLancamento 15, the search holds IdCaixaLancamento ==
            // 15.
            List<EntitySearch> searchEntities = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCaixaLancamento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaLancamento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaLancamento));
            searchEntities.Add(entitySearch);

            string outputEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

			// Uses the variant without associations. FirstOrDefault executes the query and returns
			// null when no row matches.
			return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(outputEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public LjvCaixaCtrl GetLjvCaixaCtrlByKey(Int64 idCaixaCtrl)
		{
            // Same key search for LjvCaixaCtrl, by IdCaixaCtrl.
            List<EntitySearch> searchEntities = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCaixaCtrl");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaCtrl"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaCtrl));
            searchEntities.Add(entitySearch);

            string outputEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

			return this.GetLjvCaixaCtrlByEntitySearchNoAssociations(outputEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		[System.ServiceModel.DomainServices.Server.Ignore()]
		public LjvCtrl GetLjvCtrlByKey(Int64 idControle)
		{
            // Same key search for LjvCtrl, by IdControle.
            List<EntitySearch> searchEntities = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvCtrl");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idControle));
            searchEntities.Add(entitySearch);

            string outputEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchEntities);

			return this.GetLjvCtrlByEntitySearchNoAssociations(outputEntitySearch, "").Select(r => r).FirstOrDefault();
		}

        /// <summary>
        /// When the framework dispatches this method as the UpdateLjvCtrl operation, the framework
        /// checks the attribute. If IsSecure is false and there is no authorization context, no
        /// current operation, or a different operation name, the attribute is run by hand. A denial
        /// throws DomainException with its message, and success sets IsSecure.
        /// </summary>
        [LjvCtrlUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvCtrl(LjvCtrl entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLjvCtrl"))
            {
                AuthorizationResult result2 = new LjvCtrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
// Root entity: the change is applied with no original and no detail owner.
entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Update, detailOwner: null);

        }
        [LjvCtrlInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvCtrl(LjvCtrl entity)
        {
            // Same manual authorization as UpdateLjvCtrl, for the InsertLjvCtrl operation.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLjvCtrl"))
            {
                AuthorizationResult result2 = new LjvCtrlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
// Applies the insert for the root entity with no detail owner.
entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Insert, detailOwner: null);

        }
        [LjvCtrlDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvCtrl(LjvCtrl entity)
        {
            // Same manual authorization, for the DeleteLjvCtrl operation.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLjvCtrl"))
            {
                AuthorizationResult result2 = new LjvCtrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Delete, detailOwner: null);

        }
        /// <summary>
        /// Middle-level update: authorization works as in the root methods, and the change is then
        /// applied with its LjvCtrl as detail owner.
        /// </summary>
        [LjvCaixaCtrlUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLjvCaixaCtrl"))
            {
                AuthorizationResult result2 = new LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Skipped when the parent LjvCtrl is being deleted in this change set, so only the
            // parent's operation runs for that branch. With no parent or no change set, the change
            // is applied.
            if (!(entity.LjvCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Update, detailOwner: entity.LjvCtrl);
                

        }
        /// <summary>
        /// Middle-level insert, authorized and guarded the same way.
        /// </summary>
        [LjvCaixaCtrlInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLjvCaixaCtrl"))
            {
                AuthorizationResult result2 = new LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Not applied when the parent LjvCtrl is being deleted in the same change set.
            if (!(entity.LjvCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Insert, detailOwner: entity.LjvCtrl);
                

        }
        /// <summary>
        /// Middle-level delete, with the same authorization.
        /// </summary>
        [LjvCaixaCtrlDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvCaixaCtrl(LjvCaixaCtrl entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLjvCaixaCtrl"))
            {
                AuthorizationResult result2 = new LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // A delete of the parent LjvCtrl in the same change set suppresses this child delete.
            if (!(entity.LjvCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Delete, detailOwner: entity.LjvCtrl);
                

        }
        /// <summary>
        /// Lowest-level update, with the LjvCaixaCtrl as detail owner.
        /// </summary>
        [LjvCaixaLancamentoUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLjvCaixaLancamento"))
            {
                AuthorizationResult result2 = new LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Skipped when that LjvCaixaCtrl is deleted in the same change set. Only the direct
            // parent is checked here, not the top LjvCtrl.
            if (!(entity.LjvCaixaCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Update, detailOwner: entity.LjvCaixaCtrl);
                

        }
        /// <summary>
        /// Lowest-level insert, authorized the same way.
        /// </summary>
        [LjvCaixaLancamentoInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLjvCaixaLancamento"))
            {
                AuthorizationResult result2 = new LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Not applied when the owning LjvCaixaCtrl is being deleted in the same change set.
            if (!(entity.LjvCaixaCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Insert, detailOwner: entity.LjvCaixaCtrl);
                

        }
        /// <summary>
        /// Lowest-level delete, authorized the same way.
        /// </summary>
        [LjvCaixaLancamentoDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLjvCaixaLancamento"))
            {
                AuthorizationResult result2 = new LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // A delete of the owning LjvCaixaCtrl in the same change set suppresses this delete.
            if (!(entity.LjvCaixaCtrl != null && ChangeSet != null && ChangeSet.GetChangeOperation(entity.LjvCaixaCtrl) == ChangeOperation.Delete))
                entity.ApplyChanges(DbContext, originalEntity: null, operation: ChangeOperation.Delete, detailOwner: entity.LjvCaixaCtrl);
                

        }
    }
}

#pragma warning restore 1591
