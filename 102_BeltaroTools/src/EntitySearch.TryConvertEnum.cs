// For Operacional.Compra (058's CancelamentoPedidoItem look ups call
// EntitySearch.ParseFromJEntitySearch(jEntitySearch, tryConvertEnum: true)).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// Reads a client search without a view type, as ParseFromJEntitySearch(jEntitySearch) does. With
        /// tryConvertEnum, a value given as the text of a whole number (a domain value picked in a combo comes as its
        /// code, e.g. "9") is compared as that number, as the domain columns hold it.
        /// </summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool tryConvertEnum, bool? ignoreEmptyValues = null)
        {
            if (!tryConvertEnum || string.IsNullOrWhiteSpace(jEntitySearch))
                return ParseFromJEntitySearch(jEntitySearch, ignoreEmptyValues ?? false);
            var conditions = ParseConditions(jEntitySearch).Where(c => !(ignoreEmptyValues ?? false) || !(c.Value == null || (c.Value is string && ((string)c.Value).Length == 0))).ToList();
            if (conditions.Count == 0) return "";
            conditions[0].Connector = null;
            long code;
            foreach (var c in conditions.Where(c => c.Value is string && long.TryParse((string)c.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out code)))
                c.Value = long.Parse((string)c.Value, CultureInfo.InvariantCulture);
            var search = new EntitySearch(null);
            search.SetConditions(conditions);
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }
    }

    /// <summary>
    /// Places a view property on the screen's property page: DisplayGroupField names the field whose group the
    /// property is shown in (empty: the page's main group). Metadata only, read by the client.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class PropertyPageAttribute : Attribute
    {
        public string DisplayGroupField { get; set; }
    }
}

namespace Beltaro.Tools
{
    /// <summary>The web cache written through its key with an expiry and a region (key.AddWebCache(value, hours, region)).</summary>
    public static class WebCacheKeyRegionExtension
    {
        public static void AddWebCache(this string key, object value, int expirationHours, string region)
        {
            WebCacheHelper.AddWebCache(key, value, expirationHours, region);
        }
    }
}
