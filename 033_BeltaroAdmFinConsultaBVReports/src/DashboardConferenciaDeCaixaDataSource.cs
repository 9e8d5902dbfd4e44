/*
 * Provides TbcFilial rows to a Telerik report. BeltaroReportHelper.ReadAsCaller receives the
 * report item together with a local loader that works on a processing Report. The loader composes
 * a filter string from resolved filters, PreDefinedQueryExpression and JqueryExpression. It parses
 * that string into a server search and fetches the rows through a domain service, which is created
 * lazily and then kept. During the same composition, the report's TranslatedJqueryExpression gets
 * the predefined translated text added once per report, tracked by a set held by this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    public class DashboardConferenciaDeCaixaDataSource
    {
        /// <summary>
        /// Created on the first load from that report's headers and reused afterwards. A value set
        /// through this public field before loading takes its place.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.DashboardConferenciaDeCaixaDomainService _dashboardConferenciaDeCaixaContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Its Add call is the guard that keeps the translated-text append to a single time per
        /// report.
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
                // A filter of the form "= Parameters.X" takes the current value of parameter X (a
                // null value as empty text, a multi-value one joined with ","). A missing parameter
                // throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var expressionTranslatedJquery = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The append needs non-empty predefined text and an existing
            // TranslatedJqueryExpression parameter. A report already in the set is skipped.
            if (!expressionTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var parameterTranslatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Concatenates the current and predefined text, then rewrites ")(" as " e ": "(m)"
                // and "(n)" give "(m) e (n)".
                report.Parameters["TranslatedJqueryExpression"].Value = ((parameterTranslatedJqueryExpression) + expressionTranslatedJquery).Replace(")(", " e ");
            }

            var jEntitySearch = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            // This parameter is required because it is read directly. It is placed in front of the
            // predefined query and the filters.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            // Names listed here are swapped for the entity type name where followed by "{"; none
            // are passed by the loader below.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }

        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
        private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial> GetLocalTbcFilial(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial> result = null;
            var reportHeaders =  Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_dashboardConferenciaDeCaixaContext == null)		
			    _dashboardConferenciaDeCaixaContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.DashboardConferenciaDeCaixaDomainService(reportHeaders) { IsSecure = true };

            var serverEntitySearch = string.Empty;
            var jEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial), new string[] {  });
            if (!jEntitySearch.IsNullOrEmpty())
            {
                serverEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial), jEntitySearch , false, false, false);
            }

            // Both search forms go to the service when either is non-empty; otherwise null and ""
            // do. The result is turned into a list before it is returned.
            if (!serverEntitySearch.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
                result = _dashboardConferenciaDeCaixaContext.GetTbcFilialByEntitySearchNoAssociations(serverEntitySearch, jEntitySearch).ToList();
            else
                result = _dashboardConferenciaDeCaixaContext.GetTbcFilialByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroAdmFinConsultaDashboardConferenciaDeCaixa/";
    }
}
