/*
 * Supplies the stock calculation service's data plumbing over a BeltaroOperacional context: lazy
 * context creation, one-time initialization, and a submit path that applies changes, saves in a
 * transaction and reports generated keys. SaveEntities sets the key mapping flag and calls Submit.
 * The base Submit calls PersistChangeSet, which opens the TransactionScope that Submit later
 * completes and disposes. Keys are refreshed and mapped only after the base submit succeeds. These
 * steps share currentChangeSet, transactionScope, _controlKeyMapping and _keyMappings.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    // The BeltaroOperacional context of the service (written like EstoqueViewDomainService's): construction, the
    // context, saving and the submit pipeline.
    public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Keeps Initialize from running the base setup and authorization more than once per
        /// instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Set only for the span of a SaveEntities call; Submit reads it to decide whether to
        /// record key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// The change set of the submit in progress, kept so GetChangeSet can expose it to the
        /// change handlers.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed in Submit, so it lives only across
        /// one submit.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        protected BeltaroOperacional DbContext
        {
            get
            {
                // A context passed to a constructor is used as is. This block is then skipped, so
                // its command timeout is not set here and HasGpeconControl stays false.
                if ((_dbContext == null))
                {
                    _dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Group control is on when IdGpecon is above 0 and either the user is not
                    // multi-group or IdGpecon differs from IdBeltaro. A multi-group user at
                    // IdBeltaro gets false; a single-group user at 3 gets true; any IdGpecon of 0
                    // gets false.
                    _hasGpeconControl = ((!(_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }

        private BeltaroOperacional _dbContext;

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public Database Database
        {
            get { return this.DbContext.Database; }
        }

        public EstoqueCalculoDomainService() : this("", null, null)
        {
        }

        public EstoqueCalculoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public EstoqueCalculoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public EstoqueCalculoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor ends here; nothing touches the database until DbContext is first
        /// read.
        /// </summary>
        public EstoqueCalculoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if ((changeSetEntries.Count == 0)) return null;
            this.Initialize<EstoqueCalculoDomainService>();
            // The returned list is this same field, so it holds only this call's mappings and is
            // cleared again by the next call.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if ((this._isInitialized == false))
            {
                base.Initialize(context);
                // Reading DbContext here creates the context if none exists yet; proxy creation is
                // switched off for it.
                this.AuthorizationContext = this.CreateAuthorizationContext<EstoqueCalculoDomainService>();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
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
                // Saves only when a context already exists; any failure is rethrown as a
                // DomainException carrying the full message chain under a fixed prefix.
                if ((_dbContext != null)) this.DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed with the service, including one passed in through a
            // constructor.
            if (disposing == true && (_dbContext != null)) this.DbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies a view to the context without saving (SaveCustomChanges saves). An insert is applied through the
        /// form of ApplyChanges that remembers the created model entities, so RefreshKeys can read the generated keys
        /// after saving. An insert of a stock calculation run whose key is already stored updates that run: the
        /// calculation records its run as in progress first and saves the final state under the same key. The stored run
        /// is looked up by its key past the set's filters, as the save stored it (a run of no branch is hidden from a user
        /// limited to branches).
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var processo = changedEntity as LjEtlProcessoCalculaEstoque;
            // A run whose id is 0 or below is always inserted; a positive id costs one existence
            // query.
            if (operation == ChangeOperation.Insert && processo != null && processo.IdEtlProcessoCalculaEstoque > 0
                && this.DbContext.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Set.Any(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == processo.IdEtlProcessoCalculaEstoque))
                operation = ChangeOperation.Update;
            if (operation == ChangeOperation.Insert) changedEntity.ApplyChanges<Entity>(this.DbContext, originalEntity, operation, null);
            else changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>Persists the change set under a transaction (the same pipeline as EstoqueViewDomainService).</summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                this.currentChangeSet = changeSet;
                Dictionary<object, object> tempKeyValues = new Dictionary<object, object>();
                // Before submitting, each entity's temporary key is recorded as its key values
                // joined with ":::". Keys -1 and 2 give "-1:::2", and a type with no key
                // properties uses "EntityUniqueKey". The dictionary is keyed by the entity object
                // itself.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<String> keyNames = entry.Entity.GetType().GetKeyProperties();
                        if (keyNames.Count == 0) keyNames.Add("EntityUniqueKey");
                        var entityKeyValue = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!entityKeyValue.IsNullOrEmpty()) tempKeyValues.Add(entry.Entity, entityKeyValue);
                    }
                }
                // The base submit runs the change operations and then PersistChangeSet, which
                // opens the transaction and saves.
                result = base.Submit(changeSet);
                if ((changeSet.HasError == false))
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys from the saved rows here, so the
                        // mapping below reads the stored keys rather than the temporary ones.
                        if (((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)))
                            ((Entity)entry.Entity).RefreshKeys();
                        if (_controlKeyMapping && tempKeyValues.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var entKeyNames = entityType.GetKeyProperties();
                            if (entKeyNames.Count == 0) entKeyNames.Add("EntityUniqueKey");
                            var entKeyValue = String.Join(":::", entKeyNames.Select(p => entry.Entity.GetPropertyValue(p)));
                            // RealValue is null for a deletion, and TempValue is the pre-submit
                            // key only for an insert. An insert held as "-1" and saved as 57 maps
                            // "-1" to "57"; updates map a key to itself.
                            if (!entKeyValue.IsNullOrEmpty()) this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entityType.FullName,
                                RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : entKeyValue,
                                TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? tempKeyValues[entry.Entity] as string : entKeyValue
                            });
                        }
                    }
                    // Complete is reached only when the change set has no error; otherwise the
                    // scope is disposed uncompleted and its work is rolled back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught one's message and its inner exception, not
                // the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always released and cleared, so the next PersistChangeSet starts a
                // fresh one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider runs with no scope; any other provider gets a Required scope at
            // ReadCommitted, which joins an ambient transaction when one is open.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            return this.InvokeSaveChanges();
        }
    }
}
