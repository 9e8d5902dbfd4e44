/*
 * Feeds three report data sets, orders, order items and item parent compositions, from one domain
 * service. Each public Get method passes the report item to BeltaroReportHelper.ReadAsCaller with
 * its private GetLocal counterpart. That counterpart builds a filter expression with
 * GetFilterExpression, parses it for its own entity type and runs the matching search. All three
 * share the lazily created service. Orders can also have details filled after loading, controlled
 * by DetailsForLoading, and compositions reuse filter text written for orders by renaming the
 * order entity name.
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
using Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra;
namespace Beltaro.Operacional.Compra.BV.Reports
{
    /// <summary>
    /// Summary description for ConsultaPedidoCompraDataSource.
    /// </summary>
    public class ConsultaPedidoCompraDataSource
    {
        /// <summary>
        /// Shared by all three GetLocal methods: whichever runs first creates it from its report's
        /// headers, and the others reuse that same service, headers included.
        /// </summary>
        public ConsultaPedidoCompraDomainService _consultaPedidoCompraContext;

        /// <summary>
        /// Detail names that GetLocalGalralioPedido fills on each loaded order. Null or empty skips that
        /// step.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Records reports whose TranslatedJqueryExpression was already extended, so reading
        /// orders, items and compositions for the same report merges the predefined text only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Assign before the report reads orders. Items and compositions are returned without any
        /// detail loading whatever this holds.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        string url = "BeltaroOperacionalCompraConsultaPedidoCompra/";

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var oReportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter f in oReportFilters)
            {
                // A "= Parameters.Name" filter takes the value of that report parameter (a null
                // value as empty text, a multi-value one joined with ","). A missing parameter
                // throws.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Example: "(a)" followed by predefined "(b)" gives "(a)(b)", stored as "(a e b)". The
            // report is added to the set only after the first two conditions pass.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            // Result order after the two prefix steps: JqueryExpression, then
            // PreDefinedQueryExpression, then the converted filters. For example "A", "B" and "C"
            // give "ABC".
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(oReportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // Read without a ContainsKey check, unlike PreDefinedQueryExpression, so reports bound
            // to this source are expected to define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Renames "Name{" to "<entityType.Name>{". The composition source passes "GalralioPedido",
            // so "GalralioPedido{" becomes "GalralioPedidoItemParentComposition{". A plain Replace also
            // catches any name that ends in "GalralioPedido" and is followed by "{".
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #region GalralioPedido
        public IEnumerable<GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
        private IEnumerable<GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedido> listLocalGalralioPedido = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service keeps the headers of whichever report first triggered its creation in
            // any of the three methods.
            if (_consultaPedidoCompraContext == null)
                _consultaPedidoCompraContext = new ConsultaPedidoCompraDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedido), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), filterExpression);
            }
            // filterNamespace can only be non-empty when the expression is, so this picks the
            // filtered search exactly when the expression has text. Otherwise the parameterless
            // overload runs. ToList enumerates the results here.
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedido = _consultaPedidoCompraContext.GetGalralioPedidoByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedido = _consultaPedidoCompraContext.GetGalralioPedidoByEntitySearchNoAssociations().ToList();
            // Details are filled per order with the shared service, so a list of n orders leads to
            // n FillDetails calls. A null or empty array returns the orders as searched.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (GalralioPedido oGalralioPedido in listLocalGalralioPedido)
                {
                    oGalralioPedido.FillDetails(_consultaPedidoCompraContext, null, null, DetailsForLoading);
                }
            }
            return listLocalGalralioPedido;
        }

        #endregion
        #region GalralioPedidoItem
        public IEnumerable<GalralioPedidoItem> GetGalralioPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItem); }
        private IEnumerable<GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedidoItem> listLocalGalralioPedidoItem = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaPedidoCompraContext == null)
                _consultaPedidoCompraContext = new ConsultaPedidoCompraDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            // The empty replacement array leaves entity names in the expression unchanged, so the
            // expression must already name order items.
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedidoItem), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), filterExpression);
            }
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedidoItem = _consultaPedidoCompraContext.GetGalralioPedidoItemByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedidoItem = _consultaPedidoCompraContext.GetGalralioPedidoItemByEntitySearchNoAssociations().ToList();
            return listLocalGalralioPedidoItem;
        }

        #endregion
        #region GalralioPedidoItemParentComposition
        public IEnumerable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItemParentComposition); }
        /// <summary>
        /// The filter is built with "GalralioPedido" remapped, so an expression written against orders
        /// can be parsed for compositions.
        /// </summary>
        private IEnumerable<GalralioPedidoItemParentComposition> GetLocalGalralioPedidoItemParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GalralioPedidoItemParentComposition> listLocalGalralioPedidoItemParentComposition = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaPedidoCompraContext == null)
                _consultaPedidoCompraContext = new ConsultaPedidoCompraDomainService(reportHeaders)
                {
                    IsSecure = true
                };
            string filterNamespace = string.Empty;
            // "GalralioPedido" is the one replacement, so a filter written as
            // "GalralioPedido{...}" is parsed below as a composition filter.
            string filterExpression = GetFilterExpression(report, typeof(GalralioPedidoItemParentComposition), new string[] { "GalralioPedido" });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterNamespace = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), filterExpression);
            }
            if (!filterNamespace.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                listLocalGalralioPedidoItemParentComposition = _consultaPedidoCompraContext.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(filterNamespace, filterExpression).ToList();
            else
                listLocalGalralioPedidoItemParentComposition = _consultaPedidoCompraContext.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations().ToList();
            return listLocalGalralioPedidoItemParentComposition;
        }

        #endregion

    }
}
