/*
 * Supplies Telerik report data items with four movement-history entity types from one shared
 * domain service. Each public Get method passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller, and the loader receives the processing Report. A loader
 * resolves parameter-bound filters, assembles a filter expression and derives a per-user filter
 * from it. It then queries the service and returns a list. Detalhe and Data items also go through
 * FillDetails when DetailsForLoading has entries, while Pendente and Operacao items do not. The
 * service and the set of already-merged reports live on the instance, so the first loader's report
 * headers decide how the service is built.
 */
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting.Processing;
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
    public class ConsultaHistoricoMovProdutoDataSource
    {
        /// <summary>
        /// This service is created lazily. The first loader to find it null constructs it with
        /// IsSecure = true and its report's headers, and every later loader on this instance uses
        /// that same object.
        /// </summary>
        public ConsultaHistoricoMovProdutoDomainService _consultaHistoricoMovProdutoContext;
        /// <summary>
        /// List of fields that would be filled with the child properties.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks reports whose translated expression has already been merged, so running several
        /// loaders against one report merges it only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// List of fields that would be filled with the child properties.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }

        private string url = "BeltaroOplEstoqueConsultaConsultaHistoricoMovProduto/";

        /// <summary>
        /// The constructor is empty; state is filled on first use.
        /// </summary>
        public ConsultaHistoricoMovProdutoDataSource()
        {
        }
        
        /// <summary>
        /// Returns filter exrpession for this entity.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Parameter-bound filters are rewritten on the filter objects themselves before
            // conversion. The binding text is replaced with the parameter's current value.
            var filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in filters)
            {
                // The value is split on dots. A value with no dot yields a single segment that
                // never equals "= Parameters", so unbound filters keep their text.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameter = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // Multi-value parameters become comma lists, so a list of "A" and "B" gives
                    // "A,B". A null value goes through Convert.ToString and gives an empty string.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var jqueryTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Add is the last operand, so a report is recorded only when there is translated text
            // and the report has TranslatedJqueryExpression. Otherwise the report stays eligible
            // for a later call.
            if (!jqueryTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var originalJquery = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joined groups are merged: "(a)" + "(b)" becomes "(a e b)". It is set only when
                // TranslatedJqueryExpression exists on the report, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (originalJquery + jqueryTranslated).Replace(")(", " e ");
            }

            // The converted filters form the tail of the expression, and each of the two
            // parameters below is placed in front of it.
            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

            // This part is applied after the predefined one, so JqueryExpression ends up first:
            // "J" + "P" + "F" gives "JPF".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;

            }

            // This step is skipped for an empty expression or an empty replacements array.
            // Otherwise each "name{" occurrence is renamed to the entity type's name followed by
            // "{".
            if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jExpression = jExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }

        /// <summary>
        /// Public binding for StkRomaneioItemDetalhe rows, which delegates to ReadAsCaller with the
        /// loader below.
        /// </summary>
        public IEnumerable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalhe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemDetalhe); }
        private IEnumerable<StkRomaneioItemDetalhe> GetLocalStkRomaneioItemDetalhe(Report report)
        {
            IEnumerable<StkRomaneioItemDetalhe> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The first call wins: the headers of the report seen here are used only if no service
            // exists yet.
            if (_consultaHistoricoMovProdutoContext == null)
                _consultaHistoricoMovProdutoContext = new ConsultaHistoricoMovProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItemDetalhe), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                // The per-user filter is parsed from the local expression. If that expression is
                // empty, the filter stays an empty string.
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhe), localExpression, false, false, false);
            }

            // If either the filter or the expression is non-empty, both are sent to the service.
            // With both empty, the service receives null and an empty string.
            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(null, "").ToList();

            // Items are filled only after ToList has materialized them, so the filled objects are
            // the ones returned.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (StkRomaneioItemDetalhe item in result)
                {
                    item.FillDetails(_consultaHistoricoMovProdutoContext, null, null, DetailsForLoading, 0);
                }
            }
            return result;
        }
        /// <summary>
        /// StkRomaneioItemPendente rows follow the same steps but are never passed to FillDetails.
        /// </summary>
        public IEnumerable<StkRomaneioItemPendente> GetStkRomaneioItemPendente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemPendente); }
        private IEnumerable<StkRomaneioItemPendente> GetLocalStkRomaneioItemPendente(Report report)
        {
            IEnumerable<StkRomaneioItemPendente> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaHistoricoMovProdutoContext == null)
                _consultaHistoricoMovProdutoContext = new ConsultaHistoricoMovProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItemPendente), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemPendente), localExpression, false, false, false);
            }

            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }
        /// <summary>
        /// StkRomaneioItemData rows also get detail filling, like the Detalhe loader, when
        /// DetailsForLoading has entries.
        /// </summary>
        public IEnumerable<StkRomaneioItemData> GetStkRomaneioItemData(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemData); }
        private IEnumerable<StkRomaneioItemData> GetLocalStkRomaneioItemData(Report report)
        {
            IEnumerable<StkRomaneioItemData> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaHistoricoMovProdutoContext == null)
                _consultaHistoricoMovProdutoContext = new ConsultaHistoricoMovProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItemData), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemData), localExpression, false, false, false);
            }

            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemDataByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemDataByEntitySearchNoAssociations(null, "").ToList();

            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (StkRomaneioItemData item in result)
                {
                    item.FillDetails(_consultaHistoricoMovProdutoContext, null, null, DetailsForLoading, 0);
                }
            }
            return result;
        }
        /// <summary>
        /// StkRomaneioItemOperacao rows are returned as queried, without detail filling.
        /// </summary>
        public IEnumerable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemOperacao); }
        private IEnumerable<StkRomaneioItemOperacao> GetLocalStkRomaneioItemOperacao(Report report)
        {
            IEnumerable<StkRomaneioItemOperacao> result = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaHistoricoMovProdutoContext == null)
                _consultaHistoricoMovProdutoContext = new ConsultaHistoricoMovProdutoDomainService(headers) { IsSecure = true };
            string filterPerUser = string.Empty;
            string localExpression = GetFilterExpression(report, typeof(StkRomaneioItemOperacao), new string[0]);

            if (!localExpression.IsNullOrEmpty())
            {
                filterPerUser = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemOperacao), localExpression, false, false, false);
            }

            if (!filterPerUser.IsNullOrEmpty() || !localExpression.IsNullOrEmpty())
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(filterPerUser, localExpression).ToList();
            else
                result = _consultaHistoricoMovProdutoContext.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }
    }
}
