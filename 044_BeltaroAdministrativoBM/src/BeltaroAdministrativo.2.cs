/*
 * Extends the Entity Framework 6 DbContext for the administrative database with per-context tenant
 * and user data, connection setup, batch operations and a validation hook. Constructors resolve a
 * connection name through an optional security helper, which is loaded once by reflection and
 * shared by every instance; then Initialize runs the start events and sets the context options.
 * Tenant, application and branch values are fetched lazily from that helper using the headers
 * given at construction, and are cached on the instance. Batch methods find the matching DbSet by
 * the entity's type name and pass it to EFBatchOperation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;
using EntityFramework.Utilities;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Entity;
using System.Linq;



namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo : DbContext
    {
        #region Propriedades

        #region BValue

        /// <summary>
        /// Free-form bag of values kept for the life of this context, created on first read so
        /// callers never get null.
        /// </summary>
        public Dictionary<string, object> BValue
        {
            get
            {
                if (_bValue == null)
                {
                    _bValue = new Dictionary<string, object>();
                }

                return _bValue;
            }
        }

        #endregion

        #region NoModelViewRules
        /// <summary>
        /// Desabilita a aplicação das regras de modelo
        /// </summary>
        public bool NoModelViewRules { get; set; }
        #endregion

        #region CallerInstructions
        /// <summary>
        /// Uma string qualquer para identificação do contexto
        /// </summary>
        public string CallerInstructions { get; set; }
        /// <summary>
        /// retorna o nome da classe que criou o contexto
        /// </summary>
        public string CallerName { get; set; }
        #endregion

        #region ProviderName
        /// <summary>
        /// Retorna o nome do provider na conexão
        /// </summary>
        public string ProviderName
        {
            // A constant, whatever provider the connection really uses.
            get { return "SQLServer"; }
        }
        #endregion

        #endregion

        #region Construtores

        /// <summary>
        /// Runs once, before the first instance is created.
        /// </summary>
        static BeltaroAdministrativo()
        {
            // A null initializer stops EF from creating or migrating the database.
            Database.SetInitializer<BeltaroAdministrativo>(null);

            // The view cache is only built when the "*DevMode*" message property is not "true" and
            // a FrameworkAutorizacao connection string is configured. Building it creates a full
            // context instance, so that instance's Initialize and start events also run here.
            if (ServiceHelper.GetMessageProperty("*DevMode*", new Dictionary<string,string>()) != "true" && ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"] != null)
            {
                using (var frameworkAutorizacao = new BeltaroAdministrativo("Name=FrameworkAutorizacao"))
                {
                    InteractiveViewsHelper.SetViewCacheFactory(frameworkAutorizacao, ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"].ConnectionString);
                }
            }
        }

        #region FixNameConnection
        private static string GetConnectionString(string connectionName, Dictionary<string,string> headers)
        {
            // Without a security helper the name is handed to EF as
            // "Name=connBeltaroAdministrativo" style, so it is read from the config file.
            if (SecurityHelper == null)
                return "Name=" + connectionName;
            return SecurityHelper.GetConnectionString(connectionName, headers);
        }

        /// <summary>
        /// Static, so one helper is shared by all contexts. Any exception while loading it leaves
        /// the field null, and the load is tried again on the next read.
        /// </summary>
        public static Tools.ISecurityHelper SecurityHelper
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

        public int IdBeltaro
        {
            get
            {
                // Taken from IdGpecon. A zero result is not cached, so each read asks again until
                // a nonzero id is found.
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    _idBeltaro = IdGpecon;
                }

                return _idBeltaro;
            }
        }

        public Guid? ApplicationId
        {
            get
            {
                // A null answer from the helper is not cached and is asked for again on the next
                // read.
                if (!_applicationId.HasValue && SecurityHelper != null)
                {
                    _applicationId = SecurityHelper.GetCurrentApplicationId(this._headers);
                }
                return _applicationId;
            }
        }

        public bool IsUserMultiGpecon
        {
            get
            {
                if (!_isUserMultiGpecon.HasValue && SecurityHelper != null)
                {
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(this._headers);
                }
                // False when there is no helper or the helper gave no answer.
                return _isUserMultiGpecon ?? false;
            }
        }


        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    // Only a non-empty id is cached. Otherwise the value stays 0 and the helper is
                    // asked again next time.
                    int? idGpecon = SecurityHelper.GetCurrentIdGpecon(this._headers);
                    if (!idGpecon.IsNullOrEmpty())
                        _idGpecon = idGpecon.Value;
                }

                return _idGpecon;
            }
        }

        public int[] IdGpeconList
        {
            get
            {
                // Stays null when no security helper could be loaded.
                if (_idGpeconList == null && SecurityHelper != null)
                {
                    _idGpeconList = SecurityHelper.GetCurrentUserGpeconInfo(this._headers);
                }
                return _idGpeconList;
            }
        }


        public int IdApp
        {
            get
            {
                if (_idApp == 0 && SecurityHelper != null)
                {
                    // When the helper finds no application id, 1 is used and cached, so the helper
                    // is not asked again.
                    int? idApp = SecurityHelper.GetCurrentApplicativeId(this._headers);
                    if (!idApp.IsNullOrEmpty())
                        _idApp = idApp.Value;
                    else
                        _idApp = 1;
                }

                return _idApp;
            }
        }
        #endregion

        #region Inicializador da classe para ViewEngine

        private void AdjustIdBeltaroForAdding()
        {
            // Zero means no tenant could be resolved, and then added entities keep whatever
            // ID_BELTARO they already had.
            if (!IdBeltaro.IsNullOrEmpty())
            {
                // ToArray takes a snapshot of the tracked entries before any entity is modified.
                foreach (var beltaro in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                {
                    ((IBeltaro)beltaro.Entity).ID_BELTARO = IdBeltaro;
                }
            }
        }

        private void AdjustIdGpeconForAdding()
        {
            if (!IdGpecon.IsNullOrEmpty())
            {
                foreach (var beltaro in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IGpecon).ToArray())
                {
                    // Application 1 always overwrites the group id. Other applications only fill
                    // in an empty one: with IdGpecon 3 and an entity already holding 7, IdApp 2
                    // keeps 7, while IdApp 1 sets it to 3.
                    if (IdApp == 1 || ((IGpecon)beltaro.Entity).ID_GPECON.IsNullOrEmpty())
                    {
                        ((IGpecon)beltaro.Entity).ID_GPECON = IdGpecon;
                    }
                }
            }

        }
        #endregion

        #endregion

        #region Modelos Dependente de Implementação do Usuário

        public int[] Filiais
        {
            get
            {
                // Queried with the fixed connection name connBeltaroAdministrativo, and left null
                // when there is no helper.
                if (_filiais == null && SecurityHelper != null)
                    _filiais = SecurityHelper.GetCurrentUserBrandInfo("connBeltaroAdministrativo", this._headers);

                return _filiais;
            }    
        }

        /// <summary>
        /// Headers passed to every security helper call. They are set only by the constructors that
        /// take headers.
        /// </summary>
        Dictionary<string, string> _headers = null;

        int[] _filiais = null;

        int[] _idGpeconList = null;

        #endregion

        #region Construtor
        /// <summary>
        /// Chains to the default connection name "connBeltaroAdministrativo" with no headers.
        /// </summary>
        public BeltaroAdministrativo()
            : this("" , (Dictionary<string, string>)null)
        {
        }

        public BeltaroAdministrativo( Dictionary<string, string> headers)
            : this(""
                 , headers)
        {
        }

        /// <summary>
        /// An empty connection name falls back to connBeltaroAdministrativo. The chained
        /// constructor runs Initialize before _headers is assigned, so anything Initialize triggers
        /// sees no headers.
        /// </summary>
        public BeltaroAdministrativo( string connectionString,  Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroAdministrativo" : connectionString, headers))
        {
            _headers = headers;
        }

        /// <summary>
        /// Construtor para criação do EF baseado no nome da string de conexão.
        /// </summary>
        /// <param name="nameOrConnectionString">Nome da string de conexão ou string de conexão</param>
        public BeltaroAdministrativo( string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            Initialize();
        }

        /// <summary>
        /// With contextOwnsConnection true, disposing the context also disposes the connection. The
        /// connection string is set after the base call but before anything can open the
        /// connection.
        /// </summary>
        private BeltaroAdministrativo( string connectionString,  DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            Initialize();
        }

        /// <summary>
        /// The provider invariant name picks the DbProviderFactory that builds the connection.
        /// </summary>
        public BeltaroAdministrativo( string connectionString,  string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        private void Initialize()
        {
            // Start events run before the configuration below is applied.
            ContextStartEvents.Load(this);
            StartConfigurations();
        }

        private void StartConfigurations()
        {
            // logs
            this.Database.Log = s => { };

            // Define o caller (solicitador do contexto) com nome da classe mais fina

            StackFrame frame = new StackFrame(2); // caller is second frame
            // Frame 0 is this method and frame 1 is Initialize, so frame 2 is whatever called
            // Initialize. CallerName takes the form "TypeName(assembly full name)".
            if (frame != null)
            {
                System.Reflection.MethodBase method = frame.GetMethod();
                if (method != null)
                {
                    Type declaringType = method.DeclaringType;
                    CallerName = declaringType.Name + "(" + declaringType.Assembly.FullName + ")";
                }
            }

            // enable do lazy loading
            this.Configuration.LazyLoadingEnabled = true;

            // Valida o modelo antes de salvar
            this.Configuration.ValidateOnSaveEnabled = true;

            // desabilita a detecção automática de mudanças pelo compilador - melhor performance, maior uso de memória
            this.Configuration.AutoDetectChangesEnabled = false;

            // Each time this context opens its connection outside a transaction scope it runs this statement, so
            // all queries through it read uncommitted data unless a caller changes the isolation level later; a
            // connection opened inside a scope keeps the scope's isolation level. The command goes through EF's
            // command interceptors, as the context's own commands do.
            Beltaro.Tools.DbContextIsolation.ReadUncommittedOnEachOpen(this);
        }

        #endregion

        #region operações em batch

        /// <summary>
        /// The DbSet is found through the context property named exactly like T. When there is
        /// none, nothing is updated and null is returned. Only the columns chosen by the
        /// expressions are written.
        /// </summary>
        public List<WarningResult<T>> UpdateAll<T>(IEnumerable<T> entities, List<ForeignKeyCfg> fkCfgs, string[] businessKeys, ScriptEvent scriptEvent, string deletedPropertyName, params Expression<Func<T, object>>[] columns) where T : class
        {
            List<WarningResult<T>> result = null;

            IDbSet<T> dbSet = this.GetPropertyValue(typeof(T).Name) as IDbSet<T>;

            if (dbSet != null)
            {
                Action<UpdateSpecification<T>> action = p => p.ColumnsToUpdate(columns);
                result = EFBatchOperation.For(this, dbSet).UpdateAll(entities, action, fkCfgs: fkCfgs, businessKeys: businessKeys, scriptEvent: scriptEvent, deletedPropertyName: deletedPropertyName);
            }

            return result;
        }

        /// <summary>
        /// Insere várias entidades em batch
        /// </summary>
        /// <typeparam name="T">Classe da entidade</typeparam>
        /// <param name="entities">Lista de entidade</param>
        public IEnumerable<T> InsertAll<T>(IEnumerable<T> entities) where T : class
        {
            // The input sequence is returned as is. If no DbSet property matches T's name, nothing
            // is inserted and no error is raised.
            IDbSet<T> dbSet = this.GetPropertyValue(typeof(T).Name) as IDbSet<T>;

            if (dbSet != null)
                EFBatchOperation.For(this, dbSet).InsertAll(entities);

            return entities;
        }

        /// <summary>
        /// Deleta o conteudo de uma tabela
        /// </summary>
        /// <typeparam name="T">Classe da entidade</typeparam>
        public int DeleteAll<T>(Expression<Func<T, bool>> filter) where T : class
        {
            IDbSet<T> dbSet = this.GetPropertyValue(typeof(T).Name) as IDbSet<T>;
            int result = 0;

            // The filter runs as a set-based delete through EFBatchOperation, and the count it
            // returns is passed back. The result is 0 when no DbSet matches T.
            if (dbSet != null)
                result = EFBatchOperation.For(this, dbSet).Where(filter).Delete();

            return result;
        }

        #endregion

        #region CommandTimeout

        public int? CommandTimeout
        {
            get
            {
                // Null means the provider's default timeout is used.
                return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout;
            }
            set
            {
                ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value;
            }
        }

        #endregion

        #region tipos de filtros

        public string[] GetFilteringDisabledList(string entityName)
        {

            // The switch has no cases, so every entity name gets an empty array.
            var noFilterlist = new string[] { };

            switch (entityName)
            {
            }

            return noFilterlist;
        }

        #endregion

        #region Validações

        #region Validação de dados de entrada

        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            // Lets entity validators read this context and the entry's state from the items
            // dictionary.
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
               
            return base.ValidateEntity(entityEntry, items);
        }
        #endregion

        #endregion
    }
}
