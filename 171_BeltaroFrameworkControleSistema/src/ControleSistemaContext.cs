using System.Collections.Generic;
using System.Data.Entity;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Code-first context of the system control tables of the framework (the layouts and the content objects they
    /// keep), built like AutorizacaoContext: the connection resolved through the security helper, no database
    /// initializer. It holds only what its callers use (the Loja.Carga LayoutCadastro service).
    /// </summary>
    public partial class ControleSistemaContext : DbContext
    {
        // Inferred: no part names this model's connection; its tables live with the framework's portal tables, in
        // the one framework database the program names ("FrameworkAutorizacao").
        private const string DefaultConnectionName = "FrameworkAutorizacao";

        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;
        private int _idBeltaro;
        private int _idGpecon;
        private bool? _isUserMultiGpecon;

        private ExtendedDbSet<TCS_LAYOUT> _tCS_LAYOUT;
        private ExtendedDbSet<TCS_OBJETO_CONTEUDO> _tCS_OBJETO_CONTEUDO;

        static ControleSistemaContext()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<ControleSistemaContext>(null);
        }

        /// <summary>The context over the configured connection, as the start builds each context.</summary>
        public ControleSistemaContext() : this("", null) { }

        public ControleSistemaContext(string connectionString, Dictionary<string, string> headers)
            : base(GetConnectionString(connectionString.IsNullOrEmpty() ? DefaultConnectionName : connectionString, headers))
        {
            this._headers = headers;
            this.Database.Log = s => { };
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Tables are named exactly like the classes (or their [Table]), never pluralized.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();
            modelBuilder.Entity<TCS_OBJETO_CONTEUDO>();
            // A layout shares the key of the content object that holds it (one layout at most per object).
            modelBuilder.Entity<TCS_LAYOUT>().HasRequired(l => l.TCS_OBJETO_CONTEUDO).WithOptional();
        }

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
                    int? id = SecurityHelper.GetCurrentIdBeltaro(DefaultConnectionName, this._headers);
                    if (!id.IsNullOrEmpty())
                        _idBeltaro = id.Value;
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

        public string ProviderName
        {
            get { return "SQLServer"; }
        }

        /// <summary>No entity of this context has filtering disabled.</summary>
        public string[] GetFilteringDisabledList(string entityName)
        {
            return new string[] { };
        }

        public ExtendedDbSet<TCS_LAYOUT> TCS_LAYOUT
        {
            get { return _tCS_LAYOUT ?? (_tCS_LAYOUT = new ExtendedDbSet<TCS_LAYOUT>(this)); }
            set { _tCS_LAYOUT = value; }
        }

        public ExtendedDbSet<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDO
        {
            get { return _tCS_OBJETO_CONTEUDO ?? (_tCS_OBJETO_CONTEUDO = new ExtendedDbSet<TCS_OBJETO_CONTEUDO>(this)); }
            set { _tCS_OBJETO_CONTEUDO = value; }
        }
    }
}
