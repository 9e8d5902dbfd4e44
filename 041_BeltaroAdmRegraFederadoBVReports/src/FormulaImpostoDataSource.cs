/*
 * Supplies LcfFormulaItem and LcfFormula rows to a Telerik report through one shared
 * FormulaImpostoDomainService. Each public getter hands its report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader builds the service if it is missing and gets a
 * search string from GetFilterExpression. It parses that string with EntitySearch and queries the
 * service for its entity. Whichever loader runs first creates the service from its report's
 * headers, and the other reuses it. GetFilterExpression rewrites parameter-bound filter values
 * and, once per report, TranslatedJqueryExpression. The LcfFormula loader can also fill details
 * named in DetailsForLoading.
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
    public class FormulaImpostoDataSource
    {
        /// <summary>
        /// Shared by both loaders and created lazily by whichever runs first. If it is assigned
        /// from outside before loading, no service is built here.
        /// </summary>
        public FormulaImposto.FormulaImpostoDomainService _formulaImpostoContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports already given the predefined translated text. HashSet.Add returns
        /// false on a repeat, so the rewrite happens once per report even when both loaders run for
        /// it.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Only the LcfFormula loader reads this. A null or empty array means no details are
        /// filled.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        
        /// <summary>
        /// Returns JqueryExpression, then PreDefinedQueryExpression, then the converted filters,
        /// all concatenated. For example, "A", "B" and "C" give "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // "= Parameters.Codigo.Value" yields "Codigo" as the second '.'-separated piece.
                // The filter text is replaced by that parameter's value.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var filterValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[filterValue].Value;
                    // Lists become comma-joined text, so {1, 2} gives "1,2". Strings pass through
                    // unsplit, and null becomes "".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue); 
                }
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : String.Empty;
            // Add is tested last, so a report is marked only when there is predefined text and a
            // TranslatedJqueryExpression parameter to update.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : String.Empty;
                // Joins groups as in "(a)(b)" to "(a e b)". This writes back into the parameter
                // once per report, so repeated calls do not append the predefined text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !(report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // JqueryExpression is indexed directly, so the report must declare it. Prepended last,
            // it ends up at the front.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // "X{" becomes "<entity name>{" for each entry X. Both loaders pass an empty array, so
            // this step is skipped for them.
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
        /// Returns whatever BeltaroReportHelper.ReadAsCaller produces for reportItem and the
        /// LcfFormulaItem loader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem> GetLcfFormulaItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfFormulaItem); }
        /// <summary>
        /// Obtém o(s) objeto(s) Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem do contexto interno
        /// </summary>
        /// <returns>Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem</returns>
        private IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem> GetLocalLcfFormulaItem(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem> returnEnum = null;

			var linxheader = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// Headers are computed on each call but used only when the service is first created.
			if (_formulaImpostoContext == null)
				_formulaImpostoContext = new FormulaImposto.FormulaImpostoDomainService(linxheader) { IsSecure = true };

			string filterExpressionTranslated = string.Empty;	
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem), new string[] { });
			if (!filterExpression.IsNullOrEmpty())
			{
			    filterExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormulaItem), filterExpression, false, false, false);
			}
            // This branch is taken exactly when filterExpression is non-empty, since parsing runs
            // only then. With no filter, the service is called with null and "".
            if (!filterExpressionTranslated.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty()) returnEnum = _formulaImpostoContext.GetLcfFormulaItemByEntitySearchNoAssociations(filterExpressionTranslated, filterExpression).ToList(); 
            else returnEnum = _formulaImpostoContext.GetLcfFormulaItemByEntitySearchNoAssociations(null, "").ToList(); 

			return returnEnum;
		}
        
        /// <summary>
        /// Returns whatever BeltaroReportHelper.ReadAsCaller produces for reportItem and the
        /// LcfFormula loader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula> GetLcfFormula(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfFormula); }
        /// <summary>
        /// Obtém o(s) objeto(s) Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula do contexto interno
        /// </summary>
        /// <returns>Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula</returns>
        private IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula> GetLocalLcfFormula(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula> returnEnum = null;

			var linxheader = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_formulaImpostoContext == null)
				_formulaImpostoContext = new FormulaImposto.FormulaImpostoDomainService(linxheader) { IsSecure = true };

			string filterExpressionTranslated = string.Empty;	
			// Runs the same filter pipeline; TranslatedJqueryExpression is still extended only
			// once when both queries run for one report.
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula), new string[] { });
			if (!filterExpression.IsNullOrEmpty())
			{
			    filterExpressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula), filterExpression, false, false, false);
			}
            if (!filterExpressionTranslated.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty()) returnEnum = _formulaImpostoContext.GetLcfFormulaByEntitySearchNoAssociations(filterExpressionTranslated, filterExpression).ToList(); 
            else returnEnum = _formulaImpostoContext.GetLcfFormulaByEntitySearchNoAssociations(null, "").ToList(); 
            // returnEnum is the list built above, so FillDetails works on the same objects that
            // are returned. Passing 0 as the last argument and nulls for the middle two is fixed
            // for every row.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(Beltaro.Adm.Regra.Federado.BV.FormulaImposto.LcfFormula beltaroObj in returnEnum)
                {
                    beltaroObj.FillDetails(_formulaImpostoContext, null, null, DetailsForLoading, 0);
                }
            }

			return returnEnum;
		}

        private string url = "BeltaroAdmRegraFederadoFormulaImposto/";
    }
}
