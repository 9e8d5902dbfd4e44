/*
 * Loads StkRomaneioAjusteItem rows from a ConsultaSKUInventariadoDomainService so that a Telerik
 * report can bind to them. The public getter passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. The loader builds a filter from the report's filters and
 * expression parameters in GetFilterExpression, parses that filter with EntitySearch, and asks the
 * service for matching rows without associations. The service instance and the set of reports that
 * already have the predefined translation stay on the data source between calls.
 */
using System.ComponentModel.DataAnnotations;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Net.Http;
using System.Web.Script.Serialization;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
    /// <summary>
    /// Class to consume data from the ConsultaSKUInventariado.
    /// </summary>
    public class ConsultaSKUInventariadoDataSource
    {
        /// <summary>
        /// Created on the first load from that report's headers and reused by later loads. A later
        /// report therefore keeps the first report's headers unless a caller assigns this public
        /// field first.
        /// </summary>
        public ConsultaSKUInventariadoDomainService _consultaSKUInventariadoContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each report whose TranslatedJqueryExpression has already been extended. A second
        /// call for the same report then does not append the predefined translation again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        /// <summary>
        /// Gets or sets the associations that will be loaded from service.
        /// </summary>
        /// <value>The details for loading.</value>
        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }
            set
            {
                this._detailsForLoading = value;
            }
        }

        /// <summary>
        /// Gets the filter expression from report.
        /// </summary>
        /// <returns>The filter expression.</returns>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var reportFilter in reportFilters)
            {
                // A filter value such as "= Parameters.Status" binds to a report parameter. The
                // piece after the first dot names the parameter, and that parameter's current
                // value replaces the filter value.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A multi-value parameter becomes comma-separated text, so an array {3, 7}
                    // gives "3,7". Strings are excluded here because they are also IEnumerable.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // HashSet.Add returns false once the report is recorded, so the append runs only once
            // per report. For example, "(A)" plus "(B)" gives "(A)(B)", and the ")(" replacement
            // turns it into "(A e B)".
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var preExp = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (preExp + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Each prefix is placed in front of the converted filters. The result reads
            // JqueryExpression, then PreDefinedQueryExpression, then the converted report filters.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // JqueryExpression is indexed without a ContainsKey check, so any report that uses
            // this source must define that parameter.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Each listed word renames an entity prefix to the target type. For example,
            // "StkRomaneioAjuste{" becomes "StkInventarioSetorParentComposition{" when that is the
            // entity type.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string word in replacements)
                {
                    filterExpression = filterExpression.Replace(word + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }

        /// <summary>
        /// This is the member the report binds to. ReadAsCaller receives the report item and the
        /// loader, and the loader's signature takes the processing Report.
        /// </summary>
        public IEnumerable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjusteItem); }
        /// <summary>
        /// Gets the entity StkRomaneioAjusteItem from the service.
        /// </summary>
        private IEnumerable<StkRomaneioAjusteItem> GetLocalStkRomaneioAjusteItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkRomaneioAjusteItem> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._consultaSKUInventariadoContext == null)
                this._consultaSKUInventariadoContext = new ConsultaSKUInventariadoDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(StkRomaneioAjusteItem), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsing runs only for a non-empty filter, so queryExpression is empty whenever
                // filterExpression is. The branch below therefore depends on the filter alone.
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), filterExpression, false, false, false);
            }

            // With no filter, the service is called with a null query and an empty filter. ToList
            // materialises the rows before they are returned.
            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._consultaSKUInventariadoContext.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._consultaSKUInventariadoContext.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroOplEstoqueInventarioConsultaSKUInventariado/";

    }
}
