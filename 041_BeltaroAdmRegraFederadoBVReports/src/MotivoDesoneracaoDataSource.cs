/*
 * Supplies LcfMotivoDesoneracao rows to a Telerik report. GetLcfMotivoDesoneracao passes its
 * report item and the private loader to BeltaroReportHelper.ReadAsCaller. The loader creates the
 * domain service on first use and gets a search string from GetFilterExpression. It parses that
 * string with EntitySearch and queries the service. GetFilterExpression also writes back into the
 * report: filter values bound to parameters and, once per report, TranslatedJqueryExpression. Both
 * the service and the set of rewritten reports belong to the instance, so every report read
 * through it shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    public class MotivoDesoneracaoDataSource
    {
        /// <summary>
        /// Created from the first report's headers and reused for every later report, even if those
        /// headers differ. If assigned from outside beforehand, no service is built here.
        /// </summary>
        public MotivoDesoneracao.MotivoDesoneracaoDomainService _motivoDesoneracaoContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// HashSet.Add returning false for a known report is what stops the predefined translated
        /// text from being appended twice. Entries stay for the life of the instance.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        
        /// <summary>
        /// The result is JqueryExpression + PreDefinedQueryExpression + converted filters. For
        /// example, "A", "B" and "C" give "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // For "= Parameters.Codigo.Value" the second '.'-separated piece, "Codigo",
                // selects the report parameter whose value replaces the filter text.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var filterValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[filterValue].Value;
                    // A list such as {4, 5} becomes "4,5". A string is kept whole instead of being
                    // split into characters, and null becomes "".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue); 
                }
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : String.Empty;
            // Add runs only after the other two checks pass, so reports lacking predefined text or
            // the target parameter are never recorded.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : String.Empty;
                // Merges the groups, so "(a)(b)" becomes "(a e b)". The parameter is rewritten once
                // per report, so a later call does not append the predefined part again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !(report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // JqueryExpression is read without a presence check, so the report must define it. It
            // ends up in front of the predefined query.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Renames "X{" to "LcfMotivoDesoneracao{" for each entry X. The loader passes no
            // entries, so this is skipped.
            if ((!filterExpression.IsNullOrEmpty()) && (replacements.Length > 0))
            {
                foreach (string text in replacements)
                {
                    filterExpression = filterExpression.Replace(text + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }
        
        /// <summary>
        /// Returns what BeltaroReportHelper.ReadAsCaller yields for reportItem and the private
        /// loader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao> GetLcfMotivoDesoneracao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfMotivoDesoneracao); }
        /// <summary>
        /// Obtém o(s) objeto(s) Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao do contexto interno
        /// </summary>
        /// <returns>Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao</returns>
        private IEnumerable<Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao> GetLocalLcfMotivoDesoneracao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao> returnEnum = null;

			var linxheader = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// Header values are fetched on each call but used only for this first construction,
			// which sets IsSecure.
			if (_motivoDesoneracaoContext == null)
				_motivoDesoneracaoContext = new MotivoDesoneracao.MotivoDesoneracaoDomainService(linxheader) { IsSecure = true };

			string filterExpressionTranslated = string.Empty;	
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao), new string[] { });
			if (!filterExpression.IsNullOrEmpty())
			{
			    filterExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao), filterExpression, false, false, false);
			}
            // True exactly when filterExpression is non-empty, because the translation is parsed
            // only in that case. With no filter, the service gets null and "". ToList materialises
            // the rows.
            if (!filterExpressionTranslated.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty()) returnEnum = _motivoDesoneracaoContext.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(filterExpressionTranslated, filterExpression).ToList(); 
            else returnEnum = _motivoDesoneracaoContext.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(null, "").ToList(); 

			return returnEnum;
		}

        private string url = "BeltaroAdmRegraFederadoMotivoDesoneracao/";
    }
}
