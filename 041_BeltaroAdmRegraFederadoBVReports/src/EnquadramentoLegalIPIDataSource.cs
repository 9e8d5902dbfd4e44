/*
 * Supplies LcfEnquadramentoLegal rows to a Telerik report. GetLcfEnquadramentoLegal hands its
 * report item and the private loader to BeltaroReportHelper.ReadAsCaller. The loader builds a
 * domain service on first use and asks GetFilterExpression for a search string made from the
 * report's filters and parameters. It then parses that string with EntitySearch and queries the
 * service. Along the way GetFilterExpression rewrites filter values bound to parameters and, once
 * per report, the TranslatedJqueryExpression parameter. The service and the set of rewritten
 * reports live on the instance and are shared by every call made through it.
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
    public class EnquadramentoLegalIPIDataSource
    {
        /// <summary>
        /// Built on the first load from that report's headers and reused for every later report.
        /// Because the field is public, it can be assigned beforehand, and then the loader never
        /// builds its own.
        /// </summary>
        public EnquadramentoLegalIPI.EnquadramentoLegalIPIDomainService _enquadramentoLegalIPIContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports whose TranslatedJqueryExpression has already received the predefined
        /// text. HashSet.Add returns false for a report already present, which limits the rewrite
        /// to one per report. Entries are never removed in this class.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        
        /// <summary>
        /// Builds the search string as JqueryExpression + PreDefinedQueryExpression + converted
        /// filters, so "A", "B" and "C" give "ABC". replacements then renames entity prefixes in
        /// the result.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // A value such as "= Parameters.Codigo.Value" splits on '.' into "= Parameters",
                // "Codigo" and so on. The second piece names the report parameter whose value
                // replaces the filter text. Other filter values stay as they are.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var filterValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[filterValue].Value;
                    // Multi-value parameters are joined with commas, so {1, 2, 3} becomes "1,2,3".
                    // Strings are excluded because they are enumerable too and would be split into
                    // characters. A null value becomes "" through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue); 
                }
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : String.Empty;
            // The rewrite needs non-empty predefined text and an existing
            // TranslatedJqueryExpression parameter. Add is evaluated last, so a report is recorded
            // only when the rewrite really happens.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : String.Empty;
                // Adjacent groups are joined with " e ", so "(a)(b)" becomes "(a e b)". The
                // parameter is overwritten in place once per report, so a later call does not
                // append the predefined text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !(report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // This parameter is read without a ContainsKey check, so the report must define
            // JqueryExpression. Prepending it after PreDefinedQueryExpression puts it at the very
            // front.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Each entry followed by "{" is renamed to the entity type name, so "Foo{" becomes
            // "LcfEnquadramentoLegal{". The loader in this class passes an empty array, so this
            // step is skipped there.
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
        /// Returns whatever BeltaroReportHelper.ReadAsCaller yields for reportItem and the private
        /// loader below.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal> GetLcfEnquadramentoLegal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfEnquadramentoLegal); }
        /// <summary>
        /// Obtém o(s) objeto(s) Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal do contexto interno
        /// </summary>
        /// <returns>Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal</returns>
        private IEnumerable<Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal> GetLocalLcfEnquadramentoLegal(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal> returnEnum = null;

			var linxheader = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// The headers are read on every call but only used when the service is created here,
			// with IsSecure set.
			if (_enquadramentoLegalIPIContext == null)
				_enquadramentoLegalIPIContext = new EnquadramentoLegalIPI.EnquadramentoLegalIPIDomainService(linxheader) { IsSecure = true };

			string filterExpressionTranslated = string.Empty;	
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal), new string[] { });
			if (!filterExpression.IsNullOrEmpty())
			{
			    filterExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal), filterExpression, false, false, false);
			}
            // The translated form can be non-empty only when filterExpression is, so this branch
            // runs exactly when a filter exists. Otherwise the service gets null and "". ToList
            // materialises the rows before they are returned.
            if (!filterExpressionTranslated.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty()) returnEnum = _enquadramentoLegalIPIContext.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(filterExpressionTranslated, filterExpression).ToList(); 
            else returnEnum = _enquadramentoLegalIPIContext.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(null, "").ToList(); 

			return returnEnum;
		}

        private string url = "BeltaroAdmRegraFederadoEnquadramentoLegalIPI/";
    }
}
