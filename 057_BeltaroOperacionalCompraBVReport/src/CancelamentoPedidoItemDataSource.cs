/*
 * Supplies order item records to a Telerik report. GetGalralioPedidoItem hands the report item to
 * BeltaroReportHelper.ReadAsCaller together with GetLocalGalralioPedidoItem. That method turns the
 * report's filters and parameters into one expression via GetFilterExpression and then queries the
 * cancellation domain service. The service instance and the record of translated reports are
 * fields, so both persist across calls on the same data source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Web;
using System.Linq;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem;
namespace Beltaro.Operacional.Compra.BV.Reports
{
    /// <summary>
    /// Summary description for CancelamentoPedidoItemDataSource.
    /// </summary>
    public class CancelamentoPedidoItemDataSource
    {
        public CancelamentoPedidoItemDomainService _cancelamentoPedidoItemContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Reports already given the predefined translated text. Because Add fails for a report
        /// already in the set, a second read of the same report leaves its
        /// TranslatedJqueryExpression unchanged.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        string url = "BeltaroOperacionalCompraCancelamentoPedidoItem/";

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var oReportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter f in oReportFilters)
            {
                // "= Parameters.Name" filter values become that parameter's current value before
                // conversion (a null value as empty text, a multi-value one joined with ","). A
                // missing parameter throws.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The concatenation is rewritten as a whole. For instance "(x)" plus "(y)" becomes
            // "(x)(y)" and then "(x e y)". Any ")(" already inside either text is turned into " e
            // " as well.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            // The converted filters form the tail of the result. PreDefinedQueryExpression and
            // then JqueryExpression are put in front, giving JqueryExpression +
            // PreDefinedQueryExpression + filters.
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(oReportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // No ContainsKey guard here, unlike the PreDefinedQueryExpression step, so every
            // report using this source must define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // GetLocalGalralioPedidoItem passes an empty array, so this loop does not run for the
            // item query.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #region GalralioPedidoItem
        public IEnumerable<GalralioPedidoItem> GetGalralioPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItem); }
        private IEnumerable<GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedidoItem> listLocalGalralioPedidoItem = null;
            // The service is built once, from the headers of the first report that reaches this
            // point. After that the null check skips creation, and newer headers are not passed
            // on.
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cancelamentoPedidoItemContext == null)
                _cancelamentoPedidoItemContext = new CancelamentoPedidoItemDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedidoItem), new string[] { });
            // Parsing is skipped for an empty expression, leaving filterNamespace empty. The
            // filtered query is therefore chosen whenever the expression has text, and the
            // unfiltered overload with an empty string is chosen otherwise. ToList runs the query
            // here rather than leaving it to the report.
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), filterExpression);
            }
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedidoItem = _cancelamentoPedidoItemContext.GetGalralioPedidoItemByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedidoItem = _cancelamentoPedidoItemContext.GetGalralioPedidoItemByEntitySearchNoAssociations(string.Empty).ToList();
            return listLocalGalralioPedidoItem;
        }

        #endregion

    }
}
