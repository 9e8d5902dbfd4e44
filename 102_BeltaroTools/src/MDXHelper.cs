// For Operacional.Loja.Cons01 (095's OLAP domain services, ConsultaOperacionalAtendimentoLojaDashOlap and
// FitlroOpAtendLojas, query the tabular cube through ADOMD): the MDX query builder (MDXField, MDXQueryFilterBuilder,
// MDXHelper, MDXQuerySettings), the reader projection they read the flattened rowset with (IDataReader.Select),
// double.GetValue(), EntitySearch.GetLinqValidProperties and ConnectionManager.GetConnectionString.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Beltaro.Tools
{
    /// <summary>A property of an OLAP view and the cube attribute hierarchy ([Dim].[Attr].[Attr]) or measure it reads.</summary>
    public class MDXField
    {
        public MDXField(string name, string mdx, bool isMeasure = false)
        {
            Name = name;
            MDX = mdx;
            IsMeasure = isMeasure;
        }

        public string Name { get; set; }
        public string MDX { get; set; }
        public bool IsMeasure { get; set; }

        /// <summary>The dimension of an attribute hierarchy ("[DATAS]" of "[DATAS].[ANO].[ANO]"); null for a measure.</summary>
        public string Dimension
        {
            get { return IsMeasure || string.IsNullOrEmpty(MDX) || !MDX.StartsWith("[") ? null : MDX.Substring(0, MDX.IndexOf(']') + 1); }
        }
    }

    /// <summary>Options of the MDX command: NON EMPTY on the columns (measures) and on the rows.</summary>
    public class MDXQuerySettings
    {
        public bool NonEmptyColumns { get; set; }
        public bool NonEmptyRows { get; set; }
    }

    /// <summary>
    /// Turns the conditions of the searches on the mapped fields into MDX: an equality on an attribute becomes a member set
    /// of the subselect ({[D].[A].[A].&amp;[v]}, several values of one field united), any other test on an attribute a
    /// FILTER over its members by caption, and a test on a measure a FILTER of the rows. Fields the map lacks are ignored.
    /// </summary>
    public class MDXQueryFilterBuilder
    {
        private readonly List<MDXField> fields;

        public MDXQueryFilterBuilder(IEnumerable<MDXField> fields)
        {
            this.fields = (fields ?? new MDXField[0]).ToList();
            SubselectSets = new List<string>();
            RowConditions = new List<string>();
        }

        /// <summary>Sets that restrict the cube space (one per filtered attribute).</summary>
        public List<string> SubselectSets { get; private set; }

        /// <summary>Conditions on measures that the rows must meet.</summary>
        public List<string> RowConditions { get; private set; }

        public MDXQueryFilterBuilder Conditions(List<EntitySearch> entitySearchList)
        {
            var equalities = new Dictionary<string, List<string>>();
            foreach (var search in entitySearchList ?? new List<EntitySearch>())
                foreach (var condition in search.GetConditions())
                {
                    var field = fields.FirstOrDefault(f => string.Equals(f.Name, condition.Field, StringComparison.OrdinalIgnoreCase) || string.Equals(f.MDX, condition.Field, StringComparison.OrdinalIgnoreCase));
                    if (field == null || condition.Value == null || (condition.Value is string && ((string)condition.Value).Length == 0)) continue;
                    var op = (condition.Operator ?? "==").Trim();
                    if (field.IsMeasure)
                    {
                        RowConditions.Add(string.Format("{0} {1} {2}", field.MDX, MdxOperator(op), Literal(condition.Value, true)));
                    }
                    else if (op == "==" || op == "=")
                    {
                        List<string> members;
                        if (!equalities.TryGetValue(field.MDX, out members)) equalities[field.MDX] = members = new List<string>();
                        members.Add(string.Format("{0}.&[{1}]", field.MDX, Key(condition.Value)));
                    }
                    else
                    {
                        var caption = HierarchyOf(field.MDX) + ".CURRENTMEMBER.MEMBER_CAPTION";
                        string test;
                        if (op.Equals("Like", StringComparison.OrdinalIgnoreCase) || op == "Contains" || op == "StartsWith" || op == "EndsWith")
                            test = string.Format("InStr(1, {0}, {1}) > 0", caption, Literal(condition.Value.ToString().Replace("%", ""), false));
                        else
                            test = string.Format("{0} {1} {2}", caption, MdxOperator(op), Literal(condition.Value, false));
                        SubselectSets.Add(string.Format("FILTER({0}.MEMBERS, {1})", field.MDX, test));
                    }
                }
            foreach (var pair in equalities) SubselectSets.Add("{" + string.Join(", ", pair.Value) + "}");
            return this;
        }

        /// <summary>"[D].[A]" of "[D].[A].[A]".</summary>
        internal static string HierarchyOf(string attribute)
        {
            var parts = attribute.Split(new[] { "].[" }, StringSplitOptions.None);
            return parts.Length >= 3 ? parts[0] + "].[" + parts[1] + "]" : attribute;
        }

        private static string MdxOperator(string op)
        {
            switch (op) { case "==": return "="; case "!=": return "<>"; default: return op; }
        }

        internal static string Key(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? "True" : "False";
            return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("]", "]]");
        }

        private static string Literal(object value, bool numeric)
        {
            if (numeric && (value is IConvertible) && !(value is string) && !(value is DateTime)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            return "\"" + Key(value).Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>
    /// Builds the MDX command of an OLAP view: the measures ("expression|Alias", each a calculated member
    /// [Measures].[Alias]) on the columns, the crossjoin of the attribute hierarchies on the rows (only the requested
    /// ones when FilterMetaData names some), the filters of the where builder as subselects, and the tenant: every
    /// dimension of the query that carries ID_BELTARO (ID_GPECON) is sliced to the caller's company (economic group).
    /// </summary>
    public class MDXHelper
    {
        private readonly string cube;
        private readonly List<KeyValuePair<string, string>> measures = new List<KeyValuePair<string, string>>();
        private readonly List<string> rows = new List<string>();
        private List<string> idBeltaroDimensions = new List<string>();
        private List<string> idGpeconDimensions = new List<string>();
        private List<string> idBandeiraRedeDimensions = new List<string>();
        private readonly Dictionary<string, string> measureDimensions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private MDXQueryFilterBuilder filter;
        private string[] metaData = new string[0];
        private string subqueryFilter = "";
        private int idGpecon;
        private int idBeltaro;

        public MDXHelper(string cubeName)
        {
            cube = cubeName;
        }

        public MDXHelper Measures(params string[] measureSpecs)
        {
            foreach (var spec in measureSpecs ?? new string[0])
            {
                var split = spec.LastIndexOf('|');
                var expression = split < 0 ? spec : spec.Substring(0, split);
                var alias = split < 0 ? spec.Trim('[', ']') : spec.Substring(split + 1);
                measures.Add(new KeyValuePair<string, string>(alias.Trim(), expression.Trim()));
            }
            return this;
        }

        public MDXHelper Rows(params string[] attributes)
        {
            rows.AddRange((attributes ?? new string[0]).Where(a => !string.IsNullOrEmpty(a)));
            return this;
        }

        public MDXHelper SetIdBeltaroDimensions(string dimensions) { idBeltaroDimensions = SplitDimensions(dimensions); return this; }
        public MDXHelper SetIdGpeconDimensions(string dimensions) { idGpeconDimensions = SplitDimensions(dimensions); return this; }
        public MDXHelper SetIdBandeiraRedeDimensions(string dimensions) { idBandeiraRedeDimensions = SplitDimensions(dimensions); return this; }

        /// <summary>"[DIM]#[Measures].[A],[Measures].[B]|[DIM2]#...": the fact dimension of each measure.</summary>
        public MDXHelper SetMeasuresDimensions(string spec)
        {
            foreach (var group in (spec ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = group.Split('#');
                if (parts.Length != 2) continue;
                foreach (var measure in parts[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    measureDimensions[measure.Trim()] = parts[0].Trim();
            }
            return this;
        }

        public MDXHelper Where(MDXQueryFilterBuilder builder) { filter = builder; return this; }
        public MDXHelper FilterMetaData(string[] properties) { metaData = properties ?? new string[0]; return this; }
        public MDXHelper SubqueryFilter(string set) { subqueryFilter = set ?? ""; return this; }
        public MDXHelper SetIdGpEcon(int value) { idGpecon = value; return this; }
        public MDXHelper SetIdBeltaro(int value) { idBeltaro = value; return this; }

        public string GetCommand(MDXQuerySettings settings)
        {
            settings = settings ?? new MDXQuerySettings();
            var selectedRows = metaData.Length == 0 ? rows : rows.Where(r => metaData.Contains(r, StringComparer.OrdinalIgnoreCase)).ToList();
            var text = new StringBuilder();
            if (measures.Count > 0)
            {
                text.Append("WITH ");
                foreach (var m in measures) text.AppendFormat("MEMBER [Measures].[{0}] AS {1} ", m.Key, m.Value);
            }
            text.AppendFormat("SELECT {0}{{{1}}} ON COLUMNS", settings.NonEmptyColumns ? "NON EMPTY " : "", string.Join(", ", measures.Select(m => "[Measures].[" + m.Key + "]")));
            if (selectedRows.Count > 0)
            {
                var rowSet = string.Join(" * ", selectedRows.Select(r => r + ".MEMBERS"));
                if (selectedRows.Count == 1) rowSet = "{" + rowSet + "}";
                if (filter != null && filter.RowConditions.Count > 0) rowSet = string.Format("FILTER({0}, {1})", rowSet, string.Join(" AND ", filter.RowConditions));
                text.AppendFormat(", {0}{1} ON ROWS", settings.NonEmptyRows ? "NON EMPTY " : "", rowSet);
            }
            var sets = new List<string>();
            var dimensions = QueryDimensions(selectedRows);
            if (idBeltaro > 0) sets.AddRange(dimensions.Where(d => idBeltaroDimensions.Contains(d, StringComparer.OrdinalIgnoreCase)).Select(d => string.Format("{{{0}.[ID_BELTARO].&[{1}]}}", d, idBeltaro)));
            if (idGpecon > 0 && idGpecon != idBeltaro) sets.AddRange(dimensions.Where(d => idGpeconDimensions.Contains(d, StringComparer.OrdinalIgnoreCase)).Select(d => string.Format("{{{0}.[ID_GPECON].&[{1}]}}", d, idGpecon)));
            if (filter != null) sets.AddRange(filter.SubselectSets);
            if (!string.IsNullOrEmpty(subqueryFilter)) sets.Add(subqueryFilter);
            var from = "[" + cube.Trim('[', ']') + "]";
            foreach (var set in sets) from = string.Format("(SELECT {0} ON COLUMNS FROM {1})", set, from);
            text.Append(" FROM ").Append(from);
            return text.ToString();
        }

        /// <summary>The dimensions the rows and the measures of the query touch.</summary>
        private List<string> QueryDimensions(IEnumerable<string> selectedRows)
        {
            var result = selectedRows.Select(r => r.Substring(0, r.IndexOf(']') + 1)).ToList();
            foreach (var m in measures)
                foreach (var pair in measureDimensions)
                    if (m.Value.IndexOf(pair.Key, StringComparison.OrdinalIgnoreCase) >= 0) result.Add(pair.Value);
            return result.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        private static List<string> SplitDimensions(string dimensions)
        {
            return (dimensions ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(d => d.Trim()).ToList();
        }
    }

    public static class DataReaderExtensions
    {
        /// <summary>Reads every row of the reader through the projection.</summary>
        public static List<T> Select<T>(this IDataReader reader, Func<IDataRecord, T> selector)
        {
            var result = new List<T>();
            while (reader.Read()) result.Add(selector(reader));
            return result;
        }

        /// <summary>The number, or 0 when it is not a number or infinite (a cube ratio over an empty cell).</summary>
        public static double GetValue(this double value)
        {
            return double.IsNaN(value) || double.IsInfinity(value) ? 0d : value;
        }
    }

    public partial class EntitySearch
    {
        /// <summary>The properties named by a search, each replaced by what the map gives it (its cube attribute or measure).</summary>
        public static string[] GetLinqValidProperties(string[] properties, Dictionary<string, string> map)
        {
            return (properties ?? new string[0]).Select(p => map != null && p != null && map.ContainsKey(p) ? map[p] : p).Distinct().ToArray();
        }
    }

    public static class ConnectionManager
    {
        /// <summary>The connection string of that name in the configuration, else the application setting of that name; null when neither exists.</summary>
        public static string GetConnectionString(string name)
        {
            var setting = ConfigurationManager.ConnectionStrings[name];
            return setting != null ? setting.ConnectionString : ConfigurationManager.AppSettings[name];
        }
    }
}
