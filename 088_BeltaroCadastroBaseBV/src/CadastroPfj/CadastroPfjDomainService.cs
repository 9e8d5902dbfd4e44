namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.Deposito;
using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.LGPD.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

    /// <summary>
    /// Operações com o banco de dados para a entidade TbcPfj.
    /// <para>
    /// A documentação sobre como escrever um serviço de domínio pode ser encontrada em:
    ///     http://go.microsoft.com/fwlink/?LinkId=300469
    /// </para>
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroPfjDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set only by Initialize(DomainServiceContext), so the base initialization and
        /// authorization setup run once per instance even when SubmitData or SaveEntities call
        /// Initialize again on the same service.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The Connection String of the active database.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Gets or sets a value indicating wheter Secure Sensitive Data is active or not.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Keeps a dictionary with the custom informations coming from the request header.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolved lazily and cached in a static field, so one instance is shared by every service
        /// in the process. If loading fails the exception is swallowed and null is returned, and
        /// the next access tries again.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any failure here leaves the helper null, and the CurrentId* methods then
                        // fall back to 0 or an empty array instead of throwing.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        private static ISecurityHelper _securityHelper = null;

        /// <summary>
        /// Only assigned when DbContext creates its own context. When a context is passed to the
        /// constructor, this stays false whatever that context's Gpecon values are.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Determines whether the current logged user/rede has Gpecon or not by IdGpecon.
        /// </summary>
        /// <returns>
        /// True == Has Gpecon
        /// </returns>
        public bool HasGpeconControl
        {
            // Reading this before DbContext has been touched returns false, because the value is
            // computed on first creation of the context.
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
   	    /// The entity framework data context.
   	    /// </summary>
        private BeltaroCadastroBase _dbContext;
   	    /// <summary>
   	    /// Gets the entity framework data context.
   	    /// </summary>
   	    protected BeltaroCadastroBase DbContext
   	    {
            get
            {
                // Created on first use from the stored connection string and headers. A context
                // given to the constructor is used as is, without the timeout below being applied.
                if (_dbContext == null)
                {
   		    // The timeout is in seconds, so commands may run for up to three minutes. The Gpecon
   		    // check counts only when IdGpecon is positive, and for a multi-Gpecon user it also
   		    // needs IdGpecon to differ from IdBeltaro.
   		    _dbContext = new BeltaroCadastroBase(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Check Gpecon
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
   	    }

        /// <summary>
        /// Returns the assembly name that can be used to load entity types.
        /// </summary>
        /// <returns>
        /// The an assembly name.
        /// </returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroCadastroBase).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }

        }

        public CadastroPfjDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Constructor without headers reference, used for local test.
        /// </summary>
        /// <param name="connectionString">
        /// A connection string to the database access.
        /// </param>
        public CadastroPfjDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Constructor with headers, to use with end-user application rest operations.
        /// Note: You should not use this contructor manually because the domain service
        /// already uses this constructor using Reflection during the user requests.
        /// </summary>
        /// <param name="headers">
        /// Dictionary with the http request headers.
        /// </param>
        public CadastroPfjDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Constructor with headers, to use with end-user application rest operations.
        /// Note: You should not use this contructor manually because the domain service
        /// already uses this constructor using Reflection during the user requests.
        /// </summary>
        /// <param name="headers">
        /// Dictionary with the http request headers.
        /// </param>
        public CadastroPfjDomainService(BeltaroCadastroBase dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// These arrays are not read by any member in this part of the class.
        /// </summary>
        private bool[] _trueMetaCondition = new[]{true};
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Default constructor, with headers control to safe conection strings
        /// </summary>
        public CadastroPfjDomainService(string connectionString, BeltaroCadastroBase dataContext, Dictionary<string, string> headers)
        {
            // Nothing is opened here. The context is built lazily by DbContext, so a service
            // created with the default constructor still has an empty connection string at that
            // point.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Auxiliar method to SaveEntities with AUTOINCREMENT keyMapping, returning a list of 
        /// the assigned identities correspondending the ChangeSetEntries indexes.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Auxiliar method to SaveEntities with AUTOINCREMENT keyMapping, returning a list of 
        /// the assigned identities correspondending the ChangeSetEntries indexes.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // Creates a new change set and set the entries loaded from parameter
            if (changeSetEntries.Count == 0)
                return null;

            // Must run before Submit so the authorization context exists and proxy creation is off
            // on the data context.
            this.Initialize();

            // The mappings are cleared before each submit, and the list handed back is this same
            // instance. A later call on the same service will clear a list the caller is still
            // holding.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Reset only when Submit returns normally. If Submit throws, the flag stays set until
            // the next SaveEntities call overwrites it.
            _controlKeyMapping = false; // Release KeyMapping process
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        private bool _controlKeyMapping = false;
        // Keeps the relation of TemporaryKey to PermanentKey saved in the database
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Touching DbContext here forces the context to be created, so the connection
                // string and headers must already be set at this point.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        private ChangeSet currentChangeSet = null;
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        private TransactionScope transactionScope = null;
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Submeter
                if (_dbContext != null)
                    _dbContext.SaveChanges();
                
            }
            catch (Exception e)
            {
                // Every save failure is rethrown as a DomainException that carries the full
                // message chain. The original exception type is not kept.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it came from the caller's constructor
                // argument, so a shared context cannot be used after this service is disposed.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the Entity Data Model instance.
        /// </summary>
        [Ignore()]
        public BeltaroCadastroBase GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Adiciona alterações específicas na entidade para utilização de regras de negócio.
        /// </summary>
        /// <remarks>
        /// Objetos são adicionados na forma de representação (DE->PARA) para cada entidade alterada
        /// em uma classe que implementa IChangeProcesssor (dománio de serviço)
        /// </remarks>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação de execução: Insert, Update e Delete.</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Store and warehouse changes are split into representations. Only the ones marked for
            // the matching service context are applied and saved right away through that service.
            // Any representation without the matching mark is not applied here.
            if (changedEntity is LjvLoja)
            {
                var representacoes = GetRepresentations((LjvLoja)changedEntity, originalEntity as LjvLoja, operation);

                // A new child service is created on each call and is never disposed here. It
                // shares the headers and the secure flag.
                var domainService = new LojaDomainService(Headers) { IsSecure = this.IsSecure };

                foreach (var item in representacoes.Where(e => e.Mark == "serviceContext1").ToList())
                {
                    domainService.AddCustomChanges(item.Entity, item.Original, operation);
                    // Each representation is saved on its own, before the next one is applied, so
                    // a failure part way through leaves the earlier ones already saved.
                    domainService.SaveCustomChanges();

                    // After an insert, keys are refreshed from the saved representation so the
                    // generated identity reaches the changed entity.
                    if (operation == ChangeOperation.Insert) item.RefreshKeys();
                }
            }
            else if (changedEntity is StkDeposito)
            {
                var representacoes = GetRepresentations((StkDeposito)changedEntity, originalEntity as StkDeposito, operation);

                var domainService = new DepositoDomainService(Headers) { IsSecure = this.IsSecure };

                foreach (var item in representacoes.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    domainService.AddCustomChanges(item.Entity, item.Original, operation);
                    domainService.SaveCustomChanges();

                    if (operation == ChangeOperation.Insert) item.RefreshKeys();
                }
            }
            else
            {
                // Every other entity type is applied to this service's own context and is saved
                // later by InvokeSaveChanges.
                changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
            }
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null)
                return 0;

            // A missing helper or a null result both give 0, so callers cannot tell "no tenant"
            // apart from a lookup that could not run.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null)
                return new int[0];

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        /// <summary>
        /// Saves the appointment data. 
        /// </summary>
        /// <param name="context">Context of operation to initialize if Null.</param>
        /// <param name="changedEntity">Entity changed.</param>
        /// <param name="originalEntity">Original entity.</param>
        /// <param name="operation">Operation result (Insert, Update, Delete)</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, which only works while ChangeOperation and
            // DomainOperation share member names. Any other name makes Enum.Parse throw.
            var entities = new[] { 
               new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(
                      typeof(DomainOperation), operation.ToString()))
                { HasMemberChanges = true },
            };

            // A null context falls back to the parameterless Initialize, which is implemented
            // outside this file.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entities));
        }

        /// <summary>
        /// Saves the appointment data. 
        /// </summary>
        /// <param name="context">Context of operation to initialize if Null.</param>
        /// <param name="entityChanges">List of entity changed.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing the service or submitting anything.
            if (entityChanges.Count == 0)
                return;

            var entities = new List<ChangeSetEntry>();
            // Each entry id is its list index, so keys and errors can be matched back to
            // entityChanges by position.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entities.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(
                         typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entities));
        }

        /// <summary>
        /// Saves the parameter information.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /////////////// OnStuffChanges ///////////

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Validation stops at the first TbcPfj entity that rejects its change, and the whole
            // change set is reported invalid.
            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                if (!((TbcPfj)entity.Entity).OnValidatingChanges(this, changeSet.GetChangeOperation(entity.Entity)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Hooks run grouped by entity type in this order: person, carrier, supplier, branch,
        /// address. Within each type they follow change-set order, not the order in which entries
        /// were interleaved.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }

            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcTransportadora))
            {
                ((TbcTransportadora)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }

            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFornecedor))
            {
                ((TbcFornecedor)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }

            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilial))
            {
                ((TbcFilial)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }

            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndereco))
            {
                ((TbcPfjEndereco)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// The loop body is empty, so this method currently does nothing for any entry.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entity in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Only branch entities get a post-save hook.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilial))
            {
                ((TbcFilial)entity.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction. Person hooks run before branch hooks.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Faz o tratamento após a submissão ser executada
            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entity.Entity).OnTransactedChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }

            foreach (var entity in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilial))
            {
                ((TbcFilial)entity.Entity).OnTransactedChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }
    }
}
