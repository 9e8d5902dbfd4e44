/*
 * Loads FinPagarAnalitico rows for a Telerik report. The public method gives
 * BeltaroReportHelper.ReadAsCaller the report item and a private loader that takes a processing
 * Report. The loader creates the domain service on its first call and merges the report's filters
 * with the PreDefinedQueryExpression and JqueryExpression parameters into one search string. It
 * converts that string to a server search and returns the service's result as a list. Before the
 * merge, the predefined translated text is appended once to the report's
 * TranslatedJqueryExpression; a set of reports seen by this instance enforces the once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
    public class ConsultaAnaliticaContasPagarDataSource
    {
        /// <summary>
        /// The context is built from the first report's headers and then reused for every later
        /// report handled by this instance. Because the field is public, a caller may set it
        /// beforehand and skip that creation.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.ConsultaAnaliticaContasPagarDomainService _consultaAnaliticaContasPagarContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// HashSet.Add returns false for a report already present, which is what limits the
        /// translated-text append to the first filter build of each report.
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
                // A filter written as "= Parameters.X" takes the value of report parameter X (a null
                // value as empty text, a multi-value one joined with ","). If X is absent, this throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var expressionTranslatedJquery = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!expressionTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var parameterTranslatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The two texts are concatenated and every ")(" becomes " e ". For example, "(x)"
                // followed by "(y)" yields "(x) e (y)".
                report.Parameters["TranslatedJqueryExpression"].Value = ((parameterTranslatedJqueryExpression) + expressionTranslatedJquery).Replace(")(", " e ");
            }

            var jEntitySearch = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // An empty PreDefinedQueryExpression leaves the converted filter text untouched.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            // This parameter must exist, since it is indexed directly. Being prepended last, it
            // ends up in front, giving JqueryExpression + PreDefinedQueryExpression + converted
            // filters.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            // Renames "Name{" to the entity type name followed by "{"; this only runs when there
            // is text and at least one name is given.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }

        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico> GetFinPagarAnalitico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinPagarAnalitico); }
        private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico> GetLocalFinPagarAnalitico(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico> result = null;
            var reportHeaders =  Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaAnaliticaContasPagarContext == null)		
			    _consultaAnaliticaContasPagarContext = new Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.ConsultaAnaliticaContasPagarDomainService(reportHeaders) { IsSecure = true };

            var serverEntitySearch = string.Empty;
            // No replacement names are passed, so the expression is used as composed.
            var jEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico), new string[] {  });
            if (!jEntitySearch.IsNullOrEmpty())
            {
                serverEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico), jEntitySearch , false, false, false);
            }

            // Both search forms are passed whenever either is non-empty; with no filtering at all
            // the service receives null and "". The rows are materialized with ToList.
            if (!serverEntitySearch.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
                result = _consultaAnaliticaContasPagarContext.GetFinPagarAnaliticoByEntitySearchNoAssociations(serverEntitySearch, jEntitySearch).ToList();
            else
                result = _consultaAnaliticaContasPagarContext.GetFinPagarAnaliticoByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/";
    }
}
