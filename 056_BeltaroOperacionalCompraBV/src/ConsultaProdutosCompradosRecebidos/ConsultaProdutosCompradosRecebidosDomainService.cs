/******************************
** Data Source: ConsultaProdutosCompradosRecebidos
** Domain Service
** Generated in: 26/10/2016 09:43:16
*******************************/ 
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos;
using Beltaro.Operacional.ArtigoPreco.BV;


namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    /// <summary>
    /// This class represents the domain service to the ConsultaProdutosCompradosRecebidos BELTARO application data source.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaProdutosCompradosRecebidosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaProdutosCompradosRecebidosDomainService : DomainService, 
        Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Herança para os ClientScripts
        /// </summary>
        private bool[] _trueMetaCondition = new bool[]{ true }; //indica ao inicio da estrutura de navegação de metadados, que retorna todas as propriedades
        private bool[] _falseMetaCondition = new bool[]{}; //indica um procedimento de subnavegação de metadados
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private bool _isInitialized;

        /// <summary>
        /// Gets or sets a value indicating whether this datacontext is
        /// secure. This allows the client to ignore the built in
        /// authorization methods when it has already performed
        /// authorization security on the client.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// The connection string for the datacontext
        /// </summary>
        private string connectionString;
        /// <summary>
        /// The cached security helper instance
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Security helper instance from active inplementation.
        /// Consider to set Beltaro.Tools.ImplementationHelper.SetBusinessImplementation in Global.asax
        /// You can use this object to manage multitenácy security control and other secure related operations.
        /// Example:
        /// if(SecurityHelper.GetCurrentIdBeltaro(connection) == 1) 
        /// {
        ///     ... Do something
        /// }
        /// Important: To work right use the connectionstring exactly same in the EDM contexto obejct construction
        /// </summary>
        /// <value>The security helper.</value>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            { 
                // The helper is cached in a static field shared by all service instances. If
                // loading fails the exception is swallowed and null is returned, and the next
                // access tries again.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {}
                }
                return _securityHelper;
            }
            
        }
        /// <summary>
        /// Indicates whether the current data context requires Gpecon control
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// The innner objectcontext
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// Indicate if current data context requires Gpecon control
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Gets the database context.
        /// </summary>
        /// <value>The database context.</value>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        { 
            get 
            {
                if (_dbContext == null)
                {
                    // The context is created lazily on first use from the stored connection string
                    // and headers. Once created, the same instance is reused until Dispose.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro. For example, IdGpecon 5
                    // with IdBeltaro 5 for a multi-Gpecon user gives false. The flag is only set
                    // when this getter builds the context, so a context passed to the constructor
                    // leaves it false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Gets the name of the model assembly.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>The database.</value>
        public Database Database
        {
            get { return DbContext.Database; }
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService"/> class.
        /// <summary>
        /// Construtor for the domain service. Here will be defined the database context and create the stored procedures (if needed) based in a previa verification.
        /// </summary>
        /// </summary>
        public ConsultaProdutosCompradosRecebidosDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService"/> class.
        /// <summary>
        /// Construtor for the domain service. Here will be defined the database context and create the stored procedures (if needed) based in a previa verification.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// </summary>
        public ConsultaProdutosCompradosRecebidosDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService"/> class.
        /// <summary>
        /// Construtor for the domain service. Here will be defined the database context and create the stored procedures (if needed) based in a previa verification.
        /// </summary>
        /// <param name="headers">The headers.</param>
        /// </summary>
        public ConsultaProdutosCompradosRecebidosDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService"/> class.
        /// <summary>
        /// Construtor for the domain service. Here will be defined the database context and create the stored procedures (if needed) based in a previa verification.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        /// </summary>
        public ConsultaProdutosCompradosRecebidosDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService"/> class.
        /// <summary>
        /// Construtor for the domain service. Here will be defined the database context and create the stored procedures (if needed) based in a previa verification.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        /// </summary>
        public ConsultaProdutosCompradosRecebidosDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
         }


        /// <summary>
        /// Saves list of entities
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        /// <returns>List&lt;DataKeyMapping&gt;.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Saves the entities.
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        /// <param name="ctrlKeyMapping">if set to <c>true</c> [control key mapping].</param>
        /// <returns>List&lt;DataKeyMapping&gt;.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both.
            if (changeSetEntries.Count == 0) return null;
            // Initialize runs before Submit so that the authorization context and the proxy
            // setting are in place for the operation methods.
            this.Initialize();
            // Mappings are cleared per call. The returned list is the same field instance, so its
            // contents change on the next SaveEntities call.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            var changeSet = new ChangeSet(changeSetEntries);
            this.Submit(changeSet);
            // The flag is reset after the submit so that later SubmitData calls do not collect
            // mappings. If Submit throws, this reset is skipped and the flag stays set.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counts the specified query.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query">The query.</param>
        /// <returns>int.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initializes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs at most once per instance, because Initialize can be reached
            // from SaveEntities and from both SubmitData overloads.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }




        /// <summary>
        /// Gets the change set.
        /// </summary>
        /// <returns>ChangeSet.</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Invokes the save changes.
        /// </summary>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Nothing is saved if the context was never created, and true is still returned.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The full message chain of the failure is wrapped in a DomainException, so
                // callers see one exception type for save errors.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the DomainService and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was passed in through the constructor, so
                // the caller loses ownership of it.
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the EDM.
        /// </summary>
        /// <returns>BMEntities.</returns>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Adds the custom changes.
        /// </summary>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Currents the id beltaro.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>System.Int32.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper the ids fall back to 0. A null id from the helper also
            // becomes 0.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Currents the id gp econ.
        /// </summary>
        /// <returns>System.Int32.</returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Submits the data.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context , Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // A single entry always gets id 0 and is marked as having member changes, so the base
            // submit treats it as modified. The Beltaro operation is mapped to the RIA
            // DomainOperation by enum name, which requires matching member names.
            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                new ChangeSetEntry(
                    0, 
                    changedEntity, 
                    originalEntity, 
                    (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) {HasMemberChanges = true}
           };
            // When no context is given the parameterless Initialize is used, so callers outside a
            // request can still submit.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Submits the data.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="entityChanges">The entity changes.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list is a no-op and, unlike SaveEntities, does not initialize the service.
            if (entityChanges.Count == 0) return;
            var entries = new List<ChangeSetEntry>();
            // Entry ids follow list order starting at 0, which keeps them unique inside the change
            // set.
            for (int i = 0; i < entityChanges.Count; i ++ )
            {
                entries.Add( new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true }
                );
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves the custom changes.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Called when [validating changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {

            return true;

        }

        /// <summary>
        /// Called when [saving changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet) 
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called when [saved changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called when [transacting changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when [transacted changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Adjusts the hierarchy for saving.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns>ChangeSet.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var needChanges = false;
            // Only entries whose runtime type is exactly GalralioPedidoItem (not a subclass, hence the
            // name check) and that carry no association maps are handed to the entity's own
            // adjustment. These are parent items sent without their child links.
            var addChildEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem && e.Entity.GetType().Name == "GalralioPedidoItem" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var changeEntry in addChildEntities)
            {
                // GalralioPedidoItem.AdjustHierarchyForSaving may add, reorder or retarget entries in
                // the change set. A true result marks the set as changed so it is rebuilt below.
                if (((GalralioPedidoItem)changeEntry.Entity).AdjustHierarchyForSaving(changeEntry, changeSet))
                {
                    if (!needChanges) needChanges = true;
                }
            }

            // StkRomaneioItem entries sent without association maps are never persisted on their
            // own. Their operation is forced to None, so the only way these rows change is through
            // the parent item's adjustment above.
            var updateChildEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var changeEntry in updateChildEntities)
            {
                // Setting None here, rather than removing the entry, keeps the enumeration valid.
                // The actual removal happens when the change set is rebuilt below.
                changeEntry.Operation = DomainOperation.None;
                if (!needChanges) needChanges = true;
            }

            // A new ChangeSet is built only when something changed, keeping the caller's instance
            // when nothing did. Entries marked None are dropped, so the base submit never calls an
            // Update, Insert or Delete method for them.
            if (needChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Submits the specified change set.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            Dictionary<object, string> tempKeyValue;
            try
            {
                // The hierarchy is adjusted before anything else so that validation, key capture
                // and the base submit all see the same trimmed change set; running it later would
                // let dropped child entries still reach the base submit.
                changeSet = AdjustHierarchyForSaving(changeSet);

                // The current change set is stored before validation so that GetChangeSet returns
                // the trimmed set during the whole submit, including the custom hooks.
                this.currentChangeSet = changeSet;
                // A false result from validation stops the submit before any transaction is
                // opened. In that case the finally block finds no transaction scope to dispose.
                if (!OnValidatingChanges(changeSet)) return false;
                tempKeyValue = new Dictionary<object, string>();
                // Key mapping is only collected when SaveEntities asked for it. The client-side
                // keys are captured before the save because an insert replaces them with the
                // database-generated keys.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key is built from every key property, joined with ":::". For
                        // example, keys 12 and 3 give "12:::3". Entities without declared keys
                        // fall back to the EntityUniqueKey property.
                        var keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        var key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p))); 
                        // An empty composite key is not recorded, so such entities get no entry in
                        // the returned mapping list. Adding the same entity object twice would
                        // throw, because the dictionary is keyed by the entity instance.
                        if (!key.IsNullOrEmpty())
                            tempKeyValue.Add(entry.Entity, key);
                    }
                }
                OnSavingChanges(changeSet);
                // The base submit calls the Insert, Update and Delete methods for each entry and
                // then PersistChangeSet, which opens the transaction scope used below.
                result = base.Submit(changeSet);
                // Key refresh, mapping and the commit only happen when no entry reported an error.
                // On error the scope is disposed without Complete, so the database work is rolled
                // back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys after SaveChanges, so that the key
                        // built below holds the generated value instead of the temporary one.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        // Only entities whose pre-save key was captured get a mapping. This keeps
                        // RealValue and TempValue paired for the same object.
                        if (this._controlKeyMapping && tempKeyValue.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keyProperties = ObjectExtension.GetKeyProperties(type);
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!key.IsNullOrEmpty()) {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    // Real value
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                    // Temp value
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempKeyValue[entry.Entity] : key
                                });
                            }
                        }

                    }
                    OnTransactedChanges(changeSet);
                    // The transaction scope is completed only on the success path. Any exception
                    // or HasError leaves it uncompleted, and disposing it in finally rolls the
                    // work back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // All failures are rethrown as DomainException carrying the original message and
                // inner exception. The original exception object itself is not kept as the inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope created in PersistChangeSet is always disposed and cleared here, so
                // the next Submit on the same instance starts without a leftover transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run after the transaction has ended. Work done in them is not covered by
            // the rollback above.
            OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }

        /// <summary>
        /// Current change set
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Current transaction control
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;


        /// <summary>
        /// Persists the change set.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if success, <c>false</c> otherwise.</returns>
        protected override bool PersistChangeSet()
        {
            // SQLite is run without an ambient TransactionScope. Every other provider gets a
            // Required scope at ReadCommitted, which joins a caller's existing transaction if one
            // is present.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions(){ IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            // OnTransactingChanges runs inside the new scope and before SaveChanges, so any writes
            // it makes share the same commit or rollback.
            OnTransactingChanges(this.ChangeSet);
            var saveChangesResult = this.InvokeSaveChanges();
            return saveChangesResult;
        }
