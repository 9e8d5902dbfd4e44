using System.Collections.Generic;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Code-first context of the portal (authorization framework) database, built like BeltaroCadastroBase:
    /// the connection named by the caller ("FrameworkAutorizacao") resolved through the security helper, no
    /// database initializer. It holds only what its callers use (068's repositories read it by raw SQL).
    /// </summary>
    public partial class AutorizacaoContext : DbContext
    {
        static ISecurityHelper _securityHelper;
        Dictionary<string, string> _headers = null;

        static AutorizacaoContext()
        {
            // A null initializer stops EF from creating or checking the schema.
            Database.SetInitializer<AutorizacaoContext>(null);
        }

        public AutorizacaoContext(string connectionString, Dictionary<string, string> headers)
            : base(GetConnectionString(connectionString.IsNullOrEmpty() ? "FrameworkAutorizacao" : connectionString, headers))
        {
            this._headers = headers;
            this.Database.Log = s => { };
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
    }
}
