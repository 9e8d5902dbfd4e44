// Stand-in for the Azure configuration manager (Microsoft.Azure.CloudConfigurationManager), not served by any
// registry: outside a cloud role a setting comes from the application's appSettings.
using System.Configuration;

namespace Microsoft.Azure
{
    public static class CloudConfigurationManager
    {
        /// <summary>The appSettings value of name, or null when there is none.</summary>
        public static string GetSetting(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }
    }
}
