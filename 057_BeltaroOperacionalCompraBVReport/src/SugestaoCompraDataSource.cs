/*
 * Feeds Telerik Reporting with StkLojaSortimento, StkLojaSortimentoSku and
 * StkLojaSortimentoSkuParentComposition rows for the SugestaoCompra module. Each public Get method
 * passes the report item and its Report-typed local method to BeltaroReportHelper.ReadAsCaller.
 * The local method asks GetFilterExpression for a single expression built from the report's
 * parameters and filters. It parses that expression with EntitySearch and queries a
 * SugestaoCompraDomainService, which is created lazily and then shared by all three local methods.
 * Only StkLojaSortimento rows get details loaded through DetailsForLoading.
 */
using Beltaro.Business.Tools;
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
    public class SugestaoCompraDataSource
    {
        /// <summary>
        /// Left null until the first local method runs, which builds it from that report's headers
        /// with IsSecure set. A caller may also preassign it, in which case no headers are used to
        /// construct it.
        /// </summary>
        public SugestaoCompraDomainService _sugestaoCompraContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Keeps the translation append from repeating when this instance builds filters for the
        /// same report more than once, for example once per entity. The set grows with each
        /// distinct report and is never cleared.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Null or empty means StkLojaSortimento rows are returned without calling FillDetails.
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
        
        public SugestaoCompraDataSource()
        {
        }
        
        /// <summary>
        /// Concatenates JqueryExpression, PreDefinedQueryExpression and the converted report
        /// filters, in that order, then renames any listed entity prefixes. It changes the filters'
        /// Value and possibly the TranslatedJqueryExpression parameter before building the result.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in reportFilters)
            {
                // Splits on '.' and checks the first segment. "= Parameters.Fornecedor.Value"
                // resolves parameter Fornecedor, while a value without that exact prefix is left
                // unchanged.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string test = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[test].Value;
                    // Enumerable values other than strings are joined with commas, so {10, 20, 30}
                    // becomes "10,20,30". A single value, or a string, goes through
                    // Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            string translatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // All three conditions must hold: a non-empty predefined translation, an existing
            // TranslatedJqueryExpression parameter, and a report this instance has not yet
            // recorded. Add is evaluated only when the first two pass.
            if (!translatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string _translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Where two parenthesised groups meet, ")(" becomes " e ". For example, "(X)" +
                // "(Y)" yields "(X e Y)".
                report.Parameters["TranslatedJqueryExpression"].Value = (_translatedJqueryExpression + translatedJqueryExpression).Replace(")(", " e ");
            }
            string result = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + result;
            }
            // JqueryExpression is checked without ContainsKey, so reports using this class are
            // expected to declare it. Because it is prepended last, it comes first in the result.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["JqueryExpression"].Value.ToString() + result;
            }
            if (!result.IsNullOrEmpty() && replacements.Length != 0)
            {
                foreach (string replacement in replacements)
                {
                    // Only the exact text name + "{" is rewritten. For the composition query,
                    // "StkLojaSortimento{" becomes "StkLojaSortimentoSkuParentComposition{".
                    result = result.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return result;
        }

        public IEnumerable<StkLojaSortimento> GetStkLojaSortimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimento); }
        private IEnumerable<StkLojaSortimento> GetLocalStkLojaSortimento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkLojaSortimento> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_sugestaoCompraContext == null)
                _sugestaoCompraContext = new SugestaoCompraDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(StkLojaSortimento), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), finalFilterExpression, false, false, false);
            }
            // The else branch is reached only when the expression is empty, because
            // conditionFilter is parsed only from a non-empty one. ToList materialises the rows so
            // the FillDetails loop and the caller share the same instances.
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoByEntitySearchNoAssociations(null, "").ToList();
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(StkLojaSortimento item in listResult)
                {
                    // Each row is filled through the shared service with the same detail names,
                    // one call per row.
                    item.FillDetails(_sugestaoCompraContext, null, null, DetailsForLoading, 0);
                }
            }
            return listResult;
        }
        public IEnumerable<StkLojaSortimentoSku> GetStkLojaSortimentoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimentoSku); }
        /// <summary>
        /// Same flow as GetLocalStkLojaSortimento, but without detail loading.
        /// </summary>
        private IEnumerable<StkLojaSortimentoSku> GetLocalStkLojaSortimentoSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkLojaSortimentoSku> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_sugestaoCompraContext == null)
                _sugestaoCompraContext = new SugestaoCompraDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            string finalFilterExpression = GetFilterExpression(report, typeof(StkLojaSortimentoSku), new string[] { });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), finalFilterExpression, false, false, false);
            }
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(null, "").ToList();
            return listResult;
        }
        public IEnumerable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimentoSkuParentComposition); }
        private IEnumerable<StkLojaSortimentoSkuParentComposition> GetLocalStkLojaSortimentoSkuParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkLojaSortimentoSkuParentComposition> listResult = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_sugestaoCompraContext == null)
                _sugestaoCompraContext = new SugestaoCompraDomainService(headers) { IsSecure = true };

            string conditionFilter = string.Empty;
            // The only call in this class with a replacement. Filter text that addresses
            // StkLojaSortimento{ is retargeted to this entity before parsing.
            string finalFilterExpression = GetFilterExpression(report, typeof(StkLojaSortimentoSkuParentComposition), new string[] { "StkLojaSortimento" });
            if (!finalFilterExpression.IsNullOrEmpty())
            {
                // Parses the expression after renaming, so EntitySearch sees the composition
                // type's name.
                conditionFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), finalFilterExpression, false, false, false);
            }
            if (!conditionFilter.IsNullOrEmpty() || !finalFilterExpression.IsNullOrEmpty())
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(conditionFilter, finalFilterExpression).ToList();
            else
                listResult = _sugestaoCompraContext.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            return listResult;
        }
       
        private string url = "BeltaroOperacionalCompraSugestaoCompra/";
    }
}
