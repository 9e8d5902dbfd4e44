using System.Collections.Generic;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Framework.BV.Parametro
{
    /// <summary>
    /// Model context of the system parameters (schema LX_TCS). The connection is the named one resolved for the
    /// caller's headers by the security helper (Beltaro.Business.Tools), or the configuration's entry of that name
    /// when no helper is deployed: the parameter values live in the operational database (connBeltaroOperacional),
    /// their definitions (TCS_PARAMETRO_AUTORIZACAO) in the authorization database (FrameworkAutorizacao).
    /// </summary>
    public class ParametroContext : DbContext
    {
        public const string ConnectionValores = "connBeltaroOperacional";
        public const string ConnectionAutorizacao = "FrameworkAutorizacao";

        static ParametroContext()
        {
            // Existing tables: no initializer creates or checks the schema.
            Database.SetInitializer<ParametroContext>(null);
        }

        public ParametroContext(string connectionName, Dictionary<string, string> headers) : base(GetConnectionString(connectionName, headers)) { }

        public virtual DbSet<TcsParametroValor> TCS_PARAMETRO_VALOR { get; set; }
        public virtual DbSet<Beltaro.Framework.BV.ParametroAutorizacao.TcsParametroAutorizacao> TCS_PARAMETRO_AUTORIZACAO { get; set; }

        static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            ISecurityHelper securityHelper = null;
            try
            {
                securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
            }
            catch { }
            return securityHelper == null ? "Name=" + connectionName : securityHelper.GetConnectionString(connectionName, headers);
        }
    }
}
