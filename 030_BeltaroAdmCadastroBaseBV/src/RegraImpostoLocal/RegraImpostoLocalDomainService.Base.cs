/*
 * Runs the local tax rule service's save pipeline over one Entity Framework context. The context
 * is created on first use, or supplied by a constructor, and is disposed with the service. Submit
 * first reshapes the change set around its tax rule entries, then records each entity's key before
 * the save. It then lets each rule run its hooks before the save, inside the transaction, after
 * the commit decision and after the scope closes. PersistChangeSet, which base.Submit calls, opens
 * the transaction scope that Submit later completes or discards. After the save, Submit pairs each
 * entity's old key with its new one for SaveEntities to return.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // The generated plumbing of the local tax rule service that its pieces do not hold, written
    // like the module's other services (SerieDomainService): the BeltaroAdministrativo context, the
    // constructors, the RIA initialization and the save pipeline that hands each rule to its own
    // hooks (LcfImpostoRegra.OnSavingChanges and the others).
    public partial class RegraImpostoLocalDomainService
    {
        /// <summary>
        /// Makes Initialize do its work once per instance, so the base initialization and the
        /// authorization context are set a single time even when several saves run.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString;

        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        [IgnoreAttribute]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup is cached in a static field for the whole process; if it throws, the
                // property returns null and the lookup is tried again on the next read.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Set only where DbContext builds its own context, so it stays false until DbContext is
        /// first read, and also when a context is handed to a constructor.
        /// </summary>
        private bool _hasGpeconControl = false;
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Example: with IsUserMultiGpecon true, IdGpecon 5 and IdBeltaro 5 the flag is
                    // false; with IdBeltaro 3 it is true; with IdGpecon 0 it is false whatever the
                    // other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one; an empty connection string is what
        /// the lazily built context gets when only headers or nothing is given.
        /// </summary>
        public RegraImpostoLocalDomainService() : this("", null, null) { }

        public RegraImpostoLocalDomainService(string connectionString) : this(connectionString, null, null) { }

        public RegraImpostoLocalDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public RegraImpostoLocalDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public RegraImpostoLocalDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool _controlKeyMapping = false;
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        // The rule screen has no media files, so saveFilesAutomatically (which the controller passes) has nothing
        // to save either way.
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping = true, bool saveFilesAutomatically = true)
        {
            // An empty change set returns null rather than an empty list, so callers must check
            // for null.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // The same list instance is returned on every call, so the next SaveEntities call
            // clears a list a caller may still hold.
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
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        private ChangeSet currentChangeSet = null;

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If DbContext was never read and no context was supplied, nothing is tracked, so
                // there is nothing to save.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                // The message is built from the whole exception chain with the given prefix, so
                // the client sees the innermost database error text.
                throw (new DomainException(ex.GetCompleteMessage("Fail by saving data:")));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // A context passed to a constructor is disposed here too, so the caller must not use
            // it after the service is disposed.
            if (disposing && this._dbContext != null)
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name, so a name with no match
            // in DomainOperation makes Enum.Parse throw; the single entry uses id 0.
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            if (context == null)
                this.Initialize();
            else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        // The rules are prepared (validated, scored) by their own hook before the operations run.
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra))
                ((LcfImpostoRegra)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra))
                ((LcfImpostoRegra)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra))
                ((LcfImpostoRegra)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra))
                ((LcfImpostoRegra)entry.Entity).OnTransactedChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        // A rule that arrives without association data gathers its children from the change set
        // (LcfImpostoRegra.AdjustHierarchyForSaving); children that arrive on their own are dropped.
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var modified = false;

            // The name test keeps only entities whose runtime type is exactly LcfImpostoRegra, not
            // derived types. ToList takes a snapshot because the rule's hook may change entries
            // while the loop runs.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra && e.Entity.GetType().Name == "LcfImpostoRegra" && e.Associations == null && e.OriginalAssociations == null).ToList())
                if (((LcfImpostoRegra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    modified = true;

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => (e.Entity is LcfImpostoRegraLocal || e.Entity is LcfImpostoRegraAutoriza || e.Entity is TbcGrupoEconomico || e.Entity is LcfImpostoRegraNcm || e.Entity is LcfImpostoRegraOperacao) && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // Marking the entry None, rather than removing it, lets the filter below drop
                // every such entry in one pass.
                entry.Operation = DomainOperation.None;
                modified = true;
            }

            if (modified)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var previousResult = false;

            try
            {
                // The adjusted set is stored so that entity hooks calling GetChangeSet see the
                // same entries that will be saved.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                var tempValues = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Example: a key property Id holding -1 gives "-1"; composite keys 3 and
                        // -1 give "3:::-1". A string that comes out empty is not recorded, so that
                        // entity gets no mapping.
                        String tempValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!tempValue.IsNullOrEmpty())
                            tempValues.Add(entry.Entity, tempValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs the insert, update and delete operations and then calls
                // PersistChangeSet below, which opens the transaction scope.
                previousResult = base.Submit(changeSet);

                if (changeSet.HasError == false)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && tempValues.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            String tempValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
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

                    // This hook runs while the transaction scope is still open and before it is
                    // completed.
                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors; disposing it
                    // without Complete rolls the transaction back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the hooks, reaches the caller as a
                // DomainException carrying the original message and inner exception.
                throw (new DomainException(ex.Message, ex.InnerException));
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Clearing the field makes the next PersistChangeSet start from no scope.
                    transactionScope = null;
                }
            }

            // Runs after the scope is closed, also when the change set has errors. The early
            // return on failed validation, or a thrown exception, skips it.
            this.OnSavedChanges(changeSet);

            return previousResult;
        }

        private TransactionScope transactionScope = null;

        /// <summary>
        /// Called from base.Submit. The scope opened here covers OnTransactingChanges and
        /// SaveChanges, and it stays open until Submit completes or disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // As in the module's other services: SQLite gets no scope and relies on SaveChanges.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // base.ChangeSet is the set being submitted, which by now is the adjusted set that
            // Submit passed to base.Submit.
            this.OnTransactingChanges(base.ChangeSet);

            return this.InvokeSaveChanges();
        }
    }
}
