/*
 * Returns FinMovimentacaoFinanceiraReceber rows to a Telerik report. The public getter delegates
 * to BeltaroReportHelper.ReadAsCaller with a private loader. The loader takes the report, creates
 * the domain service if none exists, and builds the filter text in GetFilterExpression. It
 * converts that text to a server search and lists the service's results. GetFilterExpression also,
 * at most once per report and data source instance, appends PreDefinedTranslatedJqueryExpression
 * to the report's TranslatedJqueryExpression, and it prefixes the converted filters with the query
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    public class ConsultaMovimentacaoFinanceiraReceberDataSource
    {
        /// <summary>
        /// This context is shared by all reports this instance loads and is set up from the headers
        /// of the first one, unless a caller assigned it through this public field.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService _consultaMovimentacaoFinanceiraReceberContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Remembers each report whose TranslatedJqueryExpression has already been extended, so
        /// loading again does not duplicate the text.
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
                // The value "= Parameters.X" is substituted with the value of report parameter X
                // (a null value as empty text, a multi-value one joined with ","). If X is absent,
                // this throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The parameter name is the second dot-separated piece, so anything after a
                    // further dot is ignored.
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // A missing parameter yields "", and the append below is skipped.
            var expressionTranslatedJquery = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!expressionTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var parameterTranslatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The report parameter itself is rewritten. For example, existing "(p)" plus
                // predefined "(q)" gives "(p)(q)", stored as "(p) e (q)".
                report.Parameters["TranslatedJqueryExpression"].Value = ((parameterTranslatedJqueryExpression) + expressionTranslatedJquery).Replace(")(", " e ");
            }

            var jEntitySearch = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The predefined query is prepended first, so the converted filter text stays
                // last.
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // JqueryExpression is indexed without checking for it, so it is required.
                // Prepended after the predefined query, it ends up first: with J, P and F the
                // result reads J P F.
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // Each given name followed by "{" becomes the entity type name with "{". The
                    // loader passes an empty array, so this has no effect here.
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }

        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceber(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinMovimentacaoFinanceiraReceber); }
        private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetLocalFinMovimentacaoFinanceiraReceber(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> result = null;
            var reportHeaders =  Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaMovimentacaoFinanceiraReceberContext == null)		
			    _consultaMovimentacaoFinanceiraReceberContext = new Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService(reportHeaders) { IsSecure = true };

            var serverEntitySearch = string.Empty;
            var jEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), new string[] {  });
            if (!jEntitySearch.IsNullOrEmpty())
            {
                serverEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), jEntitySearch , false, false, false);
            }

            // If either search string has content, both are passed; if neither does, null and ""
            // are passed. ToList executes the query before returning.
            if (!serverEntitySearch.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
                result = _consultaMovimentacaoFinanceiraReceberContext.GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(serverEntitySearch, jEntitySearch).ToList();
            else
                result = _consultaMovimentacaoFinanceiraReceberContext.GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber/";
    }
}
