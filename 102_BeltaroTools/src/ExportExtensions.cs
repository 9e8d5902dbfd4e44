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
