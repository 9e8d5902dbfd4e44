// Beltaro framework (Beltaro.Tools), missing from the first commit: small object and string helpers the Loja.Meta
// domain services call, the domain look-up of the controllers (DomainHelper), the export calls in their extension form
// and the client search reading with the association switches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>The opposite of IsNull: true for any value but null and DBNull.</summary>
        public static bool IsNotNull(this object value)
        {
            return value != null && !(value is System.DBNull);
        }

        /// <summary>The value serialized as SerializationManager&lt;T&gt; writes it.</summary>
        public static string ObjectToString<T>(this T value)
        {
            return SerializationManager<T>.ObjectToString(value);
        }
    }

    public static partial class StringExtension
    {
        /// <summary>The integer written in the text, or null when the text is empty or is no integer.</summary>
        public static int? ToNullableInt(this string value)
        {
            int result;
            return int.TryParse(value == null ? null : value.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : (int?)null;
        }
    }

    /// <summary>
    /// The value lists of the domains (the classes of the model "*.Domains" namespaces, e.g. Beltaro.Operacional.BM.Domains.
    /// LX_FUNCAO_VENDEDOR, or enums there) of the assemblies loaded, by the domain's class name.
    /// </summary>
    public static class DomainHelper
    {
        /// <summary>The domain type named domainName (a class with a static GetValues(), DomainKeyPair properties, or an enum).</summary>
        public static Type FindDomain(string domainName)
        {
            if (string.IsNullOrWhiteSpace(domainName)) return null;
            domainName = domainName.Trim();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var found = types.FirstOrDefault(t => t.Name == domainName && t.Namespace != null && t.Namespace.EndsWith(".Domains"));
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Value and display name of each item of the domain: its GetValues() when it has one, else its static
        /// DomainKeyPair properties, else (an enum) the numeric value and the member name. Unknown domain: empty.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var type = FindDomain(domainName);
            var values = new Dictionary<string, string>();
            if (type == null) return values;
            var getValues = type.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (getValues != null && typeof(Dictionary<string, string>).IsAssignableFrom(getValues.ReturnType))
                return new Dictionary<string, string>((Dictionary<string, string>)getValues.Invoke(null, null));
            if (type.IsEnum)
            {
                foreach (var name in Enum.GetNames(type)) values[Convert.ToInt64(Enum.Parse(type, name)).ToString()] = name;
                return values;
            }
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(DomainKeyPair)))
            {
                var pair = (DomainKeyPair)property.GetValue(null, null);
                if (pair != null && pair.Value != null) values[pair.Value] = pair.DisplayName;
            }
            return values;
        }

        /// <summary>
        /// One JSON object per domain of the list (names separated by ',' or ';'): {"Name": name, "Values": {value: display name}}.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            if (string.IsNullOrWhiteSpace(domainNames)) return new string[0];
            return domainNames.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0)
                .Select(n => JsonConvert.SerializeObject(new { Name = n, Values = GetDomainValues(n) })).ToArray();
        }
    }

    public static class ExportExtensions
    {
        /// <summary>ExcelExport.CreateExcelDocumentFile of the exports.</summary>
        public static byte[] CreateExcelDocumentFile(this ExcelExport.EntitiesToExport[] exports)
        {
            return ExcelExport.CreateExcelDocumentFile(exports);
        }

        /// <summary>ReportExport.CreateXmlReport of the export.</summary>
        public static string CreateXmlReport(this ReportExport.EntitiesToExport export)
        {
            return ReportExport.CreateXmlReport(export);
        }
    }

    public partial class EntitySearch
    {
        /// <summary>
        /// Reads a client search for bvType, as ParseFromJEntitySearch(bvType, jEntitySearch) does. The switches say
        /// whether conditions on associated (parent) and on child entities are read too; the client search holds the
        /// conditions of one entity, which are all read, so they do not change the result.
        /// </summary>
        public static string ParseFromJEntitySearch(Type bvType, string jEntitySearch, bool? loadAssociatedEntities, bool? loadChildEntities)
        {
            return ParseFromJEntitySearch(bvType, jEntitySearch);
        }
    }
}
