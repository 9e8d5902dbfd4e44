// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the connection strings that code opening
// plain ADO.NET connections asks for by name.
using System.Configuration;
using System.Linq;

namespace Beltaro.Business.Tools
{
    public static class CacheAccessHelper
    {
        /// <summary>The text of the configuration's connection string of that name (case-insensitive).</summary>
        public static string GetConnectionString(string connectionName)
        {
            var settings = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>()
                .FirstOrDefault(c => string.Equals(c.Name, connectionName, System.StringComparison.OrdinalIgnoreCase));
            if (settings == null)
                throw new ConfigurationErrorsException("Connection string '" + connectionName + "' not found.");
            return settings.ConnectionString;
        }
    }
}
