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
using Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem;
namespace Beltaro.Operacional.Compra.BV.Reports
{
    /// <summary>
    /// Summary description for AlteracaoStatusPedidoItemDataSource.
    /// </summary>
    public class AlteracaoStatusPedidoItemDataSource
    {
        public AlteracaoStatusPedidoItemDomainService _alteracaoStatusPedidoItemContext;

        /// <summary>
        /// Names of related details that GetLocalGalralioPedido loads onto each order; null or empty
        /// means no details are loaded.
        /// </summary>
        private string[] _detailsForLoading;
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        string url = "BeltaroOperacionalCompraAlteracaoStatusPedidoItem/";

        /// <summary>
        /// Builds the search string for entityType by joining, in this order, JqueryExpression,
        /// PreDefinedQueryExpression and the expression made from the report filters. Each one is
        /// put in front of what is already there, so JqueryExpression ends up first.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var oReportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter f in oReportFilters)
            {
                // A filter whose value reads like "= Parameters.Name" points at a report
                // parameter. It is swapped for that parameter's current value before the filters
                // are converted (a null value as empty text, a multi-value one joined with ",").
                // If the parameter is missing, this throws.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The predefined translated text is added to any TranslatedJqueryExpression, and ")("
            // is joined with " e ". This changes the report's parameter, only where the report
            // defines "TranslatedJqueryExpression", and once per report.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(oReportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // The JqueryExpression parameter is read without a ContainsKey check, so every report
            // using this source has to declare it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Each "Name{" in the expression is renamed to "<entityType.Name>{". For example, with
            // "GalralioPedido" and entityType GalralioPedidoItemParentComposition, "GalralioPedido{" becomes
            // "GalralioPedidoItemParentComposition{".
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
        /// <summary>
        /// The domain service is made on the first call with this report's headers and then reused.
        /// Later calls keep the headers from that first report.
        /// </summary>
        private IEnumerable<GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedidoItem> listLocalGalralioPedidoItem = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_alteracaoStatusPedidoItemContext == null)
                _alteracaoStatusPedidoItemContext = new AlteracaoStatusPedidoItemDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedidoItem), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), filterExpression);
            }
            // The unfiltered overload is used only when both the expression and the parsed
            // namespace are empty.
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedidoItem = _alteracaoStatusPedidoItemContext.GetGalralioPedidoItemByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedidoItem = _alteracaoStatusPedidoItemContext.GetGalralioPedidoItemByEntitySearchNoAssociations(string.Empty).ToList();
            return listLocalGalralioPedidoItem;
        }

        #endregion

    }
}
