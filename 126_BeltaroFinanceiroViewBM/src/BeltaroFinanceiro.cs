/*
 * Configures the Entity Framework context and resolves who is calling. Construction picks a
 * connection string through the static SecurityHelper, or falls back to a named connection from
 * configuration when no helper loads. The tenant id, company group id and multi-group flag come
 * from the same helper on first use and are cached per instance. The set properties turn those
 * values into ExtendedDbSet filters, and OnModelCreating declares the mapped view types.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// Code-first context of the financial views (the "Beltaro.Financeiro.View.BM.BeltaroFinanceiro" EDM of the
    /// Adm.Fin.Consulta screens), built like Beltaro.Financeiro.BM.BeltaroFinanceiro: connection "connBeltaroFinanceiro"
    /// resolved through the security helper, no database initializer, branches filtered by the caller's tenant and
    /// company group.
    /// </summary>
    public partial class BeltaroFinanceiro : DbContext
    {
        /// <summary>
        /// Static, so once loaded one helper serves every context instance and thread.
        /// </summary>
        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;
        /// <summary>
        /// 0 means not yet resolved; IdBeltaro asks the helper again on each read while it stays 0.
        /// </summary>
        private int _idBeltaro;
        private int _idGpecon;
        /// <summary>
        /// null means not yet asked; once the helper answers, that answer is kept for this
        /// instance.
        /// </summary>
        private bool? _isUserMultiGpecon;
        private ExtendedDbSet<TBC_FILIAL> _tBC_FILIAL;

        static BeltaroFinanceiro()
        {
            // With no initializer, EF neither creates the database nor checks its schema against
            // this model.
            Database.SetInitializer<BeltaroFinanceiro>(null);
        }

        public BeltaroFinanceiro() : this("", null) { }

        public BeltaroFinanceiro(Dictionary<string, string> headers) : this("", headers) { }

        /// <summary>
        /// An empty name selects "connBeltaroFinanceiro"; with no helper, GetConnectionString turns
        /// it into "Name=connBeltaroFinanceiro", which EF resolves from the application
        /// configuration.
        /// </summary>
        public BeltaroFinanceiro(string connectionString, Dictionary<string, string> headers)
            : base(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroFinanceiro" : connectionString, headers))
        {
            this._headers = headers;
            // The no-op logger discards the generated SQL.
            this.Database.Log = s => { };
            this.Configuration.LazyLoadingEnabled = true;
            // With automatic detection off, edits to tracked entities are seen only through the
            // DetectChanges call in SaveChanges.
            this.Configuration.AutoDetectChangesEnabled = false;
            // Reads see uncommitted data, as in the sibling contexts: each open of the connection outside a transaction
            // scope runs the statement (inside a scope the scope's isolation level applies). The statement is SQL
            // Server's, so other databases (the SQLite stand-in) keep their own isolation.
            if (this.Database.Connection is System.Data.SqlClient.SqlConnection)
                Beltaro.Tools.DbContextIsolation.ReadUncommittedOnEachOpen(this);
        }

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
                if (_securityHelper == null)
                {
                    // Any failure to create the helper is swallowed and the field stays null, so
                    // the next access retries and callers take the no-helper paths meanwhile.
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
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
                    // The tenant is looked up under the fixed name "connBeltaroFinanceiro", even
                    // when the constructor was given another connection name.
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroFinanceiro", this._headers);
                    if (!id.IsNullOrEmpty()) _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdGpecon(this._headers);
                    if (!id.IsNullOrEmpty()) _idGpecon = id.Value;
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
                // With no helper the user counts as single-group, and that false is not cached.
                return _isUserMultiGpecon ?? false;
            }
        }

        /// <summary>"SQLite" on the SQLite stand-in (the services then save without a distributed transaction scope), else "SQLServer".</summary>
        public string ProviderName
        {
            // Decided by the connection's runtime type name: SqlConnection, or any name not
            // starting with "SQLite", gives "SQLServer".
            get { return this.Database.Connection.GetType().Name.StartsWith("SQLite") ? "SQLite" : "SQLServer"; }
        }

        public override int SaveChanges()
        {
            // Needed because AutoDetectChangesEnabled is off; without this call, modified
            // properties would not be written.
            ChangeTracker.DetectChanges();
            return base.SaveChanges();
        }

        /// <summary>The branches of the caller's tenant; of its company group too unless the user spans several groups of the tenant.</summary>
        public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL
        {
            get
            {
                if (_tBC_FILIAL == null)
                {
                    _tBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this);
                    if (IdBeltaro > 0) _tBC_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Traced: a single-group user with IdGpecon 7 gets ID_GPECON == 7. A
                    // multi-group user with IdGpecon 7 and IdBeltaro 5 still gets that filter. A
                    // multi-group user with both ids at 5 sees every group of the tenant. IdGpecon
                    // 0 adds no group filter.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tBC_FILIAL.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _tBC_FILIAL;
            }
            set { _tBC_FILIAL = value; }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Keeps table and entity set names unpluralized where no Table attribute names them.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();
            // EF builds this model once per context type and reuses it, so a change here applies
            // to every instance; each listed type is registered explicitly.
            modelBuilder.Entity<TBC_FILIAL>();
            modelBuilder.Entity<FIN_PAGAR_ANALITICO>();
            modelBuilder.Entity<FIN_PAGAR_FATURA>();
            modelBuilder.Entity<FIN_PAGAR_CHEQUE>();
            modelBuilder.Entity<FIN_PAGAR_DOC>();
            modelBuilder.Entity<FIN_AVISO_CREDITO>();
            modelBuilder.Entity<FIN_RECEBER_ANALITICO>();
            modelBuilder.Entity<FIN_RECEBER_FATURA>();
            modelBuilder.Entity<FIN_RECEBER_CHEQUE>();
            modelBuilder.Entity<FIN_AVISO_DEBITO>();
            modelBuilder.Entity<FIN_RECEBER_CARTAO>();
            modelBuilder.Entity<FIN_CONTA>();
            modelBuilder.Entity<CTB_CENTRO_RESULTADO>();
            modelBuilder.Entity<MVD_DOCUMENTO_MOV_RESUMO>();
            modelBuilder.Entity<LJV_TIPO_PGTO>();
            modelBuilder.Entity<FIN_ADM_CARTAO>();
            modelBuilder.Entity<TBC_PFJ>();
            modelBuilder.Entity<FIN_CONSULTA_PAGAR_ANALITICO>();
            modelBuilder.Entity<FIN_RECEBER_PARCELA>();
            modelBuilder.Entity<FIN_RECEBER_CARTAO_PARCELA>();
            modelBuilder.Entity<FIN_MOVIMENTO_LOJA>();
            base.OnModelCreating(modelBuilder);
        }
    }
}
