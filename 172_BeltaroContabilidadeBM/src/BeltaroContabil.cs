/*
 * An Entity Framework 6 context over the accounting tables that gets its connection string from a
 * security helper loaded at runtime and stamps the current tenant onto new rows. Every public
 * constructor ends in StartConfigurations, either through the name-or-connection-string base
 * constructor or through a provider-created connection. Automatic change detection is off, so
 * SaveChanges runs detection itself and then stamps the tenant, which IdBeltaro reads lazily from
 * the helper. The helper is cached in a static field shared by all instances.
 */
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

namespace Beltaro.Contabilidade.BM
{
    /// <summary>
    /// Code-first context of the accounting tables (LX_CTB), built like BeltaroCadastroBase and BeltaroAdministrativo:
    /// connection "connBeltaroContabil" resolved through the security helper, no database initializer.
    /// </summary>
    public partial class BeltaroContabil : DbContext
    {
        /// <summary>
        /// Shared by every instance; stays null while loading fails, so each access of
        /// SecurityHelper tries the load again.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Forwarded to the helper both for the connection string and for the tenant lookup.
        /// </summary>
        Dictionary<string, string> _headers = null;
        /// <summary>
        /// Zero means not yet resolved; once a tenant is found it is kept for the life of this
        /// instance.
        /// </summary>
        private int _idBeltaro;

        #region Estruturas de tabelas
        private ExtendedDbSet<CTB_RATEIO_MESTRE_ITEM> _cTB_RATEIO_MESTRE_ITEM;
        #endregion

        static BeltaroContabil()
        {
            // With no initializer, Entity Framework neither creates nor checks the database
            // schema.
            Database.SetInitializer<BeltaroContabil>(null);
        }

        #region Construtores
        public BeltaroContabil()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroContabil(Dictionary<string, string> headers)
            : this("", headers)
        { }

        /// <summary>
        /// Example: ("", h) with no helper gives "Name=connBeltaroContabil", which Entity Framework
        /// resolves as a named connection in the configuration file. The headers are stored only
        /// after the chained constructor returns, so StartConfigurations runs while _headers is
        /// still null.
        /// </summary>
        public BeltaroContabil(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroContabil" : connectionString, headers))
        {
            this._headers = headers;
        }

        public BeltaroContabil(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            StartConfigurations();
        }

        /// <summary>
        /// Passing true hands ownership of the connection to the context, so disposing the context
        /// disposes it.
        /// </summary>
        private BeltaroContabil(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            StartConfigurations();
        }

        public BeltaroContabil(string connectionString, string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        private void StartConfigurations()
        {
            // An empty delegate discards the SQL text Entity Framework would log.
            this.Database.Log = s => { };

            // Frame 2 is the code that created the context (past StartConfigurations and the constructor).
            StackFrame frame = new StackFrame(2);
            System.Reflection.MethodBase method = frame.GetMethod();
            // When no method can be read from the frame, CallerName stays null.
            if (method != null && method.DeclaringType != null)
                CallerName = method.DeclaringType.Name + "(" + method.DeclaringType.Assembly.FullName + ")";

            this.Configuration.LazyLoadingEnabled = true;
            this.Configuration.ValidateOnSaveEnabled = true;
            // Changes to tracked entities are seen only when DetectChanges is called, as
            // SaveChanges does.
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
                // A reply that fails the IsNullOrEmpty check leaves zero, so the helper is asked
                // again on the next access.
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroContabil", this._headers);
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        private void AdjustIdBeltaroForAdding()
        {
            // When there is no tenant, new rows keep whatever ID_BELTARO they already hold.
            if (IdBeltaro.IsNullOrEmpty())
                return;
            // Only entries in the Added state are stamped; rows already stored keep their tenant.
            foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                ((IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
        }
        #endregion

        public string CallerName { get; set; }

        public string ProviderName
        {
            // Fixed text, whatever connection type the context actually uses.
            get { return "SQLServer"; }
        }

        public string[] GetFilteringDisabledList(string entityName)
        {
            // Returns an empty list for every entity name.
            return new string[] { };
        }

        /// <summary>
        /// Detects the pending changes (automatic detection is off) and stamps the tenant on new IBeltaro rows
        /// before saving.
        /// </summary>
        public override int SaveChanges()
        {
            // Must run before the stamping step, because the tracker does not detect changes on
            // its own.
            ChangeTracker.DetectChanges();
            AdjustIdBeltaroForAdding();
            return base.SaveChanges();
        }

        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            // These values reach the validators through the validation context's Items, so they
            // can tell which context is saving and whether the row is new or modified.
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        #region DbSets
        /// <summary>
        /// Not filtered by tenant: the mapped columns carry no ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<CTB_RATEIO_MESTRE_ITEM> CTB_RATEIO_MESTRE_ITEM
        {
            get
            {
                // Created on first access and then reused by this context.
                if (_cTB_RATEIO_MESTRE_ITEM == null) _cTB_RATEIO_MESTRE_ITEM = new ExtendedDbSet<CTB_RATEIO_MESTRE_ITEM>(this);
                return _cTB_RATEIO_MESTRE_ITEM;
            }
            set { if (_cTB_RATEIO_MESTRE_ITEM != value) _cTB_RATEIO_MESTRE_ITEM = value; }
        }
        #endregion

        /// <summary>
        /// Optional hook for extra mappings; if no part of the class implements it, the call below
        /// compiles to nothing.
        /// </summary>
        partial void OnModelCreatingAdded(DbModelBuilder modelBuilder);

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Turning off pluralization keeps the mapped table and entity set names singular.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            // Registers the entity; its table and columns come from its mapping attributes.
            modelBuilder.Entity<CTB_RATEIO_MESTRE_ITEM>();
            #endregion
            OnModelCreatingAdded(modelBuilder);

            base.OnModelCreating(modelBuilder);
        }
    }
}
