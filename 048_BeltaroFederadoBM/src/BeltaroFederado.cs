/*
 * Opens the shared fiscal and geographic tables as an Entity Framework 6 DbContext whose
 * connection and tenant come from a security helper loaded at run time. The constructors resolve a
 * connection name through that helper, fall back to the config file, or take a connection string
 * or provider name; every path ends in Initialize. Each table is exposed through a lazily created
 * ExtendedDbSet, and only TCS_SISTEMA_INTEGRACAO gets a tenant filter. SaveChanges detects changes
 * by hand, stamps the tenant on new rows and wraps the write in ContextEvents.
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

namespace Beltaro.Federado.BM
{
    /// <summary>
    /// Code-first context of the federal (shared) fiscal and geographic tables: tax rules, CFOP, NCM, countries,
    /// states, municipalities, holidays. Built like BeltaroOperacional and BeltaroAdministrativo: connection
    /// "connBeltaroFederado" resolved through the security helper, no database initializer, the configurations of
    /// every entity registered in OnModelCreating. Only TCS_SISTEMA_INTEGRACAO belongs to a tenant (IBeltaro).
    /// </summary>
    public partial class BeltaroFederado : DbContext
    {
        /// <summary>
        /// Static, so one helper serves every BeltaroFederado in the process; it is filled on the
        /// first successful load in SecurityHelper.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Request headers handed to the helper for the tenant id and, in the Gpecon part, the
        /// company group; the parameterless, name-only and provider constructors leave it null. In
        /// the (connectionString, headers) constructor it is assigned only after the chained
        /// constructor has run Initialize, so it is still null during ContextStartEvents.Load and
        /// StartConfigurations.
        /// </summary>
        Dictionary<string, string> _headers = null;
        /// <summary>
        /// Cached tenant id; 0 stands for "not yet known", which is why IdBeltaro keeps asking the
        /// helper until it gets an id.
        /// </summary>
        private int _idBeltaro;

        #region Estruturas de tabelas
        /// <summary>
        /// Backing fields of the DbSets region, each null until its property is first read; there
        /// is one per entity configured in OnModelCreating.
        /// </summary>
        private ExtendedDbSet<CTB_CONTA_REFERENCIAL> _cTB_CONTA_REFERENCIAL;
        private ExtendedDbSet<CTB_PLANO_REFERENCIAL> _cTB_PLANO_REFERENCIAL;
        private ExtendedDbSet<FIN_ALINEA_CHEQUE> _fIN_ALINEA_CHEQUE;
        private ExtendedDbSet<FIN_CC_STATUS_PARCELA> _fIN_CC_STATUS_PARCELA;
        private ExtendedDbSet<FIN_CC_STATUS_TRANSACAO> _fIN_CC_STATUS_TRANSACAO;
        private ExtendedDbSet<FIN_CC_TIPO_AJUSTE> _fIN_CC_TIPO_AJUSTE;
        private ExtendedDbSet<FIN_CC_TIPO_CAPTURA> _fIN_CC_TIPO_CAPTURA;
        private ExtendedDbSet<FIN_CC_TIPO_PARCELAMENTO> _fIN_CC_TIPO_PARCELAMENTO;
        private ExtendedDbSet<FIN_CC_TIPO_TERMINAL> _fIN_CC_TIPO_TERMINAL;
        private ExtendedDbSet<FIN_CREDENCIADORA_CARTAO> _fIN_CREDENCIADORA_CARTAO;
        private ExtendedDbSet<FIN_FERIADO> _fIN_FERIADO;
        private ExtendedDbSet<FIN_TEF_BANDEIRA> _fIN_TEF_BANDEIRA;
        private ExtendedDbSet<FIN_TEF_REDE_BANDEIRA> _fIN_TEF_REDE_BANDEIRA;
        private ExtendedDbSet<GEO_CEP> _gEO_CEP;
        private ExtendedDbSet<GEO_MOEDA_INDICADOR> _gEO_MOEDA_INDICADOR;
        private ExtendedDbSet<GEO_MUNICIPIO> _gEO_MUNICIPIO;
        private ExtendedDbSet<GEO_PAIS> _gEO_PAIS;
        private ExtendedDbSet<GEO_REGIAO> _gEO_REGIAO;
        private ExtendedDbSet<GEO_REGIAO_MEMBRO> _gEO_REGIAO_MEMBRO;
        private ExtendedDbSet<GEO_UNIDADE_FEDERACAO> _gEO_UNIDADE_FEDERACAO;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA> _lCF_AGRUPADOR_REGRA;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> _lCF_AGRUPADOR_REGRA_FILIAL;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL> _lCF_AGRUPADOR_REGRA_ITEM_FISCAL;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> _lCF_AGRUPADOR_REGRA_PFJ;
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO> _lCF_AGRUPADOR_REGRA_PRODUTO;
        private ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA> _lCF_CFOP_OPERACAO_ENTRADA;
        private ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL> _lCF_CLASSIFICACAO_FISCAL;
        private ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO> _lCF_CLASSIFICACAO_SERVICO;
        private ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX> _lCF_CLASSIFICACAO_UNIDADE_EX;
        private ExtendedDbSet<LCF_CLASSIF_FISCAL> _lCF_CLASSIF_FISCAL;
        private ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO> _lCF_CLASSIF_FISCAL_SERVICO;
        private ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL> _lCF_CODIGO_BENEFICIO_FISCAL;
        private ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO> _lCF_CODIGO_FISCAL_OPERACAO;
        private ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST> _lCF_COD_ESPECIFICADOR_ST;
        private ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF> _lCF_COD_ESPECIFICADOR_ST_CLASSIF;
        private ExtendedDbSet<LCF_COD_ESPECIF_ST> _lCF_COD_ESPECIF_ST;
        private ExtendedDbSet<LCF_CREDENCIAMENTO_SISTEMA_UF> _lCF_CREDENCIAMENTO_SISTEMA_UF;
        private ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL> _lCF_ENQUADRAMENTO_LEGAL;
        private ExtendedDbSet<LCF_FINALIDADE> _lCF_FINALIDADE;
        private ExtendedDbSet<LCF_FORMULA> _lCF_FORMULA;
        private ExtendedDbSet<LCF_FORMULA_ITEM> _lCF_FORMULA_ITEM;
        private ExtendedDbSet<LCF_ICMS_INTERESTADUAL> _lCF_ICMS_INTERESTADUAL;
        private ExtendedDbSet<LCF_IMPOSTO> _lCF_IMPOSTO;
        private ExtendedDbSet<LCF_IMPOSTO_CST> _lCF_IMPOSTO_CST;
        private ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO> _lCF_IMPOSTO_EMBUTIDO;
        private ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE> _lCF_IMPOSTO_MODALIDADE_BASE;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA> _lCF_IMPOSTO_REGRA;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST> _lCF_IMPOSTO_REGRA_CEST;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM> _lCF_IMPOSTO_REGRA_NCM;
        private ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO> _lCF_IMPOSTO_REGRA_OPERACAO;
        private ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL> _lCF_IMPOSTO_TEXTO_LEGAL;
        private ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> _lCF_INDICADOR_FISCAL_PFJ;
        private ExtendedDbSet<LCF_MODELO_FISCAL> _lCF_MODELO_FISCAL;
        private ExtendedDbSet<LCF_MOTIVO_DESONERACAO> _lCF_MOTIVO_DESONERACAO;
        private ExtendedDbSet<LCF_NATUREZA_RECEITA> _lCF_NATUREZA_RECEITA;
        private ExtendedDbSet<LCF_NCM_IPI> _lCF_NCM_IPI;
        private ExtendedDbSet<LCF_NVE_ATRIBUTO> _lCF_NVE_ATRIBUTO;
        private ExtendedDbSet<LCF_NVE_ESPECIFICACAO> _lCF_NVE_ESPECIFICACAO;
        private ExtendedDbSet<LCF_OPERACAO> _lCF_OPERACAO;
        private ExtendedDbSet<LCF_OPERACAO_FINALIDADE> _lCF_OPERACAO_FINALIDADE;
        private ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO> _lCF_OPERACAO_PRAZO_RETORNO;
        private ExtendedDbSet<LCF_OPERACAO_RELACIONADA> _lCF_OPERACAO_RELACIONADA;
        private ExtendedDbSet<LCF_ORIGEM_MERCADORIA> _lCF_ORIGEM_MERCADORIA;
        private ExtendedDbSet<LCF_REGIME_TRIBUTARIO> _lCF_REGIME_TRIBUTARIO;
        private ExtendedDbSet<LCF_REGRA_CFOP> _lCF_REGRA_CFOP;
        private ExtendedDbSet<LCF_RT_ALIQ_UF> _lCF_RT_ALIQ_UF;
        private ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA> _lCF_RT_CLASSIFICACAO_TRIBUTARIA;
        private ExtendedDbSet<LCF_RT_CLASS_TRIB_CST> _lCF_RT_CLASS_TRIB_CST;
        private ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO> _lCF_RT_CREDITO_PRESUMIDO;
        private ExtendedDbSet<LCF_TIPO_PGTO_OPERACAO_FINALIDADE> _lCF_TIPO_PGTO_OPERACAO_FINALIDADE;
        private ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX> _lCF_UNIDADE_MEDIDA_EX;
        private ExtendedDbSet<LJV_MODULO> _lJV_MODULO;
        private ExtendedDbSet<LJV_TEF_REDE> _lJV_TEF_REDE;
        private ExtendedDbSet<LJV_TIPO_PGTO> _lJV_TIPO_PGTO;
        private ExtendedDbSet<LJV_TRANSACAO> _lJV_TRANSACAO;
        private ExtendedDbSet<MVD_DOCUMENTO_OBSERVACAO_SIGLA> _mVD_DOCUMENTO_OBSERVACAO_SIGLA;
        private ExtendedDbSet<MVD_DOCUMENTO_TIPO> _mVD_DOCUMENTO_TIPO;
        private ExtendedDbSet<MVD_DOC_TIPO_OPERACAO> _mVD_DOC_TIPO_OPERACAO;
        private ExtendedDbSet<MVD_OPERACAO_TIPO_VALOR> _mVD_OPERACAO_TIPO_VALOR;
        private ExtendedDbSet<MVD_TIPO_VALOR> _mVD_TIPO_VALOR;
        /// <summary>
        /// Backing field of the one set that gets a tenant filter; its property decides, on first
        /// read, whether the filter is attached.
        /// </summary>
        private ExtendedDbSet<TCS_SISTEMA_INTEGRACAO> _tCS_SISTEMA_INTEGRACAO;
        private ExtendedDbSet<W_GEO_ENDERECO> _w_GEO_ENDERECO;
        #endregion

        /// <summary>
        /// Runs once, before the first instance is created, so the null initializer covers every
        /// constructor path.
        /// </summary>
        static BeltaroFederado()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<BeltaroFederado>(null);
        }

        #region Construtores
        /// <summary>
        /// Uses the connection name "connBeltaroFederado" with null headers; whatever the helper
        /// returns for null headers decides the connection.
        /// </summary>
        public BeltaroFederado()
            : this("", (Dictionary<string, string>)null)
        { }

        /// <summary>
        /// Same default connection name, with the caller's headers kept for the later tenant and
        /// company-group lookups.
        /// </summary>
        public BeltaroFederado(Dictionary<string, string> headers)
            : this("", headers)
        { }

        /// <summary>
        /// An empty connectionString selects "connBeltaroFederado". The connection is resolved by
        /// the static GetConnectionString before the instance exists, and the result goes to the
        /// single-string constructor. Example: with no security helper, "" becomes
        /// "Name=connBeltaroFederado", which EF looks up in the application config file.
        /// </summary>
        public BeltaroFederado(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(connectionString.IsNullOrEmpty() ? "connBeltaroFederado" : connectionString, headers))
        {
            this._headers = headers;
        }

        /// <summary>
        /// Accepts either a full connection string or the "Name=..." form. With that form, EF fails
        /// when the config file has no entry of that name.
        /// </summary>
        public BeltaroFederado(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            Initialize();
        }

        /// <summary>
        /// Passing true makes the context own existingConnection and dispose it with itself. The
        /// connection string is put on the connection before Initialize, so the start events and
        /// StartConfigurations already work with the final connection.
        /// </summary>
        private BeltaroFederado(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            Initialize();
        }

        /// <summary>
        /// Builds the connection from the ADO.NET factory registered under providerName;
        /// DbProviderFactories.GetFactory throws ArgumentException when no such provider is
        /// registered. The isolation step in StartConfigurations applies only when the created
        /// connection is a SqlConnection.
        /// </summary>
        public BeltaroFederado(string connectionString, string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        /// <summary>
        /// Shared tail of every constructor. The start events run first, so anything they set on
        /// logging or on the Configuration flags is overwritten by StartConfigurations, which
        /// assigns them unconditionally.
        /// </summary>
        private void Initialize()
        {
            ContextStartEvents.Load(this);
            StartConfigurations();
        }

        private void StartConfigurations()
        {
            // A delegate that drops each message keeps the generated SQL out of any output;
            // assigning a writer here instead is where this context's SQL can be seen.
            this.Database.Log = s => { };

            // Frame 2 is the code that created the context (past StartConfigurations and Initialize).
            StackFrame frame = new StackFrame(2);
            System.Reflection.MethodBase method = frame.GetMethod();
            // When the frame yields no method or declaring type, CallerName is left as it was.
            // Moving this code into another method, or calling StartConfigurations from anywhere
            // but Initialize, changes which method frame index 2 names. The stored form is
            // "TypeName(assembly full name)".
            if (method != null && method.DeclaringType != null)
                CallerName = method.DeclaringType.Name + "(" + method.DeclaringType.Assembly.FullName + ")";

            // Navigation properties that EF can proxy load on first access, each access issuing
            // its own query while the context is alive.
            this.Configuration.LazyLoadingEnabled = true;
            // With this on, base.SaveChanges validates each added or modified entry, which goes
            // through the ValidateEntity override below.
            this.Configuration.ValidateOnSaveEnabled = true;
            // Edits to tracked entities are not noticed on their own. SaveChanges calls
            // DetectChanges explicitly, and code elsewhere that reads ChangeTracker.Entries() or
            // entry states must call DetectChanges first to see property changes.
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
        /// Static because it runs in a constructor initializer, before the context exists. Its
        /// result is handed to DbContext as the name-or-connection-string.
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
            // Every member that uses the helper tests it for null first, so without a helper the
            // context runs with config-file connections, tenant id 0 and no tenant filter.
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

        /// <summary>
        /// Asks the helper under the fixed name "connBeltaroFederado", also when the context was
        /// opened with another connection string or provider. Once a nonzero id is cached the
        /// helper is not asked again, so one context serves one tenant. Example: if the helper
        /// yields no id, the value stays 0 and the next read asks again.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdBeltaro("connBeltaroFederado", this._headers);
                    // IsNullOrEmpty from Beltaro.Tools decides what counts as no id; in that case
                    // the cached 0 is kept.
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
                }
                return _idBeltaro;
            }
        }

        /// <summary>
        /// Stamps the current tenant on new tenant-owned rows just before the save, iterating over
        /// a snapshot of the entries taken with ToArray. The tenant overwrites any ID_BELTARO the
        /// caller set. When IsNullOrEmpty reports the id as empty, new rows keep whatever they were
        /// given. Entities not implementing IBeltaro, and entries in any state other than Added,
        /// are left alone.
        /// </summary>
        private void AdjustIdBeltaroForAdding()
        {
            if (IdBeltaro.IsNullOrEmpty())
                return;
            foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                ((IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
        }
        #endregion

        /// <summary>
        /// Filled by StartConfigurations from stack frame 2; the public setter lets calling code
        /// replace it.
        /// </summary>
        public string CallerName { get; set; }

        /// <summary>
        /// A fixed string, "SQLServer" for every instance, including contexts built through the
        /// provider-name constructor.
        /// </summary>
        public string ProviderName
        {
            get { return "SQLServer"; }
        }

        /// <summary>
        /// In seconds, read from and written to the underlying ObjectContext. Null leaves the
        /// timeout to the provider default, and a new value applies to commands run after the
        /// assignment.
        /// </summary>
        public int? CommandTimeout
        {
            get { return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout; }
            set { ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value; }
        }

        /// <summary>No entity of this context has filtering disabled.</summary>
        public string[] GetFilteringDisabledList(string entityName)
        {
            return new string[] { };
        }

        /// <summary>
        /// Fills the tenant of new IBeltaro rows and runs ContextEvents around the save (new fiscal
        /// classifications, tax rules and CFOP rules get their keys there).
        /// </summary>
        public override int SaveChanges()
        {
            // Needed because AutoDetectChangesEnabled is false. Without it, property edits and new
            // objects reachable only through navigation properties of tracked entities would not
            // reach the save, and AdjustIdBeltaroForAdding and the BeforeSaveChanges handlers
            // would see stale states.
            ChangeTracker.DetectChanges();
            // Runs before BeforeSaveChanges, so the handlers already see the tenant on new rows.
            AdjustIdBeltaroForAdding();
            // A false from BeforeSaveChanges cancels the save: nothing is written,
            // AfterSaveChanges is skipped and the caller gets 0, the same count as a save with no
            // changes.
            if (!ContextEvents.BeforeSaveChanges(this))
                return 0;
            // Validates, because ValidateOnSaveEnabled is on, and then writes. An exception here
            // propagates to the caller and AfterSaveChanges does not run.
            var result = base.SaveChanges();
            // Runs only after a successful write; it does not change the count returned.
            ContextEvents.AfterSaveChanges(this);
            return result;
        }

        /// <summary>
        /// EF passes items on to the validators it runs for the entry, as the Items of their
        /// ValidationContext. Validation code can therefore read this context under "Context" and
        /// the entry's state under "State".
        /// </summary>
        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        #region DbSets
        /// <summary>
        /// Pattern shared by every set in this region except TCS_SISTEMA_INTEGRACAO. The getter
        /// creates the ExtendedDbSet on first read and returns that same instance afterwards, with
        /// no filter, so all rows of the table are visible whatever the tenant.
        /// </summary>
        public ExtendedDbSet<CTB_CONTA_REFERENCIAL> CTB_CONTA_REFERENCIAL
        {
            get { return _cTB_CONTA_REFERENCIAL ?? (_cTB_CONTA_REFERENCIAL = new ExtendedDbSet<CTB_CONTA_REFERENCIAL>(this)); }
            // Assigning another set replaces the cached one, while assigning null clears it so the
            // next read builds a fresh unfiltered set; the inequality test only skips storing the
            // same reference again.
            set { if (_cTB_CONTA_REFERENCIAL != value) _cTB_CONTA_REFERENCIAL = value; }
        }
        public ExtendedDbSet<CTB_PLANO_REFERENCIAL> CTB_PLANO_REFERENCIAL
        {
            get { return _cTB_PLANO_REFERENCIAL ?? (_cTB_PLANO_REFERENCIAL = new ExtendedDbSet<CTB_PLANO_REFERENCIAL>(this)); }
            set { if (_cTB_PLANO_REFERENCIAL != value) _cTB_PLANO_REFERENCIAL = value; }
        }
        public ExtendedDbSet<FIN_ALINEA_CHEQUE> FIN_ALINEA_CHEQUE
        {
            get { return _fIN_ALINEA_CHEQUE ?? (_fIN_ALINEA_CHEQUE = new ExtendedDbSet<FIN_ALINEA_CHEQUE>(this)); }
            set { if (_fIN_ALINEA_CHEQUE != value) _fIN_ALINEA_CHEQUE = value; }
        }
        public ExtendedDbSet<FIN_CC_STATUS_PARCELA> FIN_CC_STATUS_PARCELA
        {
            get { return _fIN_CC_STATUS_PARCELA ?? (_fIN_CC_STATUS_PARCELA = new ExtendedDbSet<FIN_CC_STATUS_PARCELA>(this)); }
            set { if (_fIN_CC_STATUS_PARCELA != value) _fIN_CC_STATUS_PARCELA = value; }
        }
        public ExtendedDbSet<FIN_CC_STATUS_TRANSACAO> FIN_CC_STATUS_TRANSACAO
        {
            get { return _fIN_CC_STATUS_TRANSACAO ?? (_fIN_CC_STATUS_TRANSACAO = new ExtendedDbSet<FIN_CC_STATUS_TRANSACAO>(this)); }
            set { if (_fIN_CC_STATUS_TRANSACAO != value) _fIN_CC_STATUS_TRANSACAO = value; }
        }
        public ExtendedDbSet<FIN_CC_TIPO_AJUSTE> FIN_CC_TIPO_AJUSTE
        {
            get { return _fIN_CC_TIPO_AJUSTE ?? (_fIN_CC_TIPO_AJUSTE = new ExtendedDbSet<FIN_CC_TIPO_AJUSTE>(this)); }
            set { if (_fIN_CC_TIPO_AJUSTE != value) _fIN_CC_TIPO_AJUSTE = value; }
        }
        public ExtendedDbSet<FIN_CC_TIPO_CAPTURA> FIN_CC_TIPO_CAPTURA
        {
            get { return _fIN_CC_TIPO_CAPTURA ?? (_fIN_CC_TIPO_CAPTURA = new ExtendedDbSet<FIN_CC_TIPO_CAPTURA>(this)); }
            set { if (_fIN_CC_TIPO_CAPTURA != value) _fIN_CC_TIPO_CAPTURA = value; }
        }
        public ExtendedDbSet<FIN_CC_TIPO_PARCELAMENTO> FIN_CC_TIPO_PARCELAMENTO
        {
            get { return _fIN_CC_TIPO_PARCELAMENTO ?? (_fIN_CC_TIPO_PARCELAMENTO = new ExtendedDbSet<FIN_CC_TIPO_PARCELAMENTO>(this)); }
            set { if (_fIN_CC_TIPO_PARCELAMENTO != value) _fIN_CC_TIPO_PARCELAMENTO = value; }
        }
        public ExtendedDbSet<FIN_CC_TIPO_TERMINAL> FIN_CC_TIPO_TERMINAL
        {
            get { return _fIN_CC_TIPO_TERMINAL ?? (_fIN_CC_TIPO_TERMINAL = new ExtendedDbSet<FIN_CC_TIPO_TERMINAL>(this)); }
            set { if (_fIN_CC_TIPO_TERMINAL != value) _fIN_CC_TIPO_TERMINAL = value; }
        }
        public ExtendedDbSet<FIN_CREDENCIADORA_CARTAO> FIN_CREDENCIADORA_CARTAO
        {
            get { return _fIN_CREDENCIADORA_CARTAO ?? (_fIN_CREDENCIADORA_CARTAO = new ExtendedDbSet<FIN_CREDENCIADORA_CARTAO>(this)); }
            set { if (_fIN_CREDENCIADORA_CARTAO != value) _fIN_CREDENCIADORA_CARTAO = value; }
        }
        public ExtendedDbSet<FIN_FERIADO> FIN_FERIADO
        {
            get { return _fIN_FERIADO ?? (_fIN_FERIADO = new ExtendedDbSet<FIN_FERIADO>(this)); }
            set { if (_fIN_FERIADO != value) _fIN_FERIADO = value; }
        }
        public ExtendedDbSet<FIN_TEF_BANDEIRA> FIN_TEF_BANDEIRA
        {
            get { return _fIN_TEF_BANDEIRA ?? (_fIN_TEF_BANDEIRA = new ExtendedDbSet<FIN_TEF_BANDEIRA>(this)); }
            set { if (_fIN_TEF_BANDEIRA != value) _fIN_TEF_BANDEIRA = value; }
        }
        public ExtendedDbSet<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA
        {
            get { return _fIN_TEF_REDE_BANDEIRA ?? (_fIN_TEF_REDE_BANDEIRA = new ExtendedDbSet<FIN_TEF_REDE_BANDEIRA>(this)); }
            set { if (_fIN_TEF_REDE_BANDEIRA != value) _fIN_TEF_REDE_BANDEIRA = value; }
        }
        public ExtendedDbSet<GEO_CEP> GEO_CEP
        {
            get { return _gEO_CEP ?? (_gEO_CEP = new ExtendedDbSet<GEO_CEP>(this)); }
            set { if (_gEO_CEP != value) _gEO_CEP = value; }
        }
        public ExtendedDbSet<GEO_MOEDA_INDICADOR> GEO_MOEDA_INDICADOR
        {
            get { return _gEO_MOEDA_INDICADOR ?? (_gEO_MOEDA_INDICADOR = new ExtendedDbSet<GEO_MOEDA_INDICADOR>(this)); }
            set { if (_gEO_MOEDA_INDICADOR != value) _gEO_MOEDA_INDICADOR = value; }
        }
        public ExtendedDbSet<GEO_MUNICIPIO> GEO_MUNICIPIO
        {
            get { return _gEO_MUNICIPIO ?? (_gEO_MUNICIPIO = new ExtendedDbSet<GEO_MUNICIPIO>(this)); }
            set { if (_gEO_MUNICIPIO != value) _gEO_MUNICIPIO = value; }
        }
        public ExtendedDbSet<GEO_PAIS> GEO_PAIS
        {
            get { return _gEO_PAIS ?? (_gEO_PAIS = new ExtendedDbSet<GEO_PAIS>(this)); }
            set { if (_gEO_PAIS != value) _gEO_PAIS = value; }
        }
        public ExtendedDbSet<GEO_REGIAO> GEO_REGIAO
        {
            get { return _gEO_REGIAO ?? (_gEO_REGIAO = new ExtendedDbSet<GEO_REGIAO>(this)); }
            set { if (_gEO_REGIAO != value) _gEO_REGIAO = value; }
        }
        public ExtendedDbSet<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO
        {
            get { return _gEO_REGIAO_MEMBRO ?? (_gEO_REGIAO_MEMBRO = new ExtendedDbSet<GEO_REGIAO_MEMBRO>(this)); }
            set { if (_gEO_REGIAO_MEMBRO != value) _gEO_REGIAO_MEMBRO = value; }
        }
        public ExtendedDbSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get { return _gEO_UNIDADE_FEDERACAO ?? (_gEO_UNIDADE_FEDERACAO = new ExtendedDbSet<GEO_UNIDADE_FEDERACAO>(this)); }
            set { if (_gEO_UNIDADE_FEDERACAO != value) _gEO_UNIDADE_FEDERACAO = value; }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA> LCF_AGRUPADOR_REGRA
        {
            get { return _lCF_AGRUPADOR_REGRA ?? (_lCF_AGRUPADOR_REGRA = new ExtendedDbSet<LCF_AGRUPADOR_REGRA>(this)); }
            set { if (_lCF_AGRUPADOR_REGRA != value) _lCF_AGRUPADOR_REGRA = value; }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> LCF_AGRUPADOR_REGRA_FILIAL
        {
            get { return _lCF_AGRUPADOR_REGRA_FILIAL ?? (_lCF_AGRUPADOR_REGRA_FILIAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL>(this)); }
            set { if (_lCF_AGRUPADOR_REGRA_FILIAL != value) _lCF_AGRUPADOR_REGRA_FILIAL = value; }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL> LCF_AGRUPADOR_REGRA_ITEM_FISCAL
        {
            get { return _lCF_AGRUPADOR_REGRA_ITEM_FISCAL ?? (_lCF_AGRUPADOR_REGRA_ITEM_FISCAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL>(this)); }
            set { if (_lCF_AGRUPADOR_REGRA_ITEM_FISCAL != value) _lCF_AGRUPADOR_REGRA_ITEM_FISCAL = value; }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> LCF_AGRUPADOR_REGRA_PFJ
        {
            get { return _lCF_AGRUPADOR_REGRA_PFJ ?? (_lCF_AGRUPADOR_REGRA_PFJ = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ>(this)); }
            set { if (_lCF_AGRUPADOR_REGRA_PFJ != value) _lCF_AGRUPADOR_REGRA_PFJ = value; }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO> LCF_AGRUPADOR_REGRA_PRODUTO
        {
            get { return _lCF_AGRUPADOR_REGRA_PRODUTO ?? (_lCF_AGRUPADOR_REGRA_PRODUTO = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO>(this)); }
            set { if (_lCF_AGRUPADOR_REGRA_PRODUTO != value) _lCF_AGRUPADOR_REGRA_PRODUTO = value; }
        }
        public ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA> LCF_CFOP_OPERACAO_ENTRADA
        {
            get { return _lCF_CFOP_OPERACAO_ENTRADA ?? (_lCF_CFOP_OPERACAO_ENTRADA = new ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA>(this)); }
            set { if (_lCF_CFOP_OPERACAO_ENTRADA != value) _lCF_CFOP_OPERACAO_ENTRADA = value; }
        }
        public ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL> LCF_CLASSIFICACAO_FISCAL
        {
            get { return _lCF_CLASSIFICACAO_FISCAL ?? (_lCF_CLASSIFICACAO_FISCAL = new ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL>(this)); }
            set { if (_lCF_CLASSIFICACAO_FISCAL != value) _lCF_CLASSIFICACAO_FISCAL = value; }
        }
        public ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO> LCF_CLASSIFICACAO_SERVICO
        {
            get { return _lCF_CLASSIFICACAO_SERVICO ?? (_lCF_CLASSIFICACAO_SERVICO = new ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO>(this)); }
            set { if (_lCF_CLASSIFICACAO_SERVICO != value) _lCF_CLASSIFICACAO_SERVICO = value; }
        }
        public ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX> LCF_CLASSIFICACAO_UNIDADE_EX
        {
            get { return _lCF_CLASSIFICACAO_UNIDADE_EX ?? (_lCF_CLASSIFICACAO_UNIDADE_EX = new ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX>(this)); }
            set { if (_lCF_CLASSIFICACAO_UNIDADE_EX != value) _lCF_CLASSIFICACAO_UNIDADE_EX = value; }
        }
        public ExtendedDbSet<LCF_CLASSIF_FISCAL> LCF_CLASSIF_FISCAL
        {
            // A separate entity and set from LCF_CLASSIFICACAO_FISCAL above, each with its own
            // configuration in OnModelCreating.
            get { return _lCF_CLASSIF_FISCAL ?? (_lCF_CLASSIF_FISCAL = new ExtendedDbSet<LCF_CLASSIF_FISCAL>(this)); }
            set { if (_lCF_CLASSIF_FISCAL != value) _lCF_CLASSIF_FISCAL = value; }
        }
        public ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO> LCF_CLASSIF_FISCAL_SERVICO
        {
            get { return _lCF_CLASSIF_FISCAL_SERVICO ?? (_lCF_CLASSIF_FISCAL_SERVICO = new ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO>(this)); }
            set { if (_lCF_CLASSIF_FISCAL_SERVICO != value) _lCF_CLASSIF_FISCAL_SERVICO = value; }
        }
        public ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL> LCF_CODIGO_BENEFICIO_FISCAL
        {
            get { return _lCF_CODIGO_BENEFICIO_FISCAL ?? (_lCF_CODIGO_BENEFICIO_FISCAL = new ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL>(this)); }
            set { if (_lCF_CODIGO_BENEFICIO_FISCAL != value) _lCF_CODIGO_BENEFICIO_FISCAL = value; }
        }
        public ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO
        {
            get { return _lCF_CODIGO_FISCAL_OPERACAO ?? (_lCF_CODIGO_FISCAL_OPERACAO = new ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO>(this)); }
            set { if (_lCF_CODIGO_FISCAL_OPERACAO != value) _lCF_CODIGO_FISCAL_OPERACAO = value; }
        }
        public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST> LCF_COD_ESPECIFICADOR_ST
        {
            get { return _lCF_COD_ESPECIFICADOR_ST ?? (_lCF_COD_ESPECIFICADOR_ST = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST>(this)); }
            set { if (_lCF_COD_ESPECIFICADOR_ST != value) _lCF_COD_ESPECIFICADOR_ST = value; }
        }
        public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF
        {
            get { return _lCF_COD_ESPECIFICADOR_ST_CLASSIF ?? (_lCF_COD_ESPECIFICADOR_ST_CLASSIF = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF>(this)); }
            set { if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF != value) _lCF_COD_ESPECIFICADOR_ST_CLASSIF = value; }
        }
        public ExtendedDbSet<LCF_COD_ESPECIF_ST> LCF_COD_ESPECIF_ST
        {
            get { return _lCF_COD_ESPECIF_ST ?? (_lCF_COD_ESPECIF_ST = new ExtendedDbSet<LCF_COD_ESPECIF_ST>(this)); }
            set { if (_lCF_COD_ESPECIF_ST != value) _lCF_COD_ESPECIF_ST = value; }
        }
        public ExtendedDbSet<LCF_CREDENCIAMENTO_SISTEMA_UF> LCF_CREDENCIAMENTO_SISTEMA_UF
        {
            get { return _lCF_CREDENCIAMENTO_SISTEMA_UF ?? (_lCF_CREDENCIAMENTO_SISTEMA_UF = new ExtendedDbSet<LCF_CREDENCIAMENTO_SISTEMA_UF>(this)); }
            set { if (_lCF_CREDENCIAMENTO_SISTEMA_UF != value) _lCF_CREDENCIAMENTO_SISTEMA_UF = value; }
        }
        public ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL> LCF_ENQUADRAMENTO_LEGAL
        {
            get { return _lCF_ENQUADRAMENTO_LEGAL ?? (_lCF_ENQUADRAMENTO_LEGAL = new ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL>(this)); }
            set { if (_lCF_ENQUADRAMENTO_LEGAL != value) _lCF_ENQUADRAMENTO_LEGAL = value; }
        }
        public ExtendedDbSet<LCF_FINALIDADE> LCF_FINALIDADE
        {
            get { return _lCF_FINALIDADE ?? (_lCF_FINALIDADE = new ExtendedDbSet<LCF_FINALIDADE>(this)); }
            set { if (_lCF_FINALIDADE != value) _lCF_FINALIDADE = value; }
        }
        public ExtendedDbSet<LCF_FORMULA> LCF_FORMULA
        {
            get { return _lCF_FORMULA ?? (_lCF_FORMULA = new ExtendedDbSet<LCF_FORMULA>(this)); }
            set { if (_lCF_FORMULA != value) _lCF_FORMULA = value; }
        }
        public ExtendedDbSet<LCF_FORMULA_ITEM> LCF_FORMULA_ITEM
        {
            get { return _lCF_FORMULA_ITEM ?? (_lCF_FORMULA_ITEM = new ExtendedDbSet<LCF_FORMULA_ITEM>(this)); }
            set { if (_lCF_FORMULA_ITEM != value) _lCF_FORMULA_ITEM = value; }
        }
        public ExtendedDbSet<LCF_ICMS_INTERESTADUAL> LCF_ICMS_INTERESTADUAL
        {
            get { return _lCF_ICMS_INTERESTADUAL ?? (_lCF_ICMS_INTERESTADUAL = new ExtendedDbSet<LCF_ICMS_INTERESTADUAL>(this)); }
            set { if (_lCF_ICMS_INTERESTADUAL != value) _lCF_ICMS_INTERESTADUAL = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO> LCF_IMPOSTO
        {
            get { return _lCF_IMPOSTO ?? (_lCF_IMPOSTO = new ExtendedDbSet<LCF_IMPOSTO>(this)); }
            set { if (_lCF_IMPOSTO != value) _lCF_IMPOSTO = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_CST> LCF_IMPOSTO_CST
        {
            get { return _lCF_IMPOSTO_CST ?? (_lCF_IMPOSTO_CST = new ExtendedDbSet<LCF_IMPOSTO_CST>(this)); }
            set { if (_lCF_IMPOSTO_CST != value) _lCF_IMPOSTO_CST = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO
        {
            get { return _lCF_IMPOSTO_EMBUTIDO ?? (_lCF_IMPOSTO_EMBUTIDO = new ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO>(this)); }
            set { if (_lCF_IMPOSTO_EMBUTIDO != value) _lCF_IMPOSTO_EMBUTIDO = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE> LCF_IMPOSTO_MODALIDADE_BASE
        {
            get { return _lCF_IMPOSTO_MODALIDADE_BASE ?? (_lCF_IMPOSTO_MODALIDADE_BASE = new ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE>(this)); }
            set { if (_lCF_IMPOSTO_MODALIDADE_BASE != value) _lCF_IMPOSTO_MODALIDADE_BASE = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA
        {
            get { return _lCF_IMPOSTO_REGRA ?? (_lCF_IMPOSTO_REGRA = new ExtendedDbSet<LCF_IMPOSTO_REGRA>(this)); }
            set { if (_lCF_IMPOSTO_REGRA != value) _lCF_IMPOSTO_REGRA = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST> LCF_IMPOSTO_REGRA_CEST
        {
            get { return _lCF_IMPOSTO_REGRA_CEST ?? (_lCF_IMPOSTO_REGRA_CEST = new ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST>(this)); }
            set { if (_lCF_IMPOSTO_REGRA_CEST != value) _lCF_IMPOSTO_REGRA_CEST = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM> LCF_IMPOSTO_REGRA_NCM
        {
            get { return _lCF_IMPOSTO_REGRA_NCM ?? (_lCF_IMPOSTO_REGRA_NCM = new ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM>(this)); }
            set { if (_lCF_IMPOSTO_REGRA_NCM != value) _lCF_IMPOSTO_REGRA_NCM = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO> LCF_IMPOSTO_REGRA_OPERACAO
        {
            get { return _lCF_IMPOSTO_REGRA_OPERACAO ?? (_lCF_IMPOSTO_REGRA_OPERACAO = new ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO>(this)); }
            set { if (_lCF_IMPOSTO_REGRA_OPERACAO != value) _lCF_IMPOSTO_REGRA_OPERACAO = value; }
        }
        public ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL
        {
            get { return _lCF_IMPOSTO_TEXTO_LEGAL ?? (_lCF_IMPOSTO_TEXTO_LEGAL = new ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL>(this)); }
            set { if (_lCF_IMPOSTO_TEXTO_LEGAL != value) _lCF_IMPOSTO_TEXTO_LEGAL = value; }
        }
        public ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> LCF_INDICADOR_FISCAL_PFJ
        {
            get { return _lCF_INDICADOR_FISCAL_PFJ ?? (_lCF_INDICADOR_FISCAL_PFJ = new ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ>(this)); }
            set { if (_lCF_INDICADOR_FISCAL_PFJ != value) _lCF_INDICADOR_FISCAL_PFJ = value; }
        }
        public ExtendedDbSet<LCF_MODELO_FISCAL> LCF_MODELO_FISCAL
        {
            get { return _lCF_MODELO_FISCAL ?? (_lCF_MODELO_FISCAL = new ExtendedDbSet<LCF_MODELO_FISCAL>(this)); }
            set { if (_lCF_MODELO_FISCAL != value) _lCF_MODELO_FISCAL = value; }
        }
        public ExtendedDbSet<LCF_MOTIVO_DESONERACAO> LCF_MOTIVO_DESONERACAO
        {
            get { return _lCF_MOTIVO_DESONERACAO ?? (_lCF_MOTIVO_DESONERACAO = new ExtendedDbSet<LCF_MOTIVO_DESONERACAO>(this)); }
            set { if (_lCF_MOTIVO_DESONERACAO != value) _lCF_MOTIVO_DESONERACAO = value; }
        }
        public ExtendedDbSet<LCF_NATUREZA_RECEITA> LCF_NATUREZA_RECEITA
        {
            get { return _lCF_NATUREZA_RECEITA ?? (_lCF_NATUREZA_RECEITA = new ExtendedDbSet<LCF_NATUREZA_RECEITA>(this)); }
            set { if (_lCF_NATUREZA_RECEITA != value) _lCF_NATUREZA_RECEITA = value; }
        }
        public ExtendedDbSet<LCF_NCM_IPI> LCF_NCM_IPI
        {
            get { return _lCF_NCM_IPI ?? (_lCF_NCM_IPI = new ExtendedDbSet<LCF_NCM_IPI>(this)); }
            set { if (_lCF_NCM_IPI != value) _lCF_NCM_IPI = value; }
        }
        public ExtendedDbSet<LCF_NVE_ATRIBUTO> LCF_NVE_ATRIBUTO
        {
            get { return _lCF_NVE_ATRIBUTO ?? (_lCF_NVE_ATRIBUTO = new ExtendedDbSet<LCF_NVE_ATRIBUTO>(this)); }
            set { if (_lCF_NVE_ATRIBUTO != value) _lCF_NVE_ATRIBUTO = value; }
        }
        public ExtendedDbSet<LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO
        {
            get { return _lCF_NVE_ESPECIFICACAO ?? (_lCF_NVE_ESPECIFICACAO = new ExtendedDbSet<LCF_NVE_ESPECIFICACAO>(this)); }
            set { if (_lCF_NVE_ESPECIFICACAO != value) _lCF_NVE_ESPECIFICACAO = value; }
        }
        public ExtendedDbSet<LCF_OPERACAO> LCF_OPERACAO
        {
            get { return _lCF_OPERACAO ?? (_lCF_OPERACAO = new ExtendedDbSet<LCF_OPERACAO>(this)); }
            set { if (_lCF_OPERACAO != value) _lCF_OPERACAO = value; }
        }
        public ExtendedDbSet<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE
        {
            get { return _lCF_OPERACAO_FINALIDADE ?? (_lCF_OPERACAO_FINALIDADE = new ExtendedDbSet<LCF_OPERACAO_FINALIDADE>(this)); }
            set { if (_lCF_OPERACAO_FINALIDADE != value) _lCF_OPERACAO_FINALIDADE = value; }
        }
        public ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO> LCF_OPERACAO_PRAZO_RETORNO
        {
            get { return _lCF_OPERACAO_PRAZO_RETORNO ?? (_lCF_OPERACAO_PRAZO_RETORNO = new ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO>(this)); }
            set { if (_lCF_OPERACAO_PRAZO_RETORNO != value) _lCF_OPERACAO_PRAZO_RETORNO = value; }
        }
        public ExtendedDbSet<LCF_OPERACAO_RELACIONADA> LCF_OPERACAO_RELACIONADA
        {
            get { return _lCF_OPERACAO_RELACIONADA ?? (_lCF_OPERACAO_RELACIONADA = new ExtendedDbSet<LCF_OPERACAO_RELACIONADA>(this)); }
            set { if (_lCF_OPERACAO_RELACIONADA != value) _lCF_OPERACAO_RELACIONADA = value; }
        }
        public ExtendedDbSet<LCF_ORIGEM_MERCADORIA> LCF_ORIGEM_MERCADORIA
        {
            get { return _lCF_ORIGEM_MERCADORIA ?? (_lCF_ORIGEM_MERCADORIA = new ExtendedDbSet<LCF_ORIGEM_MERCADORIA>(this)); }
            set { if (_lCF_ORIGEM_MERCADORIA != value) _lCF_ORIGEM_MERCADORIA = value; }
        }
        public ExtendedDbSet<LCF_REGIME_TRIBUTARIO> LCF_REGIME_TRIBUTARIO
        {
            get { return _lCF_REGIME_TRIBUTARIO ?? (_lCF_REGIME_TRIBUTARIO = new ExtendedDbSet<LCF_REGIME_TRIBUTARIO>(this)); }
            set { if (_lCF_REGIME_TRIBUTARIO != value) _lCF_REGIME_TRIBUTARIO = value; }
        }
        public ExtendedDbSet<LCF_REGRA_CFOP> LCF_REGRA_CFOP
        {
            get { return _lCF_REGRA_CFOP ?? (_lCF_REGRA_CFOP = new ExtendedDbSet<LCF_REGRA_CFOP>(this)); }
            set { if (_lCF_REGRA_CFOP != value) _lCF_REGRA_CFOP = value; }
        }
        public ExtendedDbSet<LCF_RT_ALIQ_UF> LCF_RT_ALIQ_UF
        {
            get { return _lCF_RT_ALIQ_UF ?? (_lCF_RT_ALIQ_UF = new ExtendedDbSet<LCF_RT_ALIQ_UF>(this)); }
            set { if (_lCF_RT_ALIQ_UF != value) _lCF_RT_ALIQ_UF = value; }
        }
        public ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA> LCF_RT_CLASSIFICACAO_TRIBUTARIA
        {
            get { return _lCF_RT_CLASSIFICACAO_TRIBUTARIA ?? (_lCF_RT_CLASSIFICACAO_TRIBUTARIA = new ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA>(this)); }
            set { if (_lCF_RT_CLASSIFICACAO_TRIBUTARIA != value) _lCF_RT_CLASSIFICACAO_TRIBUTARIA = value; }
        }
        public ExtendedDbSet<LCF_RT_CLASS_TRIB_CST> LCF_RT_CLASS_TRIB_CST
        {
            get { return _lCF_RT_CLASS_TRIB_CST ?? (_lCF_RT_CLASS_TRIB_CST = new ExtendedDbSet<LCF_RT_CLASS_TRIB_CST>(this)); }
            set { if (_lCF_RT_CLASS_TRIB_CST != value) _lCF_RT_CLASS_TRIB_CST = value; }
        }
        public ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO> LCF_RT_CREDITO_PRESUMIDO
        {
            get { return _lCF_RT_CREDITO_PRESUMIDO ?? (_lCF_RT_CREDITO_PRESUMIDO = new ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO>(this)); }
            set { if (_lCF_RT_CREDITO_PRESUMIDO != value) _lCF_RT_CREDITO_PRESUMIDO = value; }
        }
        public ExtendedDbSet<LCF_TIPO_PGTO_OPERACAO_FINALIDADE> LCF_TIPO_PGTO_OPERACAO_FINALIDADE
        {
            get { return _lCF_TIPO_PGTO_OPERACAO_FINALIDADE ?? (_lCF_TIPO_PGTO_OPERACAO_FINALIDADE = new ExtendedDbSet<LCF_TIPO_PGTO_OPERACAO_FINALIDADE>(this)); }
            set { if (_lCF_TIPO_PGTO_OPERACAO_FINALIDADE != value) _lCF_TIPO_PGTO_OPERACAO_FINALIDADE = value; }
        }
        public ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX> LCF_UNIDADE_MEDIDA_EX
        {
            get { return _lCF_UNIDADE_MEDIDA_EX ?? (_lCF_UNIDADE_MEDIDA_EX = new ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX>(this)); }
            set { if (_lCF_UNIDADE_MEDIDA_EX != value) _lCF_UNIDADE_MEDIDA_EX = value; }
        }
        public ExtendedDbSet<LJV_MODULO> LJV_MODULO
        {
            get { return _lJV_MODULO ?? (_lJV_MODULO = new ExtendedDbSet<LJV_MODULO>(this)); }
            set { if (_lJV_MODULO != value) _lJV_MODULO = value; }
        }
        public ExtendedDbSet<LJV_TEF_REDE> LJV_TEF_REDE
        {
            get { return _lJV_TEF_REDE ?? (_lJV_TEF_REDE = new ExtendedDbSet<LJV_TEF_REDE>(this)); }
            set { if (_lJV_TEF_REDE != value) _lJV_TEF_REDE = value; }
        }
        public ExtendedDbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO
        {
            get { return _lJV_TIPO_PGTO ?? (_lJV_TIPO_PGTO = new ExtendedDbSet<LJV_TIPO_PGTO>(this)); }
            set { if (_lJV_TIPO_PGTO != value) _lJV_TIPO_PGTO = value; }
        }
        public ExtendedDbSet<LJV_TRANSACAO> LJV_TRANSACAO
        {
            get { return _lJV_TRANSACAO ?? (_lJV_TRANSACAO = new ExtendedDbSet<LJV_TRANSACAO>(this)); }
            set { if (_lJV_TRANSACAO != value) _lJV_TRANSACAO = value; }
        }
        public ExtendedDbSet<MVD_DOCUMENTO_OBSERVACAO_SIGLA> MVD_DOCUMENTO_OBSERVACAO_SIGLA
        {
            get { return _mVD_DOCUMENTO_OBSERVACAO_SIGLA ?? (_mVD_DOCUMENTO_OBSERVACAO_SIGLA = new ExtendedDbSet<MVD_DOCUMENTO_OBSERVACAO_SIGLA>(this)); }
            set { if (_mVD_DOCUMENTO_OBSERVACAO_SIGLA != value) _mVD_DOCUMENTO_OBSERVACAO_SIGLA = value; }
        }
        public ExtendedDbSet<MVD_DOCUMENTO_TIPO> MVD_DOCUMENTO_TIPO
        {
            get { return _mVD_DOCUMENTO_TIPO ?? (_mVD_DOCUMENTO_TIPO = new ExtendedDbSet<MVD_DOCUMENTO_TIPO>(this)); }
            set { if (_mVD_DOCUMENTO_TIPO != value) _mVD_DOCUMENTO_TIPO = value; }
        }
        public ExtendedDbSet<MVD_DOC_TIPO_OPERACAO> MVD_DOC_TIPO_OPERACAO
        {
            get { return _mVD_DOC_TIPO_OPERACAO ?? (_mVD_DOC_TIPO_OPERACAO = new ExtendedDbSet<MVD_DOC_TIPO_OPERACAO>(this)); }
            set { if (_mVD_DOC_TIPO_OPERACAO != value) _mVD_DOC_TIPO_OPERACAO = value; }
        }
        public ExtendedDbSet<MVD_OPERACAO_TIPO_VALOR> MVD_OPERACAO_TIPO_VALOR
        {
            get { return _mVD_OPERACAO_TIPO_VALOR ?? (_mVD_OPERACAO_TIPO_VALOR = new ExtendedDbSet<MVD_OPERACAO_TIPO_VALOR>(this)); }
            set { if (_mVD_OPERACAO_TIPO_VALOR != value) _mVD_OPERACAO_TIPO_VALOR = value; }
        }
        public ExtendedDbSet<MVD_TIPO_VALOR> MVD_TIPO_VALOR
        {
            get { return _mVD_TIPO_VALOR ?? (_mVD_TIPO_VALOR = new ExtendedDbSet<MVD_TIPO_VALOR>(this)); }
            set { if (_mVD_TIPO_VALOR != value) _mVD_TIPO_VALOR = value; }
        }
        /// <summary>
        /// The only tenant-owned set of this context: filtered by the current ID_BELTARO when it is known.
        /// </summary>
        public ExtendedDbSet<TCS_SISTEMA_INTEGRACAO> TCS_SISTEMA_INTEGRACAO
        {
            get
            {
                // Once built, the set is returned as it is, so the filter decision made on the
                // first read holds for the rest of the context's life.
                if (_tCS_SISTEMA_INTEGRACAO != null) return _tCS_SISTEMA_INTEGRACAO;
                _tCS_SISTEMA_INTEGRACAO = new ExtendedDbSet<TCS_SISTEMA_INTEGRACAO>(this);
                // Reading IdBeltaro here may call the helper; ids of 0 or below attach no filter.
                // The lambda refers to the field _idBeltaro, so the compared value is the one
                // current when each query is translated. The field only ever changes from 0 to the
                // tenant id, so that is the same id. Example: if IdBeltaro is 0 on the first read,
                // the set shows every tenant's rows, even after a later read of IdBeltaro finds
                // the id.
                if (IdBeltaro > 0) _tCS_SISTEMA_INTEGRACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _tCS_SISTEMA_INTEGRACAO;
            }
            // Setting null makes the next read rebuild the set and check IdBeltaro again; a set
            // assigned here is used as given, with whatever filter it carries.
            set { if (_tCS_SISTEMA_INTEGRACAO != value) _tCS_SISTEMA_INTEGRACAO = value; }
        }
        public ExtendedDbSet<W_GEO_ENDERECO> W_GEO_ENDERECO
        {
            get { return _w_GEO_ENDERECO ?? (_w_GEO_ENDERECO = new ExtendedDbSet<W_GEO_ENDERECO>(this)); }
            set { if (_w_GEO_ENDERECO != value) _w_GEO_ENDERECO = value; }
        }
        #endregion

        /// <summary>
        /// EF6 calls this once per context type and caches the resulting model. Nothing here may
        /// depend on an instance's headers, tenant or connection, because the first context created
        /// in the process builds the model used by all later ones.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Tables are named exactly like the classes (or their [Table]), never pluralized.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // Keeps entity set names equal to the class names instead of plural forms.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping
            // Every set exposed above has its configuration registered here, in the same order. A
            // new entity needs a backing field, a set property and a line here.
            modelBuilder.Configurations.Add(new CTB_CONTA_REFERENCIALConfiguration());
            modelBuilder.Configurations.Add(new CTB_PLANO_REFERENCIALConfiguration());
            modelBuilder.Configurations.Add(new FIN_ALINEA_CHEQUEConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_STATUS_PARCELAConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_STATUS_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_TIPO_AJUSTEConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_TIPO_CAPTURAConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_TIPO_PARCELAMENTOConfiguration());
            modelBuilder.Configurations.Add(new FIN_CC_TIPO_TERMINALConfiguration());
            modelBuilder.Configurations.Add(new FIN_CREDENCIADORA_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new FIN_FERIADOConfiguration());
            modelBuilder.Configurations.Add(new FIN_TEF_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new FIN_TEF_REDE_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new GEO_CEPConfiguration());
            modelBuilder.Configurations.Add(new GEO_MOEDA_INDICADORConfiguration());
            modelBuilder.Configurations.Add(new GEO_MUNICIPIOConfiguration());
            modelBuilder.Configurations.Add(new GEO_PAISConfiguration());
            modelBuilder.Configurations.Add(new GEO_REGIAOConfiguration());
            modelBuilder.Configurations.Add(new GEO_REGIAO_MEMBROConfiguration());
            modelBuilder.Configurations.Add(new GEO_UNIDADE_FEDERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRAConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_FILIALConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_PFJConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_CFOP_OPERACAO_ENTRADAConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIFICACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIFICACAO_SERVICOConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIFICACAO_UNIDADE_EXConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIF_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIF_FISCAL_SERVICOConfiguration());
            modelBuilder.Configurations.Add(new LCF_CODIGO_BENEFICIO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_CODIGO_FISCAL_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIFICADOR_STConfiguration());
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration());
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIF_STConfiguration());
            modelBuilder.Configurations.Add(new LCF_CREDENCIAMENTO_SISTEMA_UFConfiguration());
            modelBuilder.Configurations.Add(new LCF_ENQUADRAMENTO_LEGALConfiguration());
            modelBuilder.Configurations.Add(new LCF_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LCF_FORMULAConfiguration());
            modelBuilder.Configurations.Add(new LCF_FORMULA_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LCF_ICMS_INTERESTADUALConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_CSTConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_EMBUTIDOConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_MODALIDADE_BASEConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_REGRAConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_REGRA_CESTConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_REGRA_NCMConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_REGRA_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_TEXTO_LEGALConfiguration());
            modelBuilder.Configurations.Add(new LCF_INDICADOR_FISCAL_PFJConfiguration());
            modelBuilder.Configurations.Add(new LCF_MODELO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_MOTIVO_DESONERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_NATUREZA_RECEITAConfiguration());
            modelBuilder.Configurations.Add(new LCF_NCM_IPIConfiguration());
            modelBuilder.Configurations.Add(new LCF_NVE_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_NVE_ESPECIFICACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_PRAZO_RETORNOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_RELACIONADAConfiguration());
            modelBuilder.Configurations.Add(new LCF_ORIGEM_MERCADORIAConfiguration());
            modelBuilder.Configurations.Add(new LCF_REGIME_TRIBUTARIOConfiguration());
            modelBuilder.Configurations.Add(new LCF_REGRA_CFOPConfiguration());
            modelBuilder.Configurations.Add(new LCF_RT_ALIQ_UFConfiguration());
            modelBuilder.Configurations.Add(new LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration());
            modelBuilder.Configurations.Add(new LCF_RT_CLASS_TRIB_CSTConfiguration());
            modelBuilder.Configurations.Add(new LCF_RT_CREDITO_PRESUMIDOConfiguration());
            modelBuilder.Configurations.Add(new LCF_TIPO_PGTO_OPERACAO_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LCF_UNIDADE_MEDIDA_EXConfiguration());
            modelBuilder.Configurations.Add(new LJV_MODULOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TEF_REDEConfiguration());
            modelBuilder.Configurations.Add(new LJV_TIPO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_OBSERVACAO_SIGLAConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOC_TIPO_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new MVD_OPERACAO_TIPO_VALORConfiguration());
            modelBuilder.Configurations.Add(new MVD_TIPO_VALORConfiguration());
            // Mapping of the one tenant-owned entity, whose set gets the ID_BELTARO filter in its
            // getter.
            modelBuilder.Configurations.Add(new TCS_SISTEMA_INTEGRACAOConfiguration());
            modelBuilder.Configurations.Add(new W_GEO_ENDERECOConfiguration());
            #endregion

            base.OnModelCreating(modelBuilder);
        }
    }
}
