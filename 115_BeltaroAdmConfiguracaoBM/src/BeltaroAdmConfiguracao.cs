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

namespace Beltaro.Adm.Configuracao.BM
{
    /// <summary>
    /// Code-first context of the franchisor's product configuration (the fiscal items of the catalogue and their
    /// SKUs, CESTs and units), built like BeltaroOperacional and BeltaroAdministrativo: connection
    /// "connBeltaroAdmConfiguracao" resolved through the security helper, no database initializer, tenant-owned sets
    /// filtered by ID_BELTARO and new IBeltaro rows stamped with it on save.
    /// </summary>
    public partial class BeltaroAdmConfiguracao : DbContext
    {
        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;
        private int _idBeltaro;

        #region Estruturas de tabelas
        private ExtendedDbSet<PRD_ITEM_FISCAL> _pRD_ITEM_FISCAL;
        private ExtendedDbSet<PRD_ITEM_FISCAL_CEST> _pRD_ITEM_FISCAL_CEST;
        private ExtendedDbSet<PRD_ITEM_FISCAL_SKU> _pRD_ITEM_FISCAL_SKU;
        private ExtendedDbSet<TBC_UNIDADE_MEDIDA> _tBC_UNIDADE_MEDIDA;
        #endregion

        static BeltaroAdmConfiguracao()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<BeltaroAdmConfiguracao>(null);
        }

        #region Construtores
        public BeltaroAdmConfiguracao()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroAdmConfiguracao(Dictionary<string, string> headers)
            : this("", headers)
        { }

        public BeltaroAdmConfiguracao(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroAdmConfiguracao" : connectionString, headers))
        {
            this._headers = headers;
        }

        public BeltaroAdmConfiguracao(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            StartConfigurations();
        }

        private BeltaroAdmConfiguracao(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            StartConfigurations();
        }

        public BeltaroAdmConfiguracao(string connectionString, string providerName)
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
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroAdmConfiguracao", this._headers);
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
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL> PRD_ITEM_FISCAL
        {
            get
            {
                if (_pRD_ITEM_FISCAL != null) return _pRD_ITEM_FISCAL;
                _pRD_ITEM_FISCAL = new ExtendedDbSet<PRD_ITEM_FISCAL>(this);
                if (IdBeltaro > 0) _pRD_ITEM_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _pRD_ITEM_FISCAL;
            }
            set { if (_pRD_ITEM_FISCAL != value) _pRD_ITEM_FISCAL = value; }
        }
        /// <summary>
        /// Not tenant-owned: rows belong to their fiscal item.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST
        {
            get
            {
                if (_pRD_ITEM_FISCAL_CEST == null) _pRD_ITEM_FISCAL_CEST = new ExtendedDbSet<PRD_ITEM_FISCAL_CEST>(this);
                return _pRD_ITEM_FISCAL_CEST;
            }
            set { if (_pRD_ITEM_FISCAL_CEST != value) _pRD_ITEM_FISCAL_CEST = value; }
        }
        /// <summary>
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<PRD_ITEM_FISCAL_SKU> PRD_ITEM_FISCAL_SKU
        {
            get
            {
                if (_pRD_ITEM_FISCAL_SKU != null) return _pRD_ITEM_FISCAL_SKU;
                _pRD_ITEM_FISCAL_SKU = new ExtendedDbSet<PRD_ITEM_FISCAL_SKU>(this);
                if (IdBeltaro > 0) _pRD_ITEM_FISCAL_SKU.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _pRD_ITEM_FISCAL_SKU;
            }
            set { if (_pRD_ITEM_FISCAL_SKU != value) _pRD_ITEM_FISCAL_SKU = value; }
        }
        /// <summary>
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<TBC_UNIDADE_MEDIDA> TBC_UNIDADE_MEDIDA
        {
            get
            {
                if (_tBC_UNIDADE_MEDIDA != null) return _tBC_UNIDADE_MEDIDA;
                _tBC_UNIDADE_MEDIDA = new ExtendedDbSet<TBC_UNIDADE_MEDIDA>(this);
                if (IdBeltaro > 0) _tBC_UNIDADE_MEDIDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _tBC_UNIDADE_MEDIDA;
            }
            set { if (_tBC_UNIDADE_MEDIDA != value) _tBC_UNIDADE_MEDIDA = value; }
        }
        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            modelBuilder.Entity<PRD_ITEM_FISCAL>();
            modelBuilder.Entity<PRD_ITEM_FISCAL_CEST>();
            modelBuilder.Entity<PRD_ITEM_FISCAL_SKU>();
            modelBuilder.Entity<TBC_UNIDADE_MEDIDA>();
            #endregion

            base.OnModelCreating(modelBuilder);
        }
    }
}
