/*
 * Supplies order status records to a Telerik report. The public GetGalralioPedidoStatus passes the
 * report item to BeltaroReportHelper.ReadAsCaller, with GetLocalGalralioPedidoStatus as the
 * callback. That callback builds a text filter from the report's filters and parameters through
 * GetFilterExpression and queries the domain service with it. The service and the set of already
 * translated reports live on the instance, so they carry over from one report read to the next.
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
using Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
namespace Beltaro.Operacional.Compra.BV.Reports
{
    /// <summary>
    /// Summary description for CadastroStatusPedidoDataSource.
    /// </summary>
    public class CadastroStatusPedidoDataSource
    {
        public CadastroStatusPedidoDomainService _cadastroStatusPedidoContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each report whose TranslatedJqueryExpression has already taken the predefined
        /// text. HashSet.Add returns false for a report already present, which keeps the merge from
        /// running twice on the same report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        string url = "BeltaroOperacionalCompraCadastroStatusPedido/";

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var oReportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter f in oReportFilters)
            {
                // A filter value like "= Parameters.Name" is replaced by that parameter's value (a
                // null value as empty text, a multi-value one joined with ","). A missing parameter
                // throws.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Example: TranslatedJqueryExpression "(a)" and predefined "(b)" give "(a)(b)", which
            // is stored as "(a e b)". Add comes last in the condition, so a report is recorded
            // only when the predefined text is non-empty and the report defines
            // TranslatedJqueryExpression.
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
            // JqueryExpression is prepended after PreDefinedQueryExpression, so it ends up first.
            // With JqueryExpression "A", PreDefinedQueryExpression "B" and converted filters "C",
            // the result is "ABC". Unlike PreDefinedQueryExpression, it is read without a
            // ContainsKey check, so the report is expected to define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // The only call in this class passes an empty array, so no renaming happens for status
            // records.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #region GalralioPedidoStatus
        public IEnumerable<GalralioPedidoStatus> GetGalralioPedidoStatus(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoStatus); }
        private IEnumerable<GalralioPedidoStatus> GetLocalGalralioPedidoStatus(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedidoStatus> listLocalGalralioPedidoStatus = null;
            // Headers are read on every call but only reach the service when it is first built.
            // Later calls reuse that service with the first report's headers, and a service
            // already assigned to the public field is used as is.
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cadastroStatusPedidoContext == null)
                _cadastroStatusPedidoContext = new CadastroStatusPedidoDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedidoStatus), new string[] { });
            // filterNamespace is parsed only from a non-empty expression, so the two-argument
            // query runs exactly when the filter expression is non-empty. Otherwise the
            // one-argument overload gets an empty string. ToList enumerates the results before the
            // method returns.
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), filterExpression);
            }
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedidoStatus = _cadastroStatusPedidoContext.GetGalralioPedidoStatusByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedidoStatus = _cadastroStatusPedidoContext.GetGalralioPedidoStatusByEntitySearchNoAssociations(string.Empty).ToList();
            return listLocalGalralioPedidoStatus;
        }

        #endregion

    }
}
