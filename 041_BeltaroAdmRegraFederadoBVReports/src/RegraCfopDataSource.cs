/*
 * Serves a Telerik report with LcfRegraCfop rows. GetLcfRegraCfop passes its report item to
 * BeltaroReportHelper.ReadAsCaller along with a private loader that takes the processing Report.
 * That loader builds a filter string from the report's filters and parameters, parses it with
 * EntitySearch, and queries a RegraCfopDomainService kept on the instance. The service is created
 * on first use with that report's header values. A per-instance set makes sure a report's
 * predefined translation is appended to its translated expression only once.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using Beltaro.Adm.Regra.Federado.BV;
    using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Beltaro.Tools;
    using System.Net.Http.Headers;
    public class RegraCfopDataSource
    {
        /// <summary>
        /// Once this is set, later reports reuse the same service and therefore the header values
        /// it was created with.
        /// </summary>
        public RegraCfopDomainService _regraCfopContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Add returns false for a report already in the set, so the translation append in
        /// GetFilterExpression happens at most once per report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return this._detailsForLoading; } set { this._detailsForLoading = value; } }
        private string url = "BeltaroAdmRegraFederadoRegraCfop/";
        public RegraCfopDataSource()
        {
        }
        /// <summary>
        /// Produces JqueryExpression, then PreDefinedQueryExpression, then the converted filters,
        /// concatenated in that order. It also overwrites the Value of parameter-referencing
        /// filters in place.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> filters = report.GetReportFilters();
            foreach (var f in filters)
            {
                // Only the first two dot-separated parts matter: "= Parameters" marks the
                // reference, and the part after it names the parameter.
                if (f.Value.Split(new char[] { '.' }).GetValue(0).ToString() == "= Parameters")
                {
                    string parameter = f.Value.Split(new char[] { '.' }).GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // Enumerable values are joined with commas, so {1,2,3} becomes "1,2,3".
                    // Strings are kept whole rather than split into characters.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            var jqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!jqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var jqueryExpressionTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends to the report parameter itself, once per report, so a repeated call does
                // not add the predefined text again; ")(" becomes " e ".
                report.Parameters["TranslatedJqueryExpression"].Value = (jqueryExpressionTranslated + jqueryExpression).Replace(@")(", " e ");
            }
            // Runs after the parameter substitution, so the converted expression holds actual
            // values.
            string filterExpression = report.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var s in replacements)
                {
                    filterExpression = filterExpression.Replace(s + "{", entityType.Name.ToString() + "{");
                }
            }
            return filterExpression;
        }
        /// <summary>
        /// Hands the report item and the local loader to ReadAsCaller, and the loader works on the
        /// Report it is given.
        /// </summary>
        public IEnumerable<LcfRegraCfop> GetLcfRegraCfop(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfRegraCfop); }
        private IEnumerable<LcfRegraCfop> GetLocalLcfRegraCfop(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfRegraCfop> localResult = null;
            Dictionary<string, string> headerValues = report.Parameters.GetReportHeaders();
            if (_regraCfopContext == null)
                this._regraCfopContext = new RegraCfopDomainService(headerValues) { IsSecure = true };
            string parsedFilter = string.Empty;
            string clientFilter = GetFilterExpression(report, typeof(LcfRegraCfop), new string[] { });
            if (!clientFilter.IsNullOrEmpty())
            {
                parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfRegraCfop), clientFilter, false, false, false);
            }
            // An empty clientFilter always leaves parsedFilter empty. The else branch is therefore
            // the unfiltered case and calls the service with (null, "").
            if (!parsedFilter.IsNullOrEmpty() || !clientFilter.IsNullOrEmpty())
                localResult = _regraCfopContext.GetLcfRegraCfopByEntitySearchNoAssociations(parsedFilter, clientFilter).ToList();
            else
                localResult = _regraCfopContext.GetLcfRegraCfopByEntitySearchNoAssociations(null, "").ToList();
            return localResult;
        }
    }
}
