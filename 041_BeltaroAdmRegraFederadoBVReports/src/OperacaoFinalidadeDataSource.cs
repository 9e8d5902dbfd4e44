/*
 * Serves a Telerik report with LcfOperacaoFinalidade, LcfOperacaoRelacionada and
 * LcfOperacaoRelacionadaParentComposition rows. Each public getter passes its report item to
 * BeltaroReportHelper.ReadAsCaller together with a private loader that takes the processing
 * Report. Each loader builds a filter string from that report's filters and parameters in
 * GetFilterExpression, parses it with EntitySearch, and queries a shared
 * OperacaoFinalidadeDomainService. That service is created by whichever loader runs first and is
 * reused after that. The instance also remembers which reports have already had their predefined
 * translation appended.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using Beltaro.Adm.Regra.Federado.BV;
    using Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade;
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
    public class OperacaoFinalidadeDataSource
    {
        /// <summary>
        /// Created lazily with the header values of the first report loaded. Every later report
        /// served by this instance reuses it, including those headers, unless a caller assigns it
        /// first.
        /// </summary>
        public OperacaoFinalidadeDomainService _operacaoFinalidadeContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Records each report whose TranslatedJqueryExpression has already been extended.
        /// HashSet.Add returns false for a report it already holds, which keeps the append to one
        /// time per report per instance.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// A non-empty array makes GetLocalLcfOperacaoFinalidade call FillDetails on every loaded
        /// row with these names. The other loaders ignore it.
        /// </summary>
        public string[] DetailsForLoading { get { return this._detailsForLoading; } set { this._detailsForLoading = value; } }
        private string url = "BeltaroAdmRegraFederadoOperacaoFinalidade/";
        public OperacaoFinalidadeDataSource()
        {
        }
        /// <summary>
        /// Builds the text filter in this order: JqueryExpression first, then
        /// PreDefinedQueryExpression, then the converted report filters. It then renames the entity
        /// prefix of each name in replacements to entityType's name. It also rewrites the Value of
        /// filters that refer to parameters.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> filters = report.GetReportFilters();
            foreach (var f in filters)
            {
                // A value such as "= Parameters.Estado" splits on '.' into "= Parameters" and
                // "Estado". Only the part at index 1 is used as the parameter name.
                if (f.Value.Split(new char[] { '.' }).GetValue(0).ToString() == "= Parameters")
                {
                    string parameter = f.Value.Split(new char[] { '.' }).GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // A multi-value parameter holding {"SP","RJ"} becomes "SP,RJ". A string is
                    // excluded because it is itself IEnumerable and would otherwise be joined char
                    // by char.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            var jqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!jqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var jqueryExpressionTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Writes back into the report parameter once per report, so a later call does not
                // append the predefined text again; ")(" between joined groups becomes " e ".
                report.Parameters["TranslatedJqueryExpression"].Value = (jqueryExpressionTranslated + jqueryExpression).Replace(@")(", " e ");
            }
            // Converts the filters only after the loop above, so parameter references have already
            // been replaced by their values.
            string filterExpression = report.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // For example, with replacements {"LcfOperacaoFinalidade"} and entityType
            // LcfOperacaoRelacionadaParentComposition, "LcfOperacaoFinalidade{" becomes
            // "LcfOperacaoRelacionadaParentComposition{". Text without the brace is left as it is.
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
        /// The loader receives a processing Report rather than the raw report item, so all filter
        /// and parameter reads happen against that Report.
        /// </summary>
        public IEnumerable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacaoFinalidade); }
        private IEnumerable<LcfOperacaoFinalidade> GetLocalLcfOperacaoFinalidade(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfOperacaoFinalidade> localResult = null;
            Dictionary<string, string> headerValues = report.Parameters.GetReportHeaders();
            if (_operacaoFinalidadeContext == null)
                this._operacaoFinalidadeContext = new OperacaoFinalidadeDomainService(headerValues) { IsSecure = true };
            string parsedFilter = string.Empty;
            // An empty replacements array skips the renaming step, so the filter keeps its
            // prefixes as written.
            string clientFilter = GetFilterExpression(report, typeof(LcfOperacaoFinalidade), new string[] { });
            if (!clientFilter.IsNullOrEmpty())
            {
                parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), clientFilter, false, false, false);
            }
            // parsedFilter can only be non-empty when clientFilter is non-empty. So the else
            // branch runs exactly when no filter text exists, and it fetches without criteria by
            // passing (null, "").
            if (!parsedFilter.IsNullOrEmpty() || !clientFilter.IsNullOrEmpty())
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(parsedFilter, clientFilter).ToList();
            else
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").ToList();
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var row in localResult)
                {
                    // Runs once per row after the full list is loaded, with a level argument of 0.
                    // For a large result this means as many FillDetails calls as rows.
                    row.FillDetails(_operacaoFinalidadeContext, null, null, DetailsForLoading, 0);
                }
            }
            return localResult;
        }

        public IEnumerable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacaoRelacionada); }
        private IEnumerable<LcfOperacaoRelacionada> GetLocalLcfOperacaoRelacionada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfOperacaoRelacionada> localResult = null;
            Dictionary<string, string> headerValues = report.Parameters.GetReportHeaders();
            if (_operacaoFinalidadeContext == null)
                this._operacaoFinalidadeContext = new OperacaoFinalidadeDomainService(headerValues) { IsSecure = true };
            string parsedFilter = string.Empty;
            string clientFilter = GetFilterExpression(report, typeof(LcfOperacaoRelacionada), new string[] { });
            if (!clientFilter.IsNullOrEmpty())
            {
                parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), clientFilter, false, false, false);
            }
            if (!parsedFilter.IsNullOrEmpty() || !clientFilter.IsNullOrEmpty())
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(parsedFilter, clientFilter).ToList();
            else
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(null, "").ToList();
            return localResult;
        }

        public IEnumerable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacaoRelacionadaParentComposition); }
        private IEnumerable<LcfOperacaoRelacionadaParentComposition> GetLocalLcfOperacaoRelacionadaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfOperacaoRelacionadaParentComposition> localResult = null;
            Dictionary<string, string> headerValues = report.Parameters.GetReportHeaders();
            if (_operacaoFinalidadeContext == null)
                this._operacaoFinalidadeContext = new OperacaoFinalidadeDomainService(headerValues) { IsSecure = true };
            string parsedFilter = string.Empty;
            // Parent-composition filters may be written against LcfOperacaoFinalidade. The
            // replacement rewrites that prefix to this entity's name before parsing.
            string clientFilter = GetFilterExpression(report, typeof(LcfOperacaoRelacionadaParentComposition), new string[] { "LcfOperacaoFinalidade" });
            if (!clientFilter.IsNullOrEmpty())
            {
                parsedFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionadaParentComposition), clientFilter, false, false, false);
            }
            if (!parsedFilter.IsNullOrEmpty() || !clientFilter.IsNullOrEmpty())
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(parsedFilter, clientFilter).ToList();
            else
                localResult = _operacaoFinalidadeContext.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            return localResult;
        }
    }
}
