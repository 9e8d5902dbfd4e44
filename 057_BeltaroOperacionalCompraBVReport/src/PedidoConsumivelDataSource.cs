/*
 * Supplies Telerik Reporting with PedidoConsumivel and PedidoConsumivelItens rows. Each public Get
 * method takes the report item as object and passes it, with its Report-typed local method, to
 * BeltaroReportHelper.ReadAsCaller. The local method builds one expression in GetFilterExpression
 * from the report's filters and query parameters, parses it with EntitySearch, and queries a
 * PedidoConsumivelDomainService. That service is created on the first call and then kept in a
 * field, so later calls for either entity reuse it. PedidoConsumivel rows can also have details
 * loaded, as chosen by DetailsForLoading.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.PedidoConsumivel;
using Beltaro.Operacional.Compra.BV.SugestaoCompra;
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
    public class PedidoConsumivelDataSource
    {
        /// <summary>
        /// Public, so a caller can assign a service beforehand; while it is set, the headers read
        /// in the local methods are not used to build one.
        /// </summary>
        public PedidoConsumivelDomainService _pedidoConsumivelContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each report whose TranslatedJqueryExpression has already had the predefined
        /// translation appended by this instance. Entries are only ever added.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Names of details passed to FillDetails after PedidoConsumivel rows are read. Null or an
        /// empty array skips that step, and PedidoConsumivelItens rows never use it.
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
        
        public PedidoConsumivelDataSource()
        {
        }
        
        /// <summary>
        /// Returns JqueryExpression, then PreDefinedQueryExpression, then the expression converted
        /// from the report filters, joined in that order. Any name in replacements that is followed
        /// by "{" is renamed to entityType.Name. As side effects it rewrites filter values and may
        /// extend the TranslatedJqueryExpression parameter.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in reportFilters)
            {
                // A value is resolved only when its text before the first dot is exactly "=
                // Parameters". For "= Parameters.Loja.Value" the parameter name is Loja, the
                // second segment, and any later segments are ignored.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string test = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[test].Value;
                    // A multi-valued parameter such as {3, 7} becomes "3,7". A string is kept
                    // whole rather than being joined character by character.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string translatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Because of short-circuiting, HashSet.Add runs last. It returns false for a report it
            // has already seen, so the append happens at most once per report. Example: "(A)" plus
            // "(B)" gives "(A)(B)", which the replace turns into "(A e B)".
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
            // Prefixed after PreDefinedQueryExpression, so it ends up first. Unlike the other
            // parameters it is read without a ContainsKey check, so the report is expected to
            // define it.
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

        public IEnumerable<PedidoConsumivel.PedidoConsumivel> GetPedidoConsumivel(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPedidoConsumivel); }
        private IEnumerable<PedidoConsumivel.PedidoConsumivel> GetLocalPedidoConsumivel(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PedidoConsumivel.PedidoConsumivel> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The headers only matter on the first call that finds the field null.
            if (_pedidoConsumivelContext == null)
                _pedidoConsumivelContext = new PedidoConsumivelDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(PedidoConsumivel.PedidoConsumivel), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel.PedidoConsumivel), finalFilterExpression, false, false, false);
            }
            // conditionFilter is filled only from a non-empty expression, so the else branch runs
            // only when the expression is empty. ToList reads the rows once, so FillDetails below
            // works on the same objects that are returned.
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _pedidoConsumivelContext.GetPedidoConsumivelByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _pedidoConsumivelContext.GetPedidoConsumivelByEntitySearchNoAssociations(null, "").ToList();
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(PedidoConsumivel.PedidoConsumivel item in listResult)
                {
                    item.FillDetails(_pedidoConsumivelContext, null, null, DetailsForLoading, 0);
                }
            }
            return listResult;
        }
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItens(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPedidoConsumivelItens); }
        /// <summary>
        /// Follows the same flow as GetLocalPedidoConsumivel, with no detail-loading step.
        /// </summary>
        private IEnumerable<PedidoConsumivelItens> GetLocalPedidoConsumivelItens(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PedidoConsumivelItens> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_pedidoConsumivelContext == null)
                _pedidoConsumivelContext = new PedidoConsumivelDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(PedidoConsumivelItens), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), finalFilterExpression, false, false, false);
            }
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _pedidoConsumivelContext.GetPedidoConsumivelItensByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _pedidoConsumivelContext.GetPedidoConsumivelItensByEntitySearchNoAssociations(null, "").ToList();
            return listResult;
        }
       
        private string url = "BeltaroOperacionalCompraPedidoConsumivel/";
    }
}
