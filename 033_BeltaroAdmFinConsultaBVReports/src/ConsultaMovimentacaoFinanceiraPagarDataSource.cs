/*
 * Feeds FinMovimentacaoFinanceiraPagar rows to a Telerik report through
 * BeltaroReportHelper.ReadAsCaller, which receives the local loader. For each report, the loader
 * composes a filter string in three steps. It first resolves "= Parameters.X" filter values, then
 * converts the filters, and finally prefixes the PreDefinedQueryExpression and JqueryExpression
 * parameters. The string is parsed into a server search, and the rows are fetched through a domain
 * service that the first load creates and later loads reuse. Separately, the report's
 * TranslatedJqueryExpression is extended once with PreDefinedTranslatedJqueryExpression, using a
 * per-instance set of reports to stop repeats.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    public class ConsultaMovimentacaoFinanceiraPagarDataSource
    {
        /// <summary>
        /// The context is created only when null, using the headers of the report being loaded at
        /// that moment, so its headers come from the first report this instance serves.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.ConsultaMovimentacaoFinanceiraPagarDomainService _consultaMovimentacaoFinanceiraPagarContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks which report instances have already had their translated expression extended.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in filters)
            {
                // Filters that reference "= Parameters.X" are replaced by the value of parameter
                // X (a null value as empty text, a multi-value one joined with ","). A missing
                // parameter raises an exception.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Only the piece between the first and second dots is used, so "=
                    // Parameters.X.Y" reads parameter X.
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var expressionTranslatedJquery = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // All three conditions must hold: translated text present, a
            // TranslatedJqueryExpression parameter to write to, and a report not already in the
            // set. Add is evaluated last, so a report is recorded only when the first two hold.
            if (!expressionTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var parameterTranslatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The existing value comes first and every ")(" is turned into " e ", so "(a)" and
                // "(b)" become "(a) e (b)".
                report.Parameters["TranslatedJqueryExpression"].Value = ((parameterTranslatedJqueryExpression) + expressionTranslatedJquery).Replace(")(", " e ");
            }

            var jEntitySearch = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            // A report lacking JqueryExpression throws here. When present, it lands ahead of any
            // predefined query and the converted filters.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // Each name is replaced only where "{" directly follows it; callers here pass
                    // none.
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }

        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinMovimentacaoFinanceiraPagar); }
        private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar> GetLocalFinMovimentacaoFinanceiraPagar(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar> result = null;
            var reportHeaders =  Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaMovimentacaoFinanceiraPagarContext == null)		
			    _consultaMovimentacaoFinanceiraPagarContext = new Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.ConsultaMovimentacaoFinanceiraPagarDomainService(reportHeaders) { IsSecure = true };

            var serverEntitySearch = string.Empty;
            var jEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar), new string[] {  });
            if (!jEntitySearch.IsNullOrEmpty())
            {
                serverEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar), jEntitySearch , false, false, false);
            }

            // Any non-empty search sends both forms to the service; otherwise the service is
            // called with null and empty text, and the rows are collected into a list.
            if (!serverEntitySearch.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
                result = _consultaMovimentacaoFinanceiraPagarContext.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(serverEntitySearch, jEntitySearch).ToList();
            else
                result = _consultaMovimentacaoFinanceiraPagarContext.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar/";
    }
}
