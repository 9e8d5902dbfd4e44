/*
 * Loads lists of LjvMetaPeriodo, LjvMetaValor and LjvMetaValorParentComposition rows for a Telerik
 * report. Each public method passes its private loader to ReadAsCaller. Each loader creates the
 * shared domain service on first use from the report's headers, builds a filter expression with
 * GetFilterExpression, turns it into a search string and queries the service. GetFilterExpression
 * fills in parameter-bound filter values, appends a predefined translation to
 * TranslatedJqueryExpression once per report, and puts the predefined and jQuery expressions in
 * front of the converted filters. Only the LjvMetaPeriodo loader applies DetailsForLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja;

namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
    public class DistribuicaoMetaLojaDataSource
    {
        #region [ Global variables ]

        /// <summary>
        /// The first loader call creates this from that report's headers. Later calls, including
        /// calls for other reports, reuse the same instance and the headers it was built with.
        /// </summary>
        public Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.DistribuicaoMetaLojaDomainService _distribuicaoMetaLojaContext;

        private string url = "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/";

        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the report instances that already had the predefined translation appended.
        /// HashSet.Add returns false for a report that is already present, which limits the rewrite
        /// to once per report for the lifetime of this object.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Names of the details to fill on each loaded LjvMetaPeriodo row. A null or empty array
        /// skips detail loading, and the other two loaders here ignore this property.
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

        #endregion


        #region [ Helper methods ]

        /// <summary>
        /// Builds the filter text for entityType. Parameter placeholders must be resolved before
        /// ConvertFilterToJExpression reads the filters. The result is JqueryExpression +
        /// PreDefinedQueryExpression + converted filters, so "A", "B" and "C" give "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {

            // The loop below changes the Filter objects returned here in place.
            List<Filter> reportFilters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter item in reportFilters)
            {
                // A filter value written as "= Parameters.X" is replaced by the current value of
                // report parameter X (a null value as empty text, a multi-value one joined with
                // ","). The parameter must exist, or the lookup throws.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Only the segment after the first dot is used as the parameter name.
                    string FilterToReplace = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[FilterToReplace].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // If the parameter is missing, this is empty text, and the translation step below is
            // skipped.
            string PreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            
            // The operands are evaluated left to right and Add runs last. A report is recorded
            // only when the predefined text is non-empty and TranslatedJqueryExpression exists.
            if (!PreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string TranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Side effect: this writes back into the report's TranslatedJqueryExpression
                // parameter, appending the predefined text and turning each ")(" junction into " e
                // ". For example "(a)" + "(b)" becomes "(a e b)". This runs only when the report
                // defines the parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (TranslatedJqueryExpression + PreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            // Converts the resolved filters for entityType. The parameter-based prefixes are added
            // after this call.
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Prepended, so the predefined expression comes before the converted filters.
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // Unlike the other parameters, JqueryExpression is read without a ContainsKey check,
            // so every report using this data source must define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // Prepended after PreDefinedQueryExpression, so this text comes first in the
                // result.
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    // Retargets references to the named entity onto entityType. For the
                    // composition loader, "LjvMetaPeriodo{" becomes
                    // "LjvMetaValorParentComposition{". Occurrences without the trailing brace are
                    // left as they are.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }


        /// <summary>
        /// Public entry point that takes an untyped report item. Within this class, this is the
        /// only path to GetLocalLjvMetaPeriodo.
        /// </summary>
        public IEnumerable<LjvMetaPeriodo> GetLjvMetaPeriodo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaPeriodo); }
        private IEnumerable<LjvMetaPeriodo> GetLocalLjvMetaPeriodo(Telerik.Reporting.Processing.Report report)
        {
            // Both branches below assign a materialized list. The query therefore runs inside this
            // method, and FillDetails works on the same row objects that are returned.
            IEnumerable<LjvMetaPeriodo> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Headers are read on every call but used only when the service is first created.
            if (_distribuicaoMetaLojaContext == null)
                _distribuicaoMetaLojaContext = new DistribuicaoMetaLoja.DistribuicaoMetaLojaDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaPeriodo), new string[] {});
            // The search string is derived only from a non-empty expression; otherwise
            // filterString stays empty.
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), filterExpression, false, false, false);
            }
            
            // filterString can only be non-empty when filterExpression is, so this test depends on
            // filterExpression alone. With no filter at all, the service is called with null and
            // "".
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaContext.GetLjvMetaPeriodoByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaContext.GetLjvMetaPeriodoByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading?.Length > 0)
            {
                foreach (var item in data)
                {
                    // Each row fills the named details through the shared service, so the returned
                    // rows already carry them.
                    item.FillDetails(_distribuicaoMetaLojaContext, null, null, DetailsForLoading, 0);
                }
            }
            return data;
        }

        public IEnumerable<LjvMetaValor> GetLjvMetaValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaValor); }
        /// <summary>
        /// Follows the same flow as GetLocalLjvMetaPeriodo but does no detail loading.
        /// </summary>
        private IEnumerable<LjvMetaValor> GetLocalLjvMetaValor(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvMetaValor> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_distribuicaoMetaLojaContext == null)
                _distribuicaoMetaLojaContext = new DistribuicaoMetaLoja.DistribuicaoMetaLojaDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaValor), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), filterExpression, false, false, false);
            }
            
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaContext.GetLjvMetaValorByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaContext.GetLjvMetaValorByEntitySearchNoAssociations(null, "").ToList();
            
            return data;
        }

        public IEnumerable<LjvMetaValorParentComposition> GetLjvMetaValorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaValorParentComposition); }
        private IEnumerable<LjvMetaValorParentComposition> GetLocalLjvMetaValorParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvMetaValorParentComposition> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_distribuicaoMetaLojaContext == null)
                _distribuicaoMetaLojaContext = new DistribuicaoMetaLoja.DistribuicaoMetaLojaDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            // Passing "LjvMetaPeriodo" retargets filters written against that entity to this
            // composition type before parsing.
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaValorParentComposition), new string[] { "LjvMetaPeriodo" });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), filterExpression, false, false, false);
            }
            
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaContext.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaContext.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
            return data;
        }


        #endregion
    }
}
