using System.Data.Entity;

namespace Beltaro.Framework.BV.ParametroAutorizacao
{
    /// <summary>
    /// The parameter definitions (TCS_PARAMETRO_AUTORIZACAO) on the authorization database (FrameworkAutorizacao).
    /// Parameterless, so the start creates the table when it is missing; the services read it through
    /// ParametroContext.
    /// </summary>
    public class ParametroAutorizacaoContext : DbContext
    {
        static ParametroAutorizacaoContext()
        {
            Database.SetInitializer<ParametroAutorizacaoContext>(null);
        }

        public ParametroAutorizacaoContext() : base("Name=" + Beltaro.Framework.BV.Parametro.ParametroContext.ConnectionAutorizacao) { }

        public virtual DbSet<TcsParametroAutorizacao> TCS_PARAMETRO_AUTORIZACAO { get; set; }
    }
}
