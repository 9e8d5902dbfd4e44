using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Code-first context of the base registers (the geography tables LX_GEO: countries, states, municipalities),
    /// built like BeltaroOperacional and BeltaroAdministrativo: connection "connBeltaroCadastroBase" resolved through
    /// the security helper, no database initializer; the geography rows are shared by every tenant (no ID_BELTARO).
    /// </summary>
    public partial class BeltaroCadastroBase : DbContext
    {
        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;
        private int _idBeltaro;

        #region Estruturas de tabelas
        private ExtendedDbSet<GEO_MUNICIPIO> _gEO_MUNICIPIO;
        private ExtendedDbSet<GEO_PAIS> _gEO_PAIS;
        private ExtendedDbSet<GEO_UNIDADE_FEDERACAO> _gEO_UNIDADE_FEDERACAO;
        #endregion

        static BeltaroCadastroBase()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<BeltaroCadastroBase>(null);
        }

        #region Construtores
        public BeltaroCadastroBase()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroCadastroBase(Dictionary<string, string> headers)
            : this("", headers)
        { }

        public BeltaroCadastroBase(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroCadastroBase" : connectionString, headers))
        {
            this._headers = headers;
        }

        public BeltaroCadastroBase(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            StartConfigurations();
        }

        private BeltaroCadastroBase(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            StartConfigurations();
        }

        public BeltaroCadastroBase(string connectionString, string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        private void StartConfigurations()
        {
            this.Database.Log = s => { };

            // Frame 2 is the code that created the context (past StartConfigurations and the constructor).
            StackFrame frame = new StackFrame(2);
            System.Reflection.MethodBase method = frame.GetMethod();
            if (method != null && method.DeclaringType != null)
                CallerName = method.DeclaringType.Name + "(" + method.DeclaringType.Assembly.FullName + ")";

            this.Configuration.LazyLoadingEnabled = true;
            this.Configuration.ValidateOnSaveEnabled = true;
            this.Configuration.AutoDetectChangesEnabled = false;

            // Reads see uncommitted data, as in the sibling contexts: each open of the connection outside a transaction
            // scope runs the statement (inside a scope the scope's isolation level applies). The statement is SQL
            // Server's, so other databases (the SQLite stand-in) keep their own isolation.
            if (this.Database.Connection is System.Data.SqlClient.SqlConnection)
                Beltaro.Tools.DbContextIsolation.ReadUncommittedOnEachOpen(this);
        }
        #endregion

        #region Segurança
        private static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            // Without a security helper the headers are ignored and the name is read from the config file.
            if (SecurityHelper == null)
                return "Name=" + connectionName;
            return SecurityHelper.GetConnectionString(connectionName, headers);
        }

        public static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed load leaves null (security off) and is tried again on the next access.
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
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase", this._headers);
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        private void AdjustIdBeltaroForAdding()
        {
            if (IdBeltaro.IsNullOrEmpty())
                return;
            foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                ((IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
        }
        #endregion

        public string CallerName { get; set; }

        public string ProviderName
        {
            get { return "SQLServer"; }
        }

        public string[] GetFilteringDisabledList(string entityName)
        {
            return new string[] { };
        }

        /// <summary>
        /// Detects the pending changes (automatic detection is off) and stamps the tenant on new IBeltaro rows
        /// before saving.
        /// </summary>
        public override int SaveChanges()
        {
            ChangeTracker.DetectChanges();
            AdjustIdBeltaroForAdding();
            return base.SaveChanges();
        }

        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        #region DbSets
        /// <summary>
        /// Shared by every tenant: not filtered.
        /// </summary>
        public ExtendedDbSet<GEO_MUNICIPIO> GEO_MUNICIPIO
        {
            get
            {
                if (_gEO_MUNICIPIO == null) _gEO_MUNICIPIO = new ExtendedDbSet<GEO_MUNICIPIO>(this);
                return _gEO_MUNICIPIO;
            }
            set { if (_gEO_MUNICIPIO != value) _gEO_MUNICIPIO = value; }
        }
        /// <summary>
        /// Shared by every tenant: not filtered.
        /// </summary>
        public ExtendedDbSet<GEO_PAIS> GEO_PAIS
        {
            get
            {
                if (_gEO_PAIS == null) _gEO_PAIS = new ExtendedDbSet<GEO_PAIS>(this);
                return _gEO_PAIS;
            }
            set { if (_gEO_PAIS != value) _gEO_PAIS = value; }
        }
        /// <summary>
        /// Shared by every tenant: not filtered.
        /// </summary>
        public ExtendedDbSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get
            {
                if (_gEO_UNIDADE_FEDERACAO == null) _gEO_UNIDADE_FEDERACAO = new ExtendedDbSet<GEO_UNIDADE_FEDERACAO>(this);
                return _gEO_UNIDADE_FEDERACAO;
            }
            set { if (_gEO_UNIDADE_FEDERACAO != value) _gEO_UNIDADE_FEDERACAO = value; }
        }
        #endregion

        partial void OnModelCreatingAdded(DbModelBuilder modelBuilder);

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            modelBuilder.Entity<GEO_MUNICIPIO>();
            modelBuilder.Entity<GEO_PAIS>();
            modelBuilder.Entity<GEO_UNIDADE_FEDERACAO>();
            #endregion
            OnModelCreatingAdded(modelBuilder);

            base.OnModelCreating(modelBuilder);
        }
    }
}
