/*
 * Opens an EF6 context over the LX_LPD tables. Every public constructor ends in either the
 * one-string constructor or the private connection constructor, and both call StartConfigurations;
 * a logical name is first turned into a connection string by GetConnectionString. The tenant id,
 * group id and multi-group flag are fetched lazily from the static SecurityHelper, using the
 * headers the constructor kept. The tenant-filtered sets read that id on their first access, and
 * SaveChanges writes it into new rows. A context that cannot resolve a tenant therefore neither
 * filters nor stamps.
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
using LPD_FINALIDADE = Beltaro.Operacional.BM.LPD_FINALIDADE;
using LPD_FINALIDADE_CONSENTIMENTO = Beltaro.Operacional.BM.LPD_FINALIDADE_CONSENTIMENTO;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Code-first context of the LGPD tables (LX_LPD), built like BeltaroOperacional and BeltaroFinanceiro:
    /// connection "connBeltaroLGPD" resolved through the security helper, no database initializer, new IBeltaro
    /// rows stamped with the current ID_BELTARO on save. The purposes and consents are the Beltaro.Operacional.BM
    /// entities of the same tables (LPD_FINALIDADE, LPD_FINALIDADE_CONSENTIMENTO).
    /// </summary>
    public partial class BeltaroLGPD : DbContext
    {
        /// <summary>
        /// Static, so one loaded helper is shared by every context in the process.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Null when the context is built from a bare name or connection string; the security
        /// helper is then called with null headers.
        /// </summary>
        Dictionary<string, string> _headers = null;
        /// <summary>
        /// 0 means not resolved yet; see IdBeltaro.
        /// </summary>
        private int _idBeltaro;
        private int _idGpecon;
        /// <summary>
        /// Null until the helper has answered once; the answer is then kept for the life of the
        /// context.
        /// </summary>
        private bool? _isUserMultiGpecon;

        #region Estruturas de tabelas
        private ExtendedDbSet<LPD_SOLICITACAO> _lPD_SOLICITACAO;
        private ExtendedDbSet<LPD_SOLICITACAO_EXTERNA> _lPD_SOLICITACAO_EXTERNA;
        private ExtendedDbSet<LPD_SOLICITACAO_EXTERNA_ITEM> _lPD_SOLICITACAO_EXTERNA_ITEM;
        private ExtendedDbSet<LPD_SOLICITACAO_TEMPORALIDADE> _lPD_SOLICITACAO_TEMPORALIDADE;
        private ExtendedDbSet<LPD_FINALIDADE> _lPD_FINALIDADE;
        private ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO> _lPD_FINALIDADE_CONSENTIMENTO;
        private ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO_HISTORICO> _lPD_FINALIDADE_CONSENTIMENTO_HISTORICO;
        private ExtendedDbSet<LPD_REGRAS> _lPD_REGRAS;
        private ExtendedDbSet<LPD_CONFIGURACAO> _lPD_CONFIGURACAO;
        #endregion

        static BeltaroLGPD()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<BeltaroLGPD>(null);
        }

        #region Construtores
        /// <summary>
        /// "" selects the default connection "connBeltaroLGPD". The cast is needed because a bare
        /// null would also fit the (string, DbConnection) and (string, string) constructors.
        /// </summary>
        public BeltaroLGPD()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroLGPD(Dictionary<string, string> headers)
            : this("", headers)
        { }

        /// <summary>
        /// GetConnectionString runs before the base constructor, which is why it is static.
        /// _headers is assigned only after the chained constructor and StartConfigurations have
        /// finished, so nothing in them may read the headers. Example: ("", null) with no helper
        /// resolves to "Name=connBeltaroLGPD".
        /// </summary>
        public BeltaroLGPD(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroLGPD" : connectionString, headers))
        {
            this._headers = headers;
        }

        /// <summary>
        /// Takes either a full connection string or the "Name=..." form, which EF looks up in the
        /// config file.
        /// </summary>
        public BeltaroLGPD(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            StartConfigurations();
        }

        /// <summary>
        /// Passing true makes the context own the connection and dispose of it with itself. The
        /// connection string is set after the base call because the connection comes from the
        /// provider factory with none.
        /// </summary>
        private BeltaroLGPD(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            StartConfigurations();
        }

        /// <summary>
        /// GetFactory looks the provider up by its invariant name and throws if it is not
        /// registered.
        /// </summary>
        public BeltaroLGPD(string connectionString, string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        private void StartConfigurations()
        {
            // Replaces any logger with one that discards the SQL text.
            this.Database.Log = s => { };

            // Frame 2 is the code that created the context (past StartConfigurations and the constructor).
            StackFrame frame = new StackFrame(2);
            System.Reflection.MethodBase method = frame.GetMethod();
            if (method != null && method.DeclaringType != null)
                CallerName = method.DeclaringType.Name + "(" + method.DeclaringType.Assembly.FullName + ")";

            // Lazy loading works only through virtual navigation properties, which is how the
            // mapped entities declare them.
            this.Configuration.LazyLoadingEnabled = true;
            this.Configuration.ValidateOnSaveEnabled = true;
            // With automatic detection off, property changes on tracked entities become visible
            // only after DetectChanges. SaveChanges calls it itself, but other code that reads
            // pending changes (Entry state, ChangeTracker) must call it first.
            this.Configuration.AutoDetectChangesEnabled = false;

            // Reads see uncommitted data, as in the sibling contexts: each open of the connection outside a transaction
            // scope runs the statement (inside a scope the scope's isolation level applies). The statement is SQL
            // Server's, so other databases (the SQLite stand-in) keep their own isolation.
            if (this.Database.Connection is System.Data.SqlClient.SqlConnection)
                Beltaro.Tools.DbContextIsolation.ReadUncommittedOnEachOpen(this);
        }
        #endregion

        #region Segurança
        /// <summary>
        /// The returned string is passed to the one-string constructor.
        /// </summary>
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
                        // Looks up the implementation named "SecurityHelper" in
                        // "Beltaro.Business.Tools"; any exception is swallowed.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Asks the helper using this context's connection name and headers. While the stored value
        /// is 0, each read calls the helper again; once a usable id is stored, the helper is not
        /// asked again.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroLGPD", this._headers);
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        /// <summary>
        /// Same lazy pattern as IdBeltaro, but the helper needs only the headers.
        /// </summary>
        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdGpecon(this._headers);
                    if (!id.IsNullOrEmpty())
                        _idGpecon = id.Value;
                }
                return _idGpecon;
            }
        }

        public bool IsUserMultiGpecon
        {
            get
            {
                if (_isUserMultiGpecon == null && SecurityHelper != null)
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(this._headers);
                // False when there is no helper or it gives no answer.
                return _isUserMultiGpecon ?? false;
            }
        }

        /// <summary>
        /// Runs only when a tenant id is known. ToArray snapshots the entries before any are
        /// written. Any ID_BELTARO the caller set on an added row is overwritten with the current
        /// tenant, while modified rows keep theirs.
        /// </summary>
        private void AdjustIdBeltaroForAdding()
        {
            if (IdBeltaro.IsNullOrEmpty())
                return;
            foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                ((IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
        }
        #endregion

        public string CallerName { get; set; }

        /// <summary>
        /// Example: a SqlConnection gives "SQLServer", and a connection whose type name starts with
        /// "SQLite" (such as SQLiteConnection) gives "SQLite". Any other connection type also gives
        /// "SQLServer".
        /// </summary>
        public string ProviderName
        {
            get { return this.Database.Connection is System.Data.SqlClient.SqlConnection ? "SQLServer" : this.Database.Connection.GetType().Name.StartsWith("SQLite") ? "SQLite" : "SQLServer"; }
        }

        /// <summary>
        /// Returns an empty array whatever name is passed.
        /// </summary>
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
            // Must run first: new rows reached only through navigation properties of tracked
            // entities get the Added state only here, and AdjustIdBeltaroForAdding looks only at
            // Added entries.
            ChangeTracker.DetectChanges();
            AdjustIdBeltaroForAdding();
            // Validation (ValidateOnSaveEnabled) happens inside base.SaveChanges, so it already
            // sees the stamped tenant.
            return base.SaveChanges();
        }

        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            // Validators receive these through ValidationContext.Items, so an IValidatableObject
            // can query this context and tell an insert from an update.
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        #region DbSets
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<LPD_SOLICITACAO> LPD_SOLICITACAO
        {
            get
            {
                // The set is built once per context, and the filter decision made on this first
                // read is kept. If the tenant is still unknown at that point, the set stays
                // unfiltered for the life of the context. The lambda reads the _idBeltaro field,
                // which the IdBeltaro call has just filled.
                if (_lPD_SOLICITACAO != null) return _lPD_SOLICITACAO;
                _lPD_SOLICITACAO = new ExtendedDbSet<LPD_SOLICITACAO>(this);
                if (IdBeltaro > 0) _lPD_SOLICITACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _lPD_SOLICITACAO;
            }
            set { if (_lPD_SOLICITACAO != value) _lPD_SOLICITACAO = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<LPD_SOLICITACAO_EXTERNA> LPD_SOLICITACAO_EXTERNA
        {
            get
            {
                if (_lPD_SOLICITACAO_EXTERNA != null) return _lPD_SOLICITACAO_EXTERNA;
                _lPD_SOLICITACAO_EXTERNA = new ExtendedDbSet<LPD_SOLICITACAO_EXTERNA>(this);
                if (IdBeltaro > 0) _lPD_SOLICITACAO_EXTERNA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _lPD_SOLICITACAO_EXTERNA;
            }
            set { if (_lPD_SOLICITACAO_EXTERNA != value) _lPD_SOLICITACAO_EXTERNA = value; }
        }
        /// <summary>Filtered through its request's tenant when it is known.</summary>
        public ExtendedDbSet<LPD_SOLICITACAO_EXTERNA_ITEM> LPD_SOLICITACAO_EXTERNA_ITEM
        {
            get
            {
                if (_lPD_SOLICITACAO_EXTERNA_ITEM != null) return _lPD_SOLICITACAO_EXTERNA_ITEM;
                _lPD_SOLICITACAO_EXTERNA_ITEM = new ExtendedDbSet<LPD_SOLICITACAO_EXTERNA_ITEM>(this);
                // Items have no ID_BELTARO of their own, so the filter goes through the package
                // navigation, which EF translates into a join in the query.
                if (IdBeltaro > 0) _lPD_SOLICITACAO_EXTERNA_ITEM.SetFilter(e => e.LPD_SOLICITACAO_EXTERNA.ID_BELTARO == _idBeltaro, true);
                return _lPD_SOLICITACAO_EXTERNA_ITEM;
            }
            set { if (_lPD_SOLICITACAO_EXTERNA_ITEM != value) _lPD_SOLICITACAO_EXTERNA_ITEM = value; }
        }
        /// <summary>
        /// Not tenant-filtered; rows are reached by request id or through a filtered request's
        /// navigation.
        /// </summary>
        public ExtendedDbSet<LPD_SOLICITACAO_TEMPORALIDADE> LPD_SOLICITACAO_TEMPORALIDADE
        {
            get { return _lPD_SOLICITACAO_TEMPORALIDADE ?? (_lPD_SOLICITACAO_TEMPORALIDADE = new ExtendedDbSet<LPD_SOLICITACAO_TEMPORALIDADE>(this)); }
            set { if (_lPD_SOLICITACAO_TEMPORALIDADE != value) _lPD_SOLICITACAO_TEMPORALIDADE = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<LPD_FINALIDADE> LPD_FINALIDADE
        {
            get
            {
                if (_lPD_FINALIDADE != null) return _lPD_FINALIDADE;
                _lPD_FINALIDADE = new ExtendedDbSet<LPD_FINALIDADE>(this);
                if (IdBeltaro > 0) _lPD_FINALIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _lPD_FINALIDADE;
            }
            set { if (_lPD_FINALIDADE != value) _lPD_FINALIDADE = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO> LPD_FINALIDADE_CONSENTIMENTO
        {
            get
            {
                if (_lPD_FINALIDADE_CONSENTIMENTO != null) return _lPD_FINALIDADE_CONSENTIMENTO;
                _lPD_FINALIDADE_CONSENTIMENTO = new ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO>(this);
                if (IdBeltaro > 0) _lPD_FINALIDADE_CONSENTIMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _lPD_FINALIDADE_CONSENTIMENTO;
            }
            set { if (_lPD_FINALIDADE_CONSENTIMENTO != value) _lPD_FINALIDADE_CONSENTIMENTO = value; }
        }
        /// <summary>
        /// Unfiltered, like the rule and configuration sets below.
        /// </summary>
        public ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO_HISTORICO> LPD_FINALIDADE_CONSENTIMENTO_HISTORICO
        {
            get { return _lPD_FINALIDADE_CONSENTIMENTO_HISTORICO ?? (_lPD_FINALIDADE_CONSENTIMENTO_HISTORICO = new ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO_HISTORICO>(this)); }
            set { if (_lPD_FINALIDADE_CONSENTIMENTO_HISTORICO != value) _lPD_FINALIDADE_CONSENTIMENTO_HISTORICO = value; }
        }
        public ExtendedDbSet<LPD_REGRAS> LPD_REGRAS
        {
            get { return _lPD_REGRAS ?? (_lPD_REGRAS = new ExtendedDbSet<LPD_REGRAS>(this)); }
            set { if (_lPD_REGRAS != value) _lPD_REGRAS = value; }
        }
        public ExtendedDbSet<LPD_CONFIGURACAO> LPD_CONFIGURACAO
        {
            get { return _lPD_CONFIGURACAO ?? (_lPD_CONFIGURACAO = new ExtendedDbSet<LPD_CONFIGURACAO>(this)); }
            set { if (_lPD_CONFIGURACAO != value) _lPD_CONFIGURACAO = value; }
        }
        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Stops EF from pluralizing the names of entities that have no explicit mapping; the
            // classes here name their tables with [Table].
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            // EF builds this model once per context type and caches it for the AppDomain, so edits
            // here apply only after a restart.
            modelBuilder.Entity<LPD_SOLICITACAO>();
            modelBuilder.Entity<LPD_SOLICITACAO_EXTERNA>();
            modelBuilder.Entity<LPD_SOLICITACAO_EXTERNA_ITEM>();
            modelBuilder.Entity<LPD_SOLICITACAO_TEMPORALIDADE>();
            modelBuilder.Entity<LPD_FINALIDADE>();
            modelBuilder.Entity<LPD_FINALIDADE_CONSENTIMENTO>();
            modelBuilder.Entity<LPD_FINALIDADE_CONSENTIMENTO_HISTORICO>();
            modelBuilder.Entity<LPD_REGRAS>();
            modelBuilder.Entity<LPD_CONFIGURACAO>();
            #endregion

            base.OnModelCreating(modelBuilder);
        }
    }
}
