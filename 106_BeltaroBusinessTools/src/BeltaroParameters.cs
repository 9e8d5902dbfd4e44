// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the system parameters (TOKEN_ERP_NEO_API,
// VERSAO_XML_NFE...) that the central parameter service gives out; here they are read from the configuration's appSettings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// A parameter NAME is the appSettings key "Beltaro.Parameter.NAME"; a value for one tenant variation (for example the
    /// economic group) is the key "Beltaro.Parameter.NAME[VARIATION=value]" and wins over the plain key.
    /// </summary>
    public static partial class BeltaroParameters
    {
        public const string KeyPrefix = "Beltaro.Parameter.";

        /// <summary>
        /// The parameter's value converted to T. A parameter not set is null for a reference or nullable T and an
        /// exception for any other T, which the callers catch as "not set".
        /// </summary>
        public static T GetParameter<T>(string name, Dictionary<string, string> tenantVariations = null, int applicationId = 0)
        {
            var text = Read(name, tenantVariations);
            if (text == null && default(T) != null)
                throw new KeyNotFoundException("Parâmetro " + name + " não configurado.");
            if (text == null)
                return default(T);
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type == typeof(bool) && (text == "1" || text == "0"))
                return (T)(object)(text == "1");
            return (T)TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, text);
        }

        /// <summary>One value per requested parameter that is set; a parameter not set is left out.</summary>
        public static List<ParameterRequestValue> GetParameterbyList(List<ParameterRequestInfo> parameters, int applicationId = 0)
        {
            return parameters.Select(p => new ParameterRequestValue
            {
                Title = p.Title,
                Value = Read(p.Title, p.VariationValues)
            }).Where(v => v.Value != null).ToList();
        }

        static string Read(string name, IDictionary<string, string> variations)
        {
            var settings = ConfigurationManager.AppSettings;
            if (variations != null)
            {
                foreach (var variation in variations)
                {
                    var value = settings[string.Format("{0}{1}[{2}={3}]", KeyPrefix, name, variation.Key, variation.Value)];
                    if (value != null)
                        return value;
                }
            }
            return settings[KeyPrefix + name];
        }
    }
}
