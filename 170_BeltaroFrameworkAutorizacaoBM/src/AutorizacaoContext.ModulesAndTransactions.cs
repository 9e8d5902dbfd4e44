using Beltaro.LinqExtensions;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// The module and transaction tables of the portal database that the Loja.Carga Menu service reads and writes, and the
    /// members it calls on its context, written like those of BeltaroFederado.
    /// </summary>
    public partial class AutorizacaoContext
    {
        private ExtendedDbSet<TCS_APLICATIVO> _tCS_APLICATIVO;
        private ExtendedDbSet<TCS_MODULO_AUTORIZACAO> _tCS_MODULO_AUTORIZACAO;
        private ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO> _tCS_MODULO_MENU_AUTORIZACAO;
        private ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO> _tCS_TRANSACAO_AUTORIZACAO;
        private ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO> _tCS_TRANSACAO_MENU_AUTORIZACAO;

        /// <summary>The context over the configured portal connection ("FrameworkAutorizacao"), as the start builds each context.</summary>
        public AutorizacaoContext() : this("FrameworkAutorizacao", null) { }

        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            // Tables are named exactly like the classes (or their [Table]), never pluralized.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();
            modelBuilder.Entity<TCS_APLICATIVO>();
            modelBuilder.Entity<TCS_MODULO_AUTORIZACAO>();
            modelBuilder.Entity<TCS_MODULO_MENU_AUTORIZACAO>();
            modelBuilder.Entity<TCS_TRANSACAO_AUTORIZACAO>();
            modelBuilder.Entity<TCS_TRANSACAO_MENU_AUTORIZACAO>();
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

        public ExtendedDbSet<TCS_APLICATIVO> TCS_APLICATIVO
        {
            get { return _tCS_APLICATIVO ?? (_tCS_APLICATIVO = new ExtendedDbSet<TCS_APLICATIVO>(this)); }
            set { _tCS_APLICATIVO = value; }
        }
        public ExtendedDbSet<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAO
        {
            get { return _tCS_MODULO_AUTORIZACAO ?? (_tCS_MODULO_AUTORIZACAO = new ExtendedDbSet<TCS_MODULO_AUTORIZACAO>(this)); }
            set { _tCS_MODULO_AUTORIZACAO = value; }
        }
        public ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO
        {
            get { return _tCS_MODULO_MENU_AUTORIZACAO ?? (_tCS_MODULO_MENU_AUTORIZACAO = new ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO>(this)); }
            set { _tCS_MODULO_MENU_AUTORIZACAO = value; }
        }
        public ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO
        {
            get { return _tCS_TRANSACAO_AUTORIZACAO ?? (_tCS_TRANSACAO_AUTORIZACAO = new ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO>(this)); }
            set { _tCS_TRANSACAO_AUTORIZACAO = value; }
        }
        public ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO
        {
            get { return _tCS_TRANSACAO_MENU_AUTORIZACAO ?? (_tCS_TRANSACAO_MENU_AUTORIZACAO = new ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO>(this)); }
            set { _tCS_TRANSACAO_MENU_AUTORIZACAO = value; }
        }
    }
}
