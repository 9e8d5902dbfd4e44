/*
 * Serves StkLojaSortimentoSku and SkuFiltro rows to Telerik Reporting for the SugestaoCompras
 * module. The object-typed Get methods pass their Report-typed local methods to
 * BeltaroReportHelper.ReadAsCaller. Each local method combines the report's query parameters and
 * filters in GetFilterExpression, parses the result with EntitySearch, and queries one lazily
 * created SugestaoComprasDomainService that both methods share. Only StkLojaSortimentoSku rows are
 * filled with the details named in DetailsForLoading.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.SugestaoCompras;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Beltaro.Operacional.Compra.BV.Reports
{
    public class SugestaoComprasDataSource
    {
        /// <summary>
        /// Built on first use from the first report's headers with IsSecure set, then reused. If a
        /// caller assigns it first, those headers are ignored.
        /// </summary>
        public SugestaoComprasDomainService _sugestaoComprasContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Records reports that have already had the predefined translation appended, so repeated
        /// filter building on one report appends it only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Applies only to StkLojaSortimentoSku rows. Null or an empty array skips FillDetails.
        /// </summary>
        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }
        
        public SugestaoComprasDataSource()
        {
        }
        
        /// <summary>
        /// Produces JqueryExpression + PreDefinedQueryExpression + the converted filters, then
        /// renames "name{" prefixes from replacements to entityType.Name. It also writes resolved
        /// parameter values back into the filters and can extend TranslatedJqueryExpression.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in reportFilters)
            {
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string test = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[test].Value;
                    // Resolves "= Parameters.X..." to parameter X's value. A list {1, 2} becomes
                    // "1,2", and a string stays as it is.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string translatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is reached only after both earlier checks pass, and returns false for a known
            // report. So "(P)" + "(Q)" becomes "(P e Q)" once, not again on later calls.
            if (!translatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string _translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (_translatedJqueryExpression + translatedJqueryExpression).Replace(")(", " e ");
            }
            string result = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + result;
            }
            // Read without a ContainsKey check, so the report must define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["JqueryExpression"].Value.ToString() + result;
            }
            if (!result.IsNullOrEmpty() && replacements.Length != 0)
            {
                foreach (string replacement in replacements)
                {
                    result = result.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return result;
        }

        public IEnumerable<StkLojaSortimentoSku> GetStkLojaSortimentoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimentoSku); }
        private IEnumerable<StkLojaSortimentoSku> GetLocalStkLojaSortimentoSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkLojaSortimentoSku> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_sugestaoComprasContext == null)
                _sugestaoComprasContext = new SugestaoComprasDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(StkLojaSortimentoSku), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), finalFilterExpression, false, false, false);
            }
            // Without an expression, conditionFilter is empty too, so the else branch passes a
            // null condition. ToList keeps one set of rows for FillDetails and the caller.
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _sugestaoComprasContext.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _sugestaoComprasContext.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(null, "").ToList();
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(StkLojaSortimentoSku item in listResult)
                {
                    item.FillDetails(_sugestaoComprasContext, null, null, DetailsForLoading, 0);
                }
            }
            return listResult;
        }
        public IEnumerable<SkuFiltro> GetSkuFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalSkuFiltro); }
        /// <summary>
        /// Mirrors GetLocalStkLojaSortimentoSku without loading details.
        /// </summary>
        private IEnumerable<SkuFiltro> GetLocalSkuFiltro(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<SkuFiltro> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_sugestaoComprasContext == null)
                _sugestaoComprasContext = new SugestaoComprasDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(SkuFiltro), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), finalFilterExpression, false, false, false);
            }
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _sugestaoComprasContext.GetSkuFiltroByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _sugestaoComprasContext.GetSkuFiltroByEntitySearchNoAssociations(null, "").ToList();
            return listResult;
        }
       
        private string url = "BeltaroOperacionalCompraSugestaoCompras/";
    }
}
