/*
 * Feeds Telerik report data items with records of three entity types, all fetched through one
 * shared domain service. Each public Get method passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller, and that loader takes the processing Report. A loader builds a
 * filter expression from the report's filters and expression parameters, then derives a per-user
 * filter from it. It then queries the service and returns a materialized list. The service is
 * created by whichever loader runs first, using that report's headers, and later loaders on the
 * same instance reuse it.
 */
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting.Processing;
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
    public class ConsultaEstoquePoderTerceiroProdutoDataSource
    {
        /// <summary>
        /// This domain service is shared by every loader. It stays null until the first load, which
        /// builds it from that report's headers with IsSecure set, so the headers of later reports
        /// are not applied to it.
        /// </summary>
        public ConsultaEstoquePoderTerceiroProdutoDomainService _consultaEstoquePoderTerceiroProdutoContext;
        /// <summary>
        /// List of fields that would be filled with the child properties.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds report instances whose PreDefinedTranslatedJqueryExpression has already been
        /// merged. HashSet.Add returns false for a report already present, which keeps repeated
        /// GetFilterExpression calls for one report from appending the text again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// List of fields that would be filled with the child properties.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }

        private string url = "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto/";

        /// <summary>
        /// Nothing is set up here; the domain service is created lazily by the first loader.
        /// </summary>
        public ConsultaEstoquePoderTerceiroProdutoDataSource()
        {
        }
        
        /// <summary>
        /// Returns filter exrpession for this entity.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Filters come from the report, and parameter-bound ones are resolved in place before
            // conversion, so the expression holds literal values.
            var filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in filters)
            {
                // Only values whose text before the first dot is exactly "= Parameters" are bound.
                // For "= Parameters.Loja.Value" the parameter name is the second segment, "Loja".
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameter = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // A non-string sequence is joined with commas, so an int array {1, 2} becomes
                    // "1,2". A single value or a string goes through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // When the parameter is missing this is an empty string, and the merge below is
            // skipped.
            var jqueryTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!jqueryTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var originalJquery = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The two parts are appended and each ")(" seam becomes " e ", so "(a)" + "(b)"
                // gives "(a e b)". It is written only when the report defines
                // TranslatedJqueryExpression, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (originalJquery + jqueryTranslated).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Each part is prepended in turn, so the final text is JqueryExpression, then
                // PreDefinedQueryExpression, then the converted filters; "J", "P" and "F" give
                // "JPF".
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;

            }

            if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // Each replacement name directly followed by "{" is renamed to the entity
                    // type's name. For example, "Item{" becomes "StkRomaneioItem{" for
                    // StkRomaneioItem. The loaders here pass empty arrays, so they skip this.
                    jExpression = jExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }

        /// <summary>
        /// This is the public entry for StkRomaneioItem rows. It hands the report item and the
        /// loader below to ReadAsCaller.
        /// </summary>
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        private IEnumerable<StkRomaneioItem> GetLocalStkRomaneioItem(Report report)
        {
            IEnumerable<StkRomaneioItem> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service is created once per instance from this report's headers, and a later
            // report read by the same instance reuses it.
            if (_consultaEstoquePoderTerceiroProdutoContext == null)
                _consultaEstoquePoderTerceiroProdutoContext = new ConsultaEstoquePoderTerceiroProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItem), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                // The expression is parsed into the per-user filter and both are sent to the
                // query. When both are empty, the query gets null and "" instead.
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), localExpression, false, false, false);
            }

            // ToList materializes the query, so the detail fill below and the caller work on the
            // same objects.
            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioItemByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

            // FillDetails runs on each item, with the shared service, only when DetailsForLoading
            // has entries. A null or empty array leaves items as queried.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (StkRomaneioItem item in result)
                {
                    item.FillDetails(_consultaEstoquePoderTerceiroProdutoContext, null, null, DetailsForLoading, 0);
                }
            }
            return result;
        }
        /// <summary>
        /// StkRomaneioItemRelacao rows follow the same steps, but they are returned without
        /// FillDetails even when DetailsForLoading is set.
        /// </summary>
        public IEnumerable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacao); }
        private IEnumerable<StkRomaneioItemRelacao> GetLocalStkRomaneioItemRelacao(Report report)
        {
            IEnumerable<StkRomaneioItemRelacao> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaEstoquePoderTerceiroProdutoContext == null)
                _consultaEstoquePoderTerceiroProdutoContext = new ConsultaEstoquePoderTerceiroProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItemRelacao), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), localExpression, false, false, false);
            }

            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }
        /// <summary>
        /// StkRomaneioReferenciado rows follow the same steps and also get no detail filling.
        /// </summary>
        public IEnumerable<StkRomaneioReferenciado> GetStkRomaneioReferenciado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioReferenciado); }
        private IEnumerable<StkRomaneioReferenciado> GetLocalStkRomaneioReferenciado(Report report)
        {
            IEnumerable<StkRomaneioReferenciado> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaEstoquePoderTerceiroProdutoContext == null)
                _consultaEstoquePoderTerceiroProdutoContext = new ConsultaEstoquePoderTerceiroProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioReferenciado), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), localExpression, false, false, false);
            }

            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaEstoquePoderTerceiroProdutoContext.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }
    }
}
