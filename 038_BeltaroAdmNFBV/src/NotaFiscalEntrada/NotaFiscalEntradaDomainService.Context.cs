/*
 * Holds the service's Entity Framework context, either passed in or created lazily from the
 * connection string and headers, and the save path around it. Callers hand a batch of change-set
 * entries to SaveEntities, or a single entity to SubmitData; both initialize the service and
 * submit a ChangeSet. AddCustomChanges followed by SaveCustomChanges applies a change straight to
 * the context and then writes it. The remaining private methods pass each save stage on to the
 * entities' own OnSavingChanges, OnSavedChanges and OnTransactingChanges. One context serves every
 * call on an instance and is disposed with it.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The service's context, construction and save plumbing, which none of the screen's pieces
    // holds; written like the module's other services (RateioNotaFiscalEntradaDomainService).
    public partial class NotaFiscalEntradaDomainService
    {
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so once loaded one helper is shared by all service instances.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed load is swallowed and leaves the field null, so the property returns
                // null and the load is tried again on the next access.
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
        /// The flag is set only when DbContext creates the context, so reading it before DbContext
        /// is first read gives false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                // Only a context created here gets the timeout and the Gpecon flag. A context
                // passed to the constructor skips this branch, which keeps its own timeout and
                // leaves HasGpeconControl false.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either the user is not multi-Gpecon
                    // or IdGpecon differs from IdBeltaro. IdGpecon 5 with IdBeltaro 3 gives true;
                    // IdGpecon 5 with IdBeltaro 5 for a multi-Gpecon user gives false; IdGpecon 0
                    // always gives false.
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon == false || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        public String GetModelAssemblyName()
        {
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        public NotaFiscalEntradaDomainService() : this("", null, null) { }

        public NotaFiscalEntradaDomainService(string connectionString) : this(connectionString, null, null) { }

        public NotaFiscalEntradaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public NotaFiscalEntradaDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Every other constructor chains here. Nothing reaches the database until DbContext is
        /// first read.
        /// </summary>
        public NotaFiscalEntradaDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) { return this.SaveEntities(changeSetEntries, true); }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null, not an empty list, and does not initialize the service.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // The list returned is this field itself, so a later call on the same instance clears
            // what an earlier caller got back.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // The key-mapping flag is on only while this Submit runs.
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts the query as given, so for a database-backed IQueryable the count is done by
            // the provider.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Runs once per instance; later calls are ignored, whatever context they pass.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Reading DbContext on the next line creates the context if none was passed in.
                // Proxy creation is turned off so queries return the model's own entity types
                // rather than Entity Framework proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // With no context yet, nothing is saved and the method still returns true. Any
                // exception from SaveChanges is rethrown as a DomainException carrying the
                // complete message after the given prefix.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether it was created here or passed to a constructor.
                if (this._dbContext != null)
                    this._dbContext.Dispose();
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only records the change in the context; nothing is written until SaveCustomChanges
            // runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds one entry with id 0, marked as having member changes. The operation is mapped
            // by name, so Enum.Parse throws if a ChangeOperation name has no matching
            // DomainOperation.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // Initialize(context) does nothing on an instance that is already initialized.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        // The entity hooks of the screen's pieces (invoice, item, packing-list item and the fiscal
        // observations) run before the save, and the invoice's after it and inside its transaction.
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Entries are handled by type in this order, invoices first and fiscal observations
            // last, and in change-set order within each type. Each entity receives its own
            // operation from the change set.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada))
                ((LnfNotaFiscalEntrada)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntrada))
                ((LnfNotaFiscalItemEntrada)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaRomaneio))
                ((LnfNotaFiscalItemEntradaRomaneio)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemObsFiscoCont))
                ((LnfNotaFiscalItemObsFiscoCont)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalObsFiscoCont))
                ((LnfNotaFiscalObsFiscoCont)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void SaveMedia(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Only invoices get the after-save and transaction hooks here.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada))
                ((LnfNotaFiscalEntrada)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada))
                ((LnfNotaFiscalEntrada)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
    }
}
