// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: what the report data sources read from the
// report being processed: the caller's headers (from the report parameters) and the report's filters as an entity search.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Beltaro.Tools;
using Newtonsoft.Json;
using Telerik.Reporting;

namespace Beltaro.Business.Tools
{
    public static class BeltaroReportHelper
    {
        /// <summary>
        /// Every report parameter with a value, as text, plus "Authorization" taken from the AuthorizationToken parameter,
        /// so the domain services of the data source see the same caller as the request that asked for the report.
        /// </summary>
        public static Dictionary<string, string> GetReportHeaders(IDictionary<string, Telerik.Reporting.Processing.Parameter> parameters)
        {
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var parameter in parameters.Where(p => p.Value != null && p.Value.Value != null))
                headers[parameter.Key] = Convert.ToString(parameter.Value.Value, CultureInfo.InvariantCulture);
            string token;
            if (headers.TryGetValue("AuthorizationToken", out token) && !string.IsNullOrEmpty(token))
                headers["Authorization"] = token;
            return headers;
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Telerik.Reporting.Processing.Report, object> ReportsWithPreDefinedTranslation =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Telerik.Reporting.Processing.Report, object>();

        /// <summary>
        /// The search of a report data source, as the module's data sources build it: the report's filters (a value
        /// "= Parameters.X" read from parameter X) as a client search, after PreDefinedQueryExpression and JqueryExpression;
        /// a PreDefinedTranslatedJqueryExpression is joined once per report to TranslatedJqueryExpression, where the report
        /// defines it (several data members of one report read it); each "Name{" of replacements
        /// becomes the entity type's name.
        /// </summary>
        public static string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = GetReportFilters(report);
            foreach (var filter in filters.Where(f => (f.Value ?? "").Split('.')[0] == "= Parameters"))
            {
                object value = report.Parameters[filter.Value.Split('.')[1]].Value;
                filter.Value = value is System.Collections.IEnumerable && !(value is string) ? String.Join(",", ((System.Collections.IEnumerable)value).Cast<object>()) : Convert.ToString(value);
            }
            Func<string, string> parameter = name => report.Parameters.ContainsKey(name) && report.Parameters[name].Value != null ? report.Parameters[name].Value.ToString() : "";
            var predefinedFilter = parameter("PreDefinedTranslatedJqueryExpression");
            object joined;
            if (!string.IsNullOrEmpty(predefinedFilter) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && !ReportsWithPreDefinedTranslation.TryGetValue(report, out joined))
            {
                ReportsWithPreDefinedTranslation.Add(report, predefinedFilter);
                report.Parameters["TranslatedJqueryExpression"].Value = (parameter("TranslatedJqueryExpression") + predefinedFilter).Replace(")(", " e ");
            }
            var expression = parameter("JqueryExpression") + parameter("PreDefinedQueryExpression") + ConvertFilterToJExpression(filters, entityType);
            foreach (var replacement in string.IsNullOrEmpty(expression) ? new string[0] : replacements)
                expression = expression.Replace(replacement + "{", entityType.Name + "{");
            return expression;
        }

        /// <summary>
        /// The rows that read gives for the processed report of reportItem ("= ReportItem"), read as the report viewer runs:
        /// signed in as the caller of the report's AuthorizationToken (Basic credentials the permission service accepts, else the
        /// signed-in user, as CurrentUser reads them), made the thread's principal while it reads, so that a search that takes the current user without the service's headers
        /// sees the caller; the principal before it is restored. A caller the permission service does not accept is refused.
        /// </summary>
        public static List<T> ReadAsCaller<T>(object reportItem, Func<Telerik.Reporting.Processing.Report, IEnumerable<T>> read)
        {
            var report = ((Telerik.Reporting.Processing.ReportItemBase)reportItem).Report;
            var login = CurrentUser.Login(GetReportHeaders(report.Parameters));
            if (login == null)
                throw new UnauthorizedAccessException("Usuário não autenticado.");
            var previous = System.Threading.Thread.CurrentPrincipal;
            System.Threading.Thread.CurrentPrincipal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(login, "Basic"), new string[0]);
            try { return read(report).ToList(); }
            finally { System.Threading.Thread.CurrentPrincipal = previous; }
        }

        /// <summary>Copies of the filters of the report definition (callers rewrite their values).</summary>
        public static List<Filter> GetReportFilters(Telerik.Reporting.Processing.Report report)
        {
            return report.ItemDefinition.Filters.Select(f => new Filter(f.Expression, f.Operator, f.Value)).ToList();
        }

        /// <summary>
        /// The filters as a client entity search: a JSON array of {Field, Operator, Value, Condition} joined with AND, the field
        /// taken from "= Fields.Name" (its filter data key where the property has one) and the value converted to the type of
        /// the entity's property.
        /// </summary>
        public static string ConvertFilterToJExpression(List<Filter> filters, Type entityType)
        {
            if (filters == null || filters.Count == 0)
                return string.Empty;
            var conditions = filters.Select(f =>
            {
                var field = FieldName(f.Expression);
                var property = entityType == null ? null : entityType.GetProperty(field);
                object value = f.Value;
                if (f.Operator == FilterOperator.In || f.Operator == FilterOperator.NotIn)
                    value = (f.Value ?? "").Split(',').Select(v => ToType(v.Trim(), property)).ToList();
                else if (f.Operator != FilterOperator.Like)
                    value = ToType(f.Value, property);
                // The services translate the search against the model: a field with a filter data key is searched by it.
                var dataKey = property == null ? null : entityType.GetFunctionalPoints(false, true).Where(p => p.Name == field).Select(p => p.FilterDataKey).FirstOrDefault();
                return new Dictionary<string, object>
                {
                    { "Field", string.IsNullOrEmpty(dataKey) ? field : dataKey },
                    { "Operator", Operator(f.Operator) },
                    { "Value", value },
                    { "Condition", "&&" }
                };
            }).ToList();
            return JsonConvert.SerializeObject(conditions);
        }

        static string FieldName(string expression)
        {
            var text = (expression ?? "").Trim().TrimStart('=').Trim();
            return text.StartsWith("Fields.", StringComparison.OrdinalIgnoreCase) ? text.Substring("Fields.".Length) : text;
        }

        static object ToType(string value, System.Reflection.PropertyInfo property)
        {
            if (value == null || property == null)
                return value;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            return type == typeof(string) ? value : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, value);
        }

        static string Operator(FilterOperator filterOperator)
        {
            switch (filterOperator)
            {
                case FilterOperator.Equal: return "==";
                case FilterOperator.NotEqual: return "!=";
                case FilterOperator.GreaterThan: return ">";
                case FilterOperator.GreaterOrEqual: return ">=";
                case FilterOperator.LessThan: return "<";
                case FilterOperator.LessOrEqual: return "<=";
                case FilterOperator.Like: return "like";
                case FilterOperator.In: return "in";
                case FilterOperator.NotIn: return "notin";
                default: throw new NotSupportedException("Operador de filtro não suportado: " + filterOperator);
            }
        }
    }
}
