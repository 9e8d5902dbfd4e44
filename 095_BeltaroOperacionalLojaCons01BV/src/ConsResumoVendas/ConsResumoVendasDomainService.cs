using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using System.Web;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System;
using System.Transactions;



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Properties

        private bool _isInitialized;
        private string connectionString;

        public bool IsSecure
        {
            get;
            set;
        }

        static ISecurityHelper _securityHelper;
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]   
        static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is static and shared by all instances. If loading fails the error is
                // swallowed and the field stays null, so loading is retried on the next access;
                // callers test IsNull and fall back to 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.
                            GetInstance(
                            "SecurityHelper",
                            "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;

        public bool HasGpeconControl
        {
            // The field is set only when DbContext builds the context itself, so it reads false
            // until DbContext has been accessed, and stays false when a context was passed to the
            // constructor.
            get { return _hasGpeconControl; }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created once per service instance from the stored connection
                    // string and headers. The 180-second command timeout applies only to this
                    // self-created context; a context passed in keeps its own timeout.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    
                    // True only when IdGpecon is positive and either the user is not multi-group
                    // or IdGpecon differs from IdBeltaro. Example: multi-group user with IdGpecon
                    // 5 and IdBeltaro 5 gives false; single-group user with IdGpecon 3 gives true;
                    // IdGpecon 0 always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Retorna o assemby da Model usada pela entidade
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        #endregion

        #region  Database
        public Database Database
        {
            get { return DbContext.Database; }
        }
        #endregion

        #region  Constructors
        /// <summary>
        /// Without a connection string, an empty string is stored and passed on when the context is
        /// created.
        /// </summary>
        public ConsResumoVendasDomainService() : this("", null, null) { }

        public ConsResumoVendasDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsResumoVendasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsResumoVendasDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("",dataContext, headers)
        {
        }

        public ConsResumoVendasDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };
        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        BeltaroOperacional _dbContext;
        ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;

        #region Saving Methods

        /// <summary>
        /// Realiza gravação da lista de entidades, emitida por GroupChangeSetEntries
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Realiza gravação da lista de entidades, emitida por GroupChangeSetEntries
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <param name="ctrlKeyMapping">Retorna o map das chaves alteradas</param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null, not an empty mapping list, and nothing is initialized
            // or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // The returned list is this same field, so a later SaveEntities call clears the list
            // an earlier caller received.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // The flag is reset so later Submit calls do not run with key mapping on.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        #region Count

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        #endregion

        #region Initializers

        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets both SubmitData overloads call Initialize repeatedly without
            // re-running base initialization. Touching DbContext here creates the context and sets
            // the group flag.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Proxy creation is turned off so materialized entities are the plain entity types
                // rather than runtime proxy subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).
                    ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }
        #endregion

        /// <summary>
        /// Recupera o objeto ChangeSet da transação efetuada
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Invoca o método SaveChanges do dbContext
        /// </summary>
        /// <returns></returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created there is nothing to save, and the method still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a DomainException carrying the combined message, not as
                // the original exception type.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed here even when it came from the constructor, so the
                // caller must not reuse a passed-in context after this service is disposed.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Recupera o dbContext 
        /// <para>O DbContext proveniente do EF do BeltaroOperacional.</para>
        /// <para>Este dbContext é instanciado no domínio como um modelo pre-criado (codeFirst) através das camadas (DML) geradas na camada RIA.</para>
        /// <para>Caso o negocio necessite de mais tabelas, criar novas entidades .tt (T4) na camada RIA (Beltaro.Operacional.RIA)</para>
        /// </summary>
        /// /// <example>
        /// var edm = GetEDM();
        /// var rec = edm.MinhaTabela;
        /// </example>
        /// <returns></returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Set the custom changes to be saved into the database
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Changes are only applied to the context here; they reach the database when
            // SaveCustomChanges is called.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            // A null id from the helper becomes 0, the same value used when the helper is
            // unavailable.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];
            
            int[] currentIdsFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);

            // Callers always get an array, never null.
            return currentIdsFiliais ?? new int[0];
        }

        /// <summary>
        /// <para>Este método realiza gravação dos dados no banco de dados, que foram emitidos pelo cliente (RIA).</para>
        /// <para>O objeto changedEntity contém as informações a serem gravadas, e o objeto originalEntity contém as informações originais antes do objeto ter sido modificado/emitido pelo RIA.</para>
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation name must also exist in
            // DomainOperation, or Enum.Parse throws ArgumentException.
            var entityChangeSet = new ChangeSetEntry[] {
                new ChangeSetEntry( 
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())
                ) { HasMemberChanges = true }
            };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entityChangeSet));
        }

        /// <summary>
        /// <para>Este método realiza gravação dos dados no banco de dados, que foram emitidos pelo cliente (RIA).</para>
        /// <para>Cada campo da EntityChange contém as informações a serem gravadas, e a propriedade Original contém, caso existir, as informações originais antes do objeto ter sido modificado/emitido pelo RIA.</para>
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted.
            if ( entityChanges.Count == 0 )
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for ( int i = 0; i < entityChanges.Count; i++ )
            {
                // Entry ids follow the list index, which keeps them unique within the change set.
                changeSetEntries.Add(
                new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                ) { HasMemberChanges = true } );
            }
                
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Commit all data in DbContext
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry source2 in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


    }
}
