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

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Code-first context of the financial tables (LX_FIN), built like BeltaroOperacional and
    /// BeltaroAdministrativo: connection "connBeltaroFinanceiro" resolved through the security helper, no database
    /// initializer, tenant-owned sets filtered by ID_BELTARO and new IBeltaro rows stamped with it on save.
    /// </summary>
    public partial class BeltaroFinanceiro : DbContext
    {
        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;
        private int _idBeltaro;

        #region Estruturas de tabelas
        private ExtendedDbSet<FIN_CONTA> _fIN_CONTA;
        private ExtendedDbSet<FIN_CONTA_TIPO> _fIN_CONTA_TIPO;
        private ExtendedDbSet<FIN_IMPORTACAO_DOC> _fIN_IMPORTACAO_DOC;
        private ExtendedDbSet<FIN_VISAO_CONTA> _fIN_VISAO_CONTA;
        private ExtendedDbSet<FIN_VISAO_CONTA_ANALITICA> _fIN_VISAO_CONTA_ANALITICA;
        #endregion

        static BeltaroFinanceiro()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<BeltaroFinanceiro>(null);
        }

        #region Construtores
        public BeltaroFinanceiro()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroFinanceiro(Dictionary<string, string> headers)
            : this("", headers)
        { }

        public BeltaroFinanceiro(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroFinanceiro" : connectionString, headers))
        {
            this._headers = headers;
        }

        public BeltaroFinanceiro(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            StartConfigurations();
        }

        private BeltaroFinanceiro(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            StartConfigurations();
        }

        public BeltaroFinanceiro(string connectionString, string providerName)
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
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroFinanceiro", this._headers);
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        private void AdjustIdBeltaroForAdding()
        {
            if (IdBeltaro <= 0)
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
        public ExtendedDbSet<FIN_CONTA> FIN_CONTA
        {
            get
            {
                if (_fIN_CONTA != null) return _fIN_CONTA;
                _fIN_CONTA = new ExtendedDbSet<FIN_CONTA>(this);
                if (IdBeltaro > 0) _fIN_CONTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONTA;
            }
            set { if (_fIN_CONTA != value) _fIN_CONTA = value; }
        }
        /// <summary>
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<FIN_CONTA_TIPO> FIN_CONTA_TIPO
        {
            get
            {
                if (_fIN_CONTA_TIPO != null) return _fIN_CONTA_TIPO;
                _fIN_CONTA_TIPO = new ExtendedDbSet<FIN_CONTA_TIPO>(this);
                if (IdBeltaro > 0) _fIN_CONTA_TIPO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONTA_TIPO;
            }
            set { if (_fIN_CONTA_TIPO != value) _fIN_CONTA_TIPO = value; }
        }
        /// <summary>
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<FIN_IMPORTACAO_DOC> FIN_IMPORTACAO_DOC
        {
            get
            {
                if (_fIN_IMPORTACAO_DOC != null) return _fIN_IMPORTACAO_DOC;
                _fIN_IMPORTACAO_DOC = new ExtendedDbSet<FIN_IMPORTACAO_DOC>(this);
                if (IdBeltaro > 0) _fIN_IMPORTACAO_DOC.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_IMPORTACAO_DOC;
            }
            set { if (_fIN_IMPORTACAO_DOC != value) _fIN_IMPORTACAO_DOC = value; }
        }
        /// <summary>
        /// Filtered by the current tenant (ID_BELTARO) when it is known.
        /// </summary>
        public ExtendedDbSet<FIN_VISAO_CONTA> FIN_VISAO_CONTA
        {
            get
            {
                if (_fIN_VISAO_CONTA != null) return _fIN_VISAO_CONTA;
                _fIN_VISAO_CONTA = new ExtendedDbSet<FIN_VISAO_CONTA>(this);
                if (IdBeltaro > 0) _fIN_VISAO_CONTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_VISAO_CONTA;
            }
            set { if (_fIN_VISAO_CONTA != value) _fIN_VISAO_CONTA = value; }
        }
        public ExtendedDbSet<FIN_VISAO_CONTA_ANALITICA> FIN_VISAO_CONTA_ANALITICA
        {
            get { return _fIN_VISAO_CONTA_ANALITICA ?? (_fIN_VISAO_CONTA_ANALITICA = new ExtendedDbSet<FIN_VISAO_CONTA_ANALITICA>(this)); }
            set { if (_fIN_VISAO_CONTA_ANALITICA != value) _fIN_VISAO_CONTA_ANALITICA = value; }
        }
        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            modelBuilder.Configurations.Add(new FIN_CONTAConfiguration());
            modelBuilder.Configurations.Add(new FIN_CONTA_TIPOConfiguration());
            modelBuilder.Configurations.Add(new FIN_IMPORTACAO_DOCConfiguration());
            modelBuilder.Configurations.Add(new FIN_VISAO_CONTAConfiguration());
            modelBuilder.Configurations.Add(new FIN_VISAO_CONTA_ANALITICAConfiguration());
            // Read by the LGPD screens (BeltaroFinanceiro.Lgpd.cs).
            modelBuilder.Entity<FIN_CONTA_MOV>();
            modelBuilder.Entity<FIN_PAGAR_CHEQUE>();
            modelBuilder.Entity<FIN_PAGAR_DOC>();
            // Changed in a batch by the payables analytic screen (Adm.Fin.Consulta).
            modelBuilder.Entity<FIN_PAGAR_PARCELA>();
            modelBuilder.Entity<FIN_AVISO_CREDITO>();
            modelBuilder.Entity<FIN_IMPORTACAO_BOTICARIO>();
            modelBuilder.Entity<MVD_DOCUMENTO_TIPO>();
            // Read by the treasury dashboard (Adm.Fin.Consulta).
            modelBuilder.Entity<TBC_FILIAL>();
            // Read and written by the cash deposit/transfer screen (Operacional.Loja.Caixa); their navigations bring
            // the banks, agencies and the documents' summary lines.
            modelBuilder.Entity<FIN_CONTA_CORRENTE>();
            modelBuilder.Entity<MVD_DOCUMENTO_MOV>();
            // Looked up by the cash shortage/surplus screen (Operacional.Loja.Caixa).
            modelBuilder.Entity<TBC_PFJ>();
            modelBuilder.Entity<LCF_OPERACAO>();
            modelBuilder.Entity<LCF_OPERACAO_FINALIDADE>();
            modelBuilder.Entity<LJV_TIPO_PGTO>();
            modelBuilder.Entity<CTB_CENTRO_RESULTADO>();
            // Read by the document detail screen (Adm.Fin.Consulta): history notes, instalment movements, card instalments.
            modelBuilder.Entity<FIN_RECEBER_FATURA_HISTORICO>();
            modelBuilder.Entity<FIN_PAGAR_FATURA_HISTORICO>();
            modelBuilder.Entity<FIN_RECEBER_CARTAO_HISTORICO>();
            modelBuilder.Entity<FIN_RECEBER_CHEQUE_HISTORICO>();
            modelBuilder.Entity<FIN_AVISO_CREDITO_HISTORICO>();
            modelBuilder.Entity<FIN_PAGAR_DOC_HISTORICO>();
            modelBuilder.Entity<FIN_PAGAR_CHEQUE_HISTORICO>();
            modelBuilder.Entity<FIN_AVISO_DEBITO_HISTORICO>();
            modelBuilder.Entity<FIN_RECEBER_PARCELA_MOV>();
            modelBuilder.Entity<FIN_PAGAR_PARCELA_MOV>();
            modelBuilder.Entity<FIN_RECEBER_CARTAO_MOV>();
            modelBuilder.Entity<FIN_RECEBER_CARTAO_PARCELA>();
            modelBuilder.Entity<FIN_RECEBER_FATURA_RATEIO>();
            modelBuilder.Entity<FIN_PAGAR_FATURA_RATEIO>();
            #endregion

            base.OnModelCreating(modelBuilder);
        }
    }
}
