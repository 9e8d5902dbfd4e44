/*
 * Supplies LcfOperacao rows to a Telerik report. GetLcfOperacao routes its report item through
 * BeltaroReportHelper.ReadAsCaller to the private loader. The loader builds an
 * OperacaoDomainService once and obtains a search string from GetFilterExpression. It parses that
 * string with EntitySearch and runs the query. GetFilterExpression replaces parameter-bound filter
 * values and, once per report, extends TranslatedJqueryExpression. The service and the set of
 * rewritten reports are kept on the instance across calls.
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
    public class OperacaoDataSource
    {
        /// <summary>
        /// Built lazily from the first report's headers and reused for all later ones. An instance
        /// assigned from outside is used as is.
        /// </summary>
        public Operacao.OperacaoDomainService _operacaoContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks reports already given the predefined translated text. A false result from Add
        /// means the report was seen, so no second append happens.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        
        /// <summary>
        /// Concatenates JqueryExpression, PreDefinedQueryExpression and the converted filters in
        /// that order. For example, "A", "B" and "C" give "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // The piece after the first '.' in "= Parameters.Codigo.Value" names the parameter
                // whose value becomes the filter text.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var filterValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[filterValue].Value;
                    // Enumerable values are comma-joined, so {7, 8} gives "7,8". Strings stay
                    // whole, and null gives "".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue); 
                }
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : String.Empty;
            // Add is evaluated only when the predefined text is non-empty and the target parameter
            // exists, so only rewritten reports are recorded.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : String.Empty;
                // "(a)(b)" becomes "(a e b)". The write-back runs once per report, so a later
                // call does not append the predefined text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !(report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // This parameter is indexed without ContainsKey, so it must exist on the report. Being
            // prepended last, it leads the final string.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Each "X{" becomes "LcfOperacao{". The loader passes an empty array, so this is
            // skipped.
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
        public IEnumerable<Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao> GetLcfOperacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacao); }
        /// <summary>
        /// Obtém o(s) objeto(s) Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao do contexto interno
        /// </summary>
        /// <returns>Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao</returns>
        private IEnumerable<Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao> GetLocalLcfOperacao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao> returnEnum = null;

			var linxheader = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// The headers read above matter only on this first construction, which also sets
			// IsSecure.
			if (_operacaoContext == null)
				_operacaoContext = new Operacao.OperacaoDomainService(linxheader) { IsSecure = true };

			string filterExpressionTranslated = string.Empty;	
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao), new string[] { });
			if (!filterExpression.IsNullOrEmpty())
			{
			    filterExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao), filterExpression, false, false, false);
			}
            // Holds exactly when filterExpression is non-empty, since parsing happens only then.
            // Otherwise the query gets null and "". ToList fixes the rows before returning.
            if (!filterExpressionTranslated.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty()) returnEnum = _operacaoContext.GetLcfOperacaoByEntitySearchNoAssociations(filterExpressionTranslated, filterExpression).ToList(); 
            else returnEnum = _operacaoContext.GetLcfOperacaoByEntitySearchNoAssociations(null, "").ToList(); 

			return returnEnum;
		}

        private string url = "BeltaroAdmRegraFederadoOperacao/";
    }
}
