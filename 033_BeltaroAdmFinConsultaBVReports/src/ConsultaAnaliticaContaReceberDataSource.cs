/*
 * Supplies FinReceberAnalitico rows to a Telerik report. The public getter passes the report item
 * and a local loader to BeltaroReportHelper.ReadAsCaller. The loader builds one filter string from
 * the report's filters and its query parameters, turns it into a server search with
 * EntitySearch.ParseFromJEntitySearch, and asks a domain service for the matching rows as a list.
 * That service is created on first use and kept in a field. A set of report instances makes sure
 * each report's TranslatedJqueryExpression receives the predefined translated text only once per
 * data source instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    public class ConsultaAnaliticaContaReceberDataSource
    {
        /// <summary>
        /// This field is public and is filled lazily by the loader from the headers of the first
        /// report it serves. Later reports reuse it, and a context assigned from outside before the
        /// first load is used instead.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.ConsultaAnaliticaContaReceberDomainService _consultaAnaliticaContaReceberContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports whose TranslatedJqueryExpression already has the predefined translated
        /// text, so that repeated filter builds for the same report do not append it a second time.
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
                // A filter value of the form "= Parameters.X" is replaced with the current value
                // of report parameter X (a null value as empty text, a multi-value one joined with
                // ","). A missing parameter throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // An absent PreDefinedTranslatedJqueryExpression parameter counts as empty text, which
            // skips the block below.
            var expressionTranslatedJquery = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!expressionTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var parameterTranslatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends the predefined text and joins adjacent groups, so "(A)" plus "(B)"
                // becomes "(A)(B)" and then "(A) e (B)".
                report.Parameters["TranslatedJqueryExpression"].Value = ((parameterTranslatedJqueryExpression) + expressionTranslatedJquery).Replace(")(", " e ");
            }

            var jEntitySearch = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            // JqueryExpression is read without a ContainsKey check, so every report using this
            // source must define it. It is prepended after the predefined query, so with J, P and
            // filter text F the result is J + P + F.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            // Each listed name directly followed by "{" is replaced by the entity type name. The
            // loader here passes an empty array, so nothing is renamed.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }

        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico> GetFinReceberAnalitico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinReceberAnalitico); }
        private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico> GetLocalFinReceberAnalitico(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico> result = null;
            var reportHeaders =  Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaAnaliticaContaReceberContext == null)		
			    _consultaAnaliticaContaReceberContext = new Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.ConsultaAnaliticaContaReceberDomainService(reportHeaders) { IsSecure = true };

            var serverEntitySearch = string.Empty;
            var jEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico), new string[] {  });
            if (!jEntitySearch.IsNullOrEmpty())
            {
                serverEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico), jEntitySearch , false, false, false);
            }

            // When there is any search text, both forms go to the service; otherwise it gets null
            // and empty text. ToList runs the query before the list is returned.
            if (!serverEntitySearch.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
                result = _consultaAnaliticaContaReceberContext.GetFinReceberAnaliticoByEntitySearchNoAssociations(serverEntitySearch, jEntitySearch).ToList();
            else
                result = _consultaAnaliticaContaReceberContext.GetFinReceberAnaliticoByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroAdmFinConsultaConsultaAnaliticaContaReceber/";
    }
}