#region 'Domain Operations'


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatusItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return GetLookUpGalralioPedidoStatusItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatusItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoStatusItem(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the LookUpTo.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatusItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        { 
           // Without a serialized search, a fresh search on GALRALIO_PEDIDO_STATUS is used. EntityName
           // is always overwritten so that field names resolve against the lookup type.
           EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS"};
           entitySearch.EntityName = "LookUpGalralioPedidoStatusItem";
           //Adicionar nova pesquisa ao filtro
           object paramPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
           if (!paramPropertyValue.IsNullOrEmpty()) {
                // A new condition is joined with "&&" only after existing expressions. An empty
                // search starts directly with the field.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value that contains % becomes a Like; any other value is compared with
                // ==. For example, "AB%" matches values starting with AB.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", paramPropertyValue != null && paramPropertyValue is string && ((string)paramPropertyValue).Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", paramPropertyValue));
            }            
           string queryCondition = string.Empty;
           var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
           if (entitySearch.Expressions.Count > 0)
           {
               var entitySearchList = new List<EntitySearch>();
               entitySearchList.Add(entitySearch);
               // Lookup property names are replaced by their mapped data keys before the Entity
               // SQL text is built, with "it" as the row alias.
               var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatusItem), true);

               Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);
           }
           //Query
           if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
           var result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(queryCondition, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatusItem
           {
                IdPedidoStatusItem = entity.ID_PEDIDO_STATUS,
                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO,
                DescStatusItem = entity.DESC_STATUS,
                IndicaStatusItem = entity.INDICA_STATUS_ITEM,
                Inativo = entity.INATIVO
           });
           // The GalralioPedidoItem hook may replace the query by reference, for example to add
           // restrictions. The method returns whatever the hook leaves in place.
           GalralioPedidoItem.OnLookingUpLookUpGalralioPedidoStatusItem(ref result, propertyName, entitySearch);
           return result;
        }


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpPrdSkuProdutoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return GetLookUpPrdSkuProdutoItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpPrdSkuProdutoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoItem(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the LookUpTo.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpPrdSkuProdutoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        { 
           // Same pattern as the status lookup, here over PRD_SKU_PRODUTO and with no post-query
           // hook.
           EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO"};
           entitySearch.EntityName = "LookUpPrdSkuProdutoItem";
           //Adicionar nova pesquisa ao filtro
           object paramPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
           if (!paramPropertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", paramPropertyValue != null && paramPropertyValue is string && ((string)paramPropertyValue).Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", paramPropertyValue));
            }            
           string queryCondition = string.Empty;
           var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
           if (entitySearch.Expressions.Count > 0)
           {
               var entitySearchList = new List<EntitySearch>();
               entitySearchList.Add(entitySearch);
               var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProdutoItem), true);

               Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);
           }
           //Query
           if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
           var result = this.DbContext.PRD_SKU_PRODUTO.Where(queryCondition, parameters.ToArray()).Select(entity => new LookUpPrdSkuProdutoItem
           {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdSku = entity.ID_SKU
           });
           return result;
        }


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatus&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatus&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the LookUpTo.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpGalralioPedidoStatus&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        { 
           EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS"};
           entitySearch.EntityName = "LookUpGalralioPedidoStatus";
           //Adicionar nova pesquisa ao filtro
           object paramPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
           if (!paramPropertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", paramPropertyValue != null && paramPropertyValue is string && ((string)paramPropertyValue).Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", paramPropertyValue));
            }            
           string queryCondition = string.Empty;
           var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
           if (entitySearch.Expressions.Count > 0)
           {
               var entitySearchList = new List<EntitySearch>();
               entitySearchList.Add(entitySearch);
               var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatus), true);

               Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);
           }
           //Query
           if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
           var result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(queryCondition, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus
           {
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO,
                DescStatus = entity.DESC_STATUS,
                IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
                Inativo = entity.INATIVO
           });
           // As above, the hook may swap the result query before it is returned.
           GalralioPedidoItem.OnLookingUpLookUpGalralioPedidoStatus(ref result, propertyName, entitySearch);
           return result;
        }


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpLjvLoja&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpLjvLoja&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the LookUpTo.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpLjvLoja&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        { 
           // Same pattern over LJV_LOJA, with no post-query hook.
           EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA"};
           entitySearch.EntityName = "LookUpLjvLoja";
           //Adicionar nova pesquisa ao filtro
           object paramPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
           if (!paramPropertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", paramPropertyValue != null && paramPropertyValue is string && ((string)paramPropertyValue).Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", paramPropertyValue));
            }            
           string queryCondition = string.Empty;
           var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
           if (entitySearch.Expressions.Count > 0)
           {
               var entitySearchList = new List<EntitySearch>();
               entitySearchList.Add(entitySearch);
               var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);

               Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);
           }
           //Query
           if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
           var result = this.DbContext.LJV_LOJA.Where(queryCondition, parameters.ToArray()).Select(entity => new LookUpLjvLoja
           {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
           });
           return result;
        }


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpTbcFornecedor&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpTbcFornecedor&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the LookUpTo.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpTbcFornecedor&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        { 
           // Same pattern over TBC_FORNECEDOR, with no post-query hook.
           EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FORNECEDOR"};
           entitySearch.EntityName = "LookUpTbcFornecedor";
           //Adicionar nova pesquisa ao filtro
           object paramPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
           if (!paramPropertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", paramPropertyValue != null && paramPropertyValue is string && ((string)paramPropertyValue).Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", paramPropertyValue));
            }            
           string queryCondition = string.Empty;
           var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
           if (entitySearch.Expressions.Count > 0)
           {
               var entitySearchList = new List<EntitySearch>();
               entitySearchList.Add(entitySearch);
               var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFornecedor), true);

               Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);
           }
           //Query
           if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
           var result = this.DbContext.TBC_FORNECEDOR.Where(queryCondition, parameters.ToArray()).Select(entity => new LookUpTbcFornecedor
           {
                CodigoFornecedor = entity.CODIGO_FORNECEDOR,
                IdFornecedor = entity.ID_FORNECEDOR,
                NomeFornecedor = entity.NOME_FORNECEDOR
           });
           return result;
        }


        /// <summary>
        /// Gets all LookUpTo.
        /// </summary>
        /// <returns>IQueueable&lt;LookUpGalralioPedido&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedido> GetAllLookUpGalralioPedido()
        {
            return GetLookUpGalralioPedido(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the LookUpTo by entity search.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;LookUpGalralioPedido&gt;.</returns>
        [Ignore()]
        public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedido(propertyName, string.Empty, serializedEntitySearch);            
        }

        /// <summary>
        /// Gets the bm entity properties.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="parentDataPath">The parent data path.</param>
        /// <returns>List&lt;BmMetaDataProperty&gt;.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.DbContext, entityName, parentDataPath);
        }
        /// <summary>
        /// Gets the meta data.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="forceAll">if set to <c>true</c> [force all].</param>
        /// <returns>System.String.</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) 
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        /// <summary>
        /// Gets the meta data object.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="forceAll">if set to <c>true</c> [force all].</param>
        /// <param name="removeParentComposition">if set to <c>true</c> [remove parent composition].</param>
        /// <returns>List&lt;BeltaroEntityReferenceInfo&gt;.</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) 
        {
            var result = new List<BeltaroEntityReferenceInfo>();
            // Metadata for the parent item is returned only when it is requested by its full name.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem")) 
            {
                result.Add(new BeltaroEntityReferenceInfo 
                        { 
                            ClassName = "GalralioPedidoItem", 
                            NameSpace = "Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos", 
                            HasQuickSearch = false, 
                            ParentClassName = null, 
                            DisplayName = "GalralioPedidoItem",
                            ClearMethodName = "ClearGalralioPedidoItem",
                            QueryMethodName = "GetPagedGalralioPedidoItem",
                            CountingMethodName = "GetGalralioPedidoItemCounting",
                            EdmEntityName = typeof(GalralioPedidoItem).GetFunctionalPointOfType("EdmEntityName"), 
                            Properties = typeof(GalralioPedidoItem).GetFunctionalPoints(false, forceAll)
                        });
            }
            // Requesting the parent also returns the child description, with ParentClassName
            // linking it to GalralioPedidoItem. Requesting the child alone returns just the child.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem", "Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem")) 
            {
                result.Add(new BeltaroEntityReferenceInfo 
                        { 
                            ClassName = "StkRomaneioItem", 
                            NameSpace = "Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos", 
                            HasQuickSearch = false, 
                            ParentClassName = "GalralioPedidoItem", 
                            DisplayName = "StkRomaneioItem",
                            ClearMethodName = "ClearStkRomaneioItem",
                            QueryMethodName = "GetPagedStkRomaneioItem",
                            CountingMethodName = "GetStkRomaneioItemCounting",
                            EdmEntityName = typeof(StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"), 
                            Properties = typeof(StkRomaneioItem).GetFunctionalPoints(false, forceAll)
                        });
            }
            return result;
        }

        
        /// <summary>
        /// Gets the client domains.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns>System.String[].</returns>
        [Ignore()]
        public string[] GetClientDomains(bool erp) 
        {
            // The resource name selects the script set. A missing embedded resource depends on
            // ReadResourceContent's behavior.
            if (erp) 
            {
                return new string[]{"OperacionalCompra_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
            else
            {
                return new string[]{"OperacionalCompra_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
        }
 
        /// <summary>
        /// Gets the client service.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns>System.String[].</returns>
        [Ignore()]
        public string[] GetClientService(bool erp) 
        {
            if (erp) 
            {
                return new string[]{"OperacionalCompra_ConsultaProdutosCompradosRecebidosClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ConsultaProdutosCompradosRecebidosClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
            else
            {
                return new string[]{"OperacionalCompra_consultaProdutosCompradosRecebidosService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.consultaProdutosCompradosRecebidosService.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
        }

        /// <summary>
        /// Gets the client factory. This scripts allows to add additional events and methods over an entity class. Use "prototype" approach when coding the script.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns>System.String[].</returns>
        [Ignore()]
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
        /// Gets the client factory. This scripts allows to add additional events and methods over an entity class. Use "prototype" approach when coding the script, for example:<code>Object.assign(EntityObject.prototype, {<br/>	messageGetter: function(){..},<br/>	onPreChange: function(){..},<br/>	onPostChange: function(){..},<br/>	applyValue: function(targetProperty, targetValue, modelValue) {..}<br/>});</code>
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns>System.String[].</returns>
        [Ignore()]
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
        
        /// <summary>
        /// Clears the galralio pedido item.
        /// </summary>
        /// <returns>IEnumerable&lt;GalralioPedidoItem&gt;.</returns>
        [Ignore()]
        public IEnumerable<GalralioPedidoItem> ClearGalralioPedidoItem()
        {
            // The cleared template carries one child row, so the client gets the child structure
            // along with the parent.
            var result = new List<GalralioPedidoItem>();
            result.Add(new GalralioPedidoItem());
            result[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            ((List<StkRomaneioItem>)result[0].StkRomaneioItemList).Add(new StkRomaneioItem());
            
            return result;
        }
        /// <summary>
        /// Clears the stk romaneio item.
        /// </summary>
        /// <returns>IEnumerable&lt;StkRomaneioItem&gt;.</returns>
        [Ignore()]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            var result = new List<StkRomaneioItem>();
            result.Add(new StkRomaneioItem());
            
            return result;
        }

        /// <summary>
        /// Gets all GalralioPedidoItem.
        /// </summary>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [GalralioPedidoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItem")))
            {
                // Authorization runs when the instance is not yet marked secure and either no
                // authorization context exists or the current operation is a different one. A
                // successful check sets IsSecure, so later calls on this instance skip it.
                var authInfo = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Every search path goes through OnSearchingReplacement, which builds the item query.
            // Here null condition, parameters and search are passed, meaning no filter.
            var result =  GalralioPedidoItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Gets all GalralioPedidoItem with no associations. This method is used when on collection edition in which the associations arte not part of the collection.
        /// </summary>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [GalralioPedidoItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemNoAssociations")))
            {
                var authInfo = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            var result =  GalralioPedidoItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// These pairs name GalralioPedidoItem properties that are not turned into Entity SQL filters.
        /// Each is listed together with a default value, so the generic builder skips them.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            excludedFilters.Add("GalralioPedidoItem|Preco");
            excludedFilters.Add("GalralioPedidoItem|0");
            excludedFilters.Add("GalralioPedidoItem|QtdeEntregue");
            excludedFilters.Add("GalralioPedidoItem|0");
            excludedFilters.Add("GalralioPedidoItem|QtdePedida");
            excludedFilters.Add("GalralioPedidoItem|0");
            excludedFilters.Add("GalralioPedidoItem|SomentePedidosEntregues");
            excludedFilters.Add("GalralioPedidoItem|false");

            // Columns whose filtering is disabled in the model are excluded twice: once by
            // property name and once by the table-qualified column name. This way both forms of a
            // search field are removed.
            var disabledFilteringPropsForGalralioPedidoItem = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM");
            if (disabledFilteringPropsForGalralioPedidoItem.Length > 0)
            {
                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"))
                {
                    //GalralioPedidoItem.DataEntregaLimite
                    excludedFilters.Add("GalralioPedidoItem|DataEntregaLimite");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"))
                {
                    //GalralioPedidoItem.DataEntregaOriginal
                    excludedFilters.Add("GalralioPedidoItem|DataEntregaOriginal");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA"))
                {
                    //GalralioPedidoItem.DataEntregaPrevista
                    excludedFilters.Add("GalralioPedidoItem|DataEntregaPrevista");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM"))
                {
                    //GalralioPedidoItem.IdGalralioPedidoItem
                    excludedFilters.Add("GalralioPedidoItem|IdGalralioPedidoItem");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR"))
                {
                    //GalralioPedidoItem.NumItemFornecedor
                    excludedFilters.Add("GalralioPedidoItem|NumItemFornecedor");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM"))
                {
                    //GalralioPedidoItem.PorcAcrescimoItem
                    excludedFilters.Add("GalralioPedidoItem|PorcAcrescimoItem");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM"))
                {
                    //GalralioPedidoItem.PorcDescontoItem
                    excludedFilters.Add("GalralioPedidoItem|PorcDescontoItem");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO"))
                {
                    //GalralioPedidoItem.PrecoUnitarioBruto
                    excludedFilters.Add("GalralioPedidoItem|PrecoUnitarioBruto");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR"))
                {
                    //GalralioPedidoItem.QtdeAlterar
                    excludedFilters.Add("GalralioPedidoItem|QtdeAlterar");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA"))
                {
                    //GalralioPedidoItem.QtdeCancelada
                    excludedFilters.Add("GalralioPedidoItem|QtdeCancelada");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR"))
                {
                    //GalralioPedidoItem.QtdeEntregar
                    excludedFilters.Add("GalralioPedidoItem|QtdeEntregar");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO"))
                {
                    //GalralioPedidoItem.QtdePedido
                    excludedFilters.Add("GalralioPedidoItem|QtdePedido");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO"))
                {
                    //GalralioPedidoItem.RateioAcrescimoPedido
                    excludedFilters.Add("GalralioPedidoItem|RateioAcrescimoPedido");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO"))
                {
                    //GalralioPedidoItem.RateioDescontoPedido
                    excludedFilters.Add("GalralioPedidoItem|RateioDescontoPedido");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS"))
                {
                    //GalralioPedidoItem.RateioOutrasDespesas
                    excludedFilters.Add("GalralioPedidoItem|RateioOutrasDespesas");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    //GalralioPedidoItem.ValorAcrescimoItem
                    excludedFilters.Add("GalralioPedidoItem|ValorAcrescimoItem");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    //GalralioPedidoItem.ValorDescontoItem
                    excludedFilters.Add("GalralioPedidoItem|ValorDescontoItem");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"))
                {
                    //GalralioPedidoItem.ValorPedidoBruto
                    excludedFilters.Add("GalralioPedidoItem|ValorPedidoBruto");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
                }

                if (disabledFilteringPropsForGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO"))
                {
                    //GalralioPedidoItem.ValorPedidoLiquido
                    excludedFilters.Add("GalralioPedidoItem|ValorPedidoLiquido");
                    excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO");
                }
            }

            // The same exclusion applies to the child StkRomaneioItem columns.
            var disabledFilteringPropsForStkRomaneioItem = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (disabledFilteringPropsForStkRomaneioItem.Length > 0)
            {
                if (disabledFilteringPropsForStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV"))
                {
                    //StkRomaneioItem.DataStkMov
                    excludedFilters.Add("StkRomaneioItem|DataStkMov");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }

                if (disabledFilteringPropsForStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    //StkRomaneioItem.IdStkRomaneioItem
                    excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }

                if (disabledFilteringPropsForStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    //StkRomaneioItem.QtdeRomaneioItem
                    excludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }

                if (disabledFilteringPropsForStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    //StkRomaneioItem.ValorRomaneioItem
                    excludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }

            return excludedFilters;
        }


        /// <summary>
        /// Adds the entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <param name="searchDefinition">The search definition.</param>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid text so that later calls can reuse it
            // by id alone.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search cached.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which the search method treats as an
            // empty search, returning every item.
            var result = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetGalralioPedidoItemByEntitySearch(result, "");
        }

        /// <summary>
        /// Gets all StkRomaneioItem by entity search cached.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueueable&lt;StkRomaneioItem&gt;.</returns>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            var result = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemByEntitySearch(result, "");
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search cached with no associations.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var result = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetGalralioPedidoItemByEntitySearchNoAssociations(result, "");
        }

        /// <summary>
        /// Gets all StkRomaneioItem by entity search cached with no associations.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>IQueueable&lt;StkRomaneioItem&gt;.</returns>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var result = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(result, "");
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExample(GalralioPedidoItem entity)
        {
            // Filled properties of the example entity become the search expressions, which then
            // follow the normal serialized search path.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetGalralioPedidoItemByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Gets all StkRomaneioItem by entity search.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IQueueable&lt;StkRomaneioItem&gt;.</returns>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search with no associations.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(GalralioPedidoItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Gets all StkRomaneioItem by entity search with no associations.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>IQueueable&lt;StkRomaneioItem&gt;.</returns>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Gets one GalralioPedidoItem by key.
        /// </summary>
        /// <param name="idGalralioPedidoItem">ID_GALRALIO_PEDIDO_ITEM search key.</param>
        /// <returns>GalralioPedidoItem.</returns>
        [Ignore()]
        public GalralioPedidoItem GetGalralioPedidoItemByKey(int idGalralioPedidoItem)
        {
            var entitySearchList = new List<EntitySearch>();

            var searchEntity = new EntitySearch("GalralioPedidoItem");
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
            entitySearchList.Add(searchEntity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The lookup by key uses the NoAssociations query and returns null when no row
            // matches.
            return this.GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Gets one StkRomaneioItem by key.
        /// </summary>
        /// <param name="idStkRomaneioItem">ID_STK_ROMANEIO_ITEM search key.</param>
        /// <returns>StkRomaneioItem.</returns>
        [Ignore()]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            var entitySearchList = new List<EntitySearch>();

            var searchEntity = new EntitySearch("StkRomaneioItem");
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchList.Add(searchEntity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Same as above for the child row, keyed by a long id.
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [GalralioPedidoItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemByEntitySearch")))
            {
                var authInfo = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Process entity search
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)); 
            //Query
            var queryCondition = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Adjust excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);

            // Process the J Expression
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryJCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The J expression is appended with " And ", so it narrows the search rather than
                // widening it. Its parameters share the same list, so their names must not clash.
                if (!queryJCondition.IsNullOrEmpty()) queryCondition = queryCondition + (queryCondition.IsNullOrEmpty() ? "" : " And ") + queryJCondition;
            }

            // Execute the query
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            var result = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, queryCondition, parameters, entitySearchList).Select(entity0 => entity0);
             return result;
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search with no associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [GalralioPedidoItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemByEntitySearchNoAssociations")))
            {
                var authInfo = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Process entity search
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)); 
            //Query
            var queryCondition = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Adjust excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);

            // Process the J Expression
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryJCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!queryJCondition.IsNullOrEmpty()) queryCondition = queryCondition + (queryCondition.IsNullOrEmpty() ? "" : " And ") + queryJCondition;
            }

            // Execute the query
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            var result = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, queryCondition, parameters, entitySearchList).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Called when [searching] GalralioPedidoItem by businessFilter.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="entitySearchList">The entity search list.</param>
        [Ignore()]
        private void SetGalralioPedidoItemBusinessFilter(ref IQueryable<GalralioPedidoItem> query, List<EntitySearch> entitySearchList)
        {
            // The business filter turns the excluded numeric and boolean fields into typed LINQ
            // predicates. A field is handled only when it is followed directly by an Operator and
            // a Value expression.
            if (entitySearchList.Count > 0)
            {
                foreach (var currentEntitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedidoItem"))
                {
                    foreach (var expressionField in currentEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Preco" || e.Value.ToString() == "0")))
                    {
                        var index = currentEntitySearch.Expressions.IndexOf(expressionField);
                        // Index + 2 must exist, otherwise the Field expression has no complete
                        // Operator/Value pair and is skipped.
                        if (index + 2 < currentEntitySearch.Expressions.Count)
                        {
                            if (currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var currentOperator = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                object currentValue = currentEntitySearch.Expressions[index + 2].Value;
                                // Empty values are skipped, so an unset filter field adds no
                                // predicate.
                                if (currentValue.IsNullOrEmpty()) continue;
                                // Operators other than the six comparisons are ignored without
                                // error.
                                switch(currentOperator) {
									case "==":
										// The value is unboxed directly as decimal. A value boxed
										// as any other numeric type would throw
										// InvalidCastException.
										decimal tmpPreco1 = (decimal)currentValue;
										query = query.Where(r => r.Preco == tmpPreco1);
										break;
									case "!=":
										decimal tmpPreco2 = (decimal)currentValue;
										query = query.Where(r => r.Preco != tmpPreco2);
										break;
									case "<":
										decimal tmpPreco3 = (decimal)currentValue;
										query = query.Where(r => r.Preco < tmpPreco3);
										break;
									case "<=":
										decimal tmpPreco4 = (decimal)currentValue;
										query = query.Where(r => r.Preco <= tmpPreco4);
										break;
									case ">":
										decimal tmpPreco5 = (decimal)currentValue;
										query = query.Where(r => r.Preco > tmpPreco5);
										break;
									case ">=":
										decimal tmpPreco6 = (decimal)currentValue;
										query = query.Where(r => r.Preco >= tmpPreco6);
										break;
								}
                            }
                        }
                    }
                    foreach (var expressionField in currentEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEntregue" || e.Value.ToString() == "0")))
                    {
                        var index = currentEntitySearch.Expressions.IndexOf(expressionField);
                        if (index + 2 < currentEntitySearch.Expressions.Count)
                        {
                            if (currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var currentOperator = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                object currentValue = currentEntitySearch.Expressions[index + 2].Value;
                                if (currentValue.IsNullOrEmpty()) continue;
                                switch(currentOperator) {
									case "==":
										decimal tmpQtdeEntregue1 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue == tmpQtdeEntregue1);
										break;
									case "!=":
										decimal tmpQtdeEntregue2 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue != tmpQtdeEntregue2);
										break;
									case "<":
										decimal tmpQtdeEntregue3 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue < tmpQtdeEntregue3);
										break;
									case "<=":
										decimal tmpQtdeEntregue4 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue <= tmpQtdeEntregue4);
										break;
									case ">":
										decimal tmpQtdeEntregue5 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue > tmpQtdeEntregue5);
										break;
									case ">=":
										decimal tmpQtdeEntregue6 = (decimal)currentValue;
										query = query.Where(r => r.QtdeEntregue >= tmpQtdeEntregue6);
										break;
								}
                            }
                        }
                    }
                    foreach (var expressionField in currentEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdePedida" || e.Value.ToString() == "0")))
                    {
                        var index = currentEntitySearch.Expressions.IndexOf(expressionField);
                        if (index + 2 < currentEntitySearch.Expressions.Count)
                        {
                            if (currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var currentOperator = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                object currentValue = currentEntitySearch.Expressions[index + 2].Value;
                                if (currentValue.IsNullOrEmpty()) continue;
                                switch(currentOperator) {
									case "==":
										decimal tmpQtdePedida1 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida == tmpQtdePedida1);
										break;
									case "!=":
										decimal tmpQtdePedida2 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida != tmpQtdePedida2);
										break;
									case "<":
										decimal tmpQtdePedida3 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida < tmpQtdePedida3);
										break;
									case "<=":
										decimal tmpQtdePedida4 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida <= tmpQtdePedida4);
										break;
									case ">":
										decimal tmpQtdePedida5 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida > tmpQtdePedida5);
										break;
									case ">=":
										decimal tmpQtdePedida6 = (decimal)currentValue;
										query = query.Where(r => r.QtdePedida >= tmpQtdePedida6);
										break;
								}
                            }
                        }
                    }
                    foreach (var expressionField in currentEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SomentePedidosEntregues" || e.Value.ToString() == "false")))
                    {
                        var index = currentEntitySearch.Expressions.IndexOf(expressionField);
                        if (index + 2 < currentEntitySearch.Expressions.Count)
                        {
                            if (currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var currentOperator = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                object currentValue = currentEntitySearch.Expressions[index + 2].Value;
                                if (currentValue.IsNullOrEmpty()) continue;
                                // The boolean field only supports == and !=.
                                switch(currentOperator) {
									case "==":
										// The value must be boxed as bool, otherwise the unboxing
										// throws.
										bool tmpSomentePedidosEntregues1 = (bool)currentValue;
										query = query.Where(r => r.SomentePedidosEntregues == tmpSomentePedidosEntregues1);
										break;
									case "!=":
										bool tmpSomentePedidosEntregues2 = (bool)currentValue;
										query = query.Where(r => r.SomentePedidosEntregues != tmpSomentePedidosEntregues2);
										break;
								}
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets all GalralioPedidoItem by entity search with no associations, but with counting and paging query options. This method must be consumed by a datasource in the third party system interface.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns>IQueueable&lt;GalralioPedidoItem&gt;.</returns>
        [GalralioPedidoItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetPagedGalralioPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetPagedGalralioPedidoItem")))
            {
                var authInfo = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // The paged query builds the filter the same way as the entity search. Skip and take
            // are not applied here; the returned IQueryable is left for the caller's query
            // options.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)); 
            var queryCondition = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjust excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref queryCondition, parameters, "", "it", 0);

            // Process the J Expression
            if (!jEntitySearch.IsNullOrEmpty()) 
            {
                var queryJCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!queryJCondition.IsNullOrEmpty()) queryCondition = queryCondition + (queryCondition.IsNullOrEmpty() ? "" : " And ") + queryJCondition;
            }

            // Execute the query
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            var result = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, queryCondition, parameters, entitySearchList).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Updates the GalralioPedidoItem.
        /// </summary>
        /// <param name="entity">The GalralioPedidoItem.</param>
        [GalralioPedidoItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateGalralioPedidoItem")))
            {
                var authInfo = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Update ignores the original entity and lets ApplyChanges attach the item to the
            // context as modified.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserts the GalralioPedidoItem.
        /// </summary>
        /// <param name="entity">The GalralioPedidoItem.</param>
        [GalralioPedidoItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertGalralioPedidoItem")))
            {
                var authInfo = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deletes the GalralioPedidoItem.
        /// </summary>
        /// <param name="entity">The GalralioPedidoItem.</param>
        [GalralioPedidoItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteGalralioPedidoItem")))
            {
                var authInfo = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }


        /// <summary>
        /// Updates the StkRomaneioItem.
        /// </summary>
        /// <param name="entity">The StkRomaneioItem.</param>
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateStkRomaneioItem")))
            {
                var authInfo = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Child rows are not applied when their parent GalralioPedidoItem is being deleted in the
            // same change set. This leaves the parent's delete in charge of the children. The null
            // checks let standalone calls with no parent or no change set go through.
            if (entity.GalralioPedidoItem.IsNull() || ChangeSet.IsNull() || !(ChangeSet.GetChangeOperation(entity.GalralioPedidoItem) == ChangeOperation.Delete))
            {
                // The parent is passed to ApplyChanges so the child can be attached under it in
                // the context.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.GalralioPedidoItem);
            }
        }



        /// <summary>
        /// Inserts the StkRomaneioItem.
        /// </summary>
        /// <param name="entity">The StkRomaneioItem.</param>
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertStkRomaneioItem")))
            {
                var authInfo = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // Same rule as for update: an insert of a child whose parent is being deleted in this
            // change set is skipped.
            if (entity.GalralioPedidoItem.IsNull() || ChangeSet.IsNull() || !(ChangeSet.GetChangeOperation(entity.GalralioPedidoItem) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.GalralioPedidoItem);
            }
        }

        /// <summary>
        /// Deletes the StkRomaneioItem.
        /// </summary>
        /// <param name="entity">The StkRomaneioItem.</param>
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            // Call authorization function
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteStkRomaneioItem")))
            {
                var authInfo = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                IsSecure = true;
            }
            // A child delete is skipped when the parent is also deleted in this change set, so the
            // row is not removed twice.
            if (entity.GalralioPedidoItem.IsNull() || ChangeSet.IsNull() || !(ChangeSet.GetChangeOperation(entity.GalralioPedidoItem) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.GalralioPedidoItem);
            }
        }



#endregion


    }
}
