/*
 * Supplies report data items with LcfIndicadorFiscalPfj lists through an IndicadorFiscalPfj domain
 * service. The public getter passes its item and private loader to ReadAsCaller. The loader lazily
 * creates the service from the report's header parameters, builds a search string in
 * GetFilterExpression from the filters and expression parameters, parses it into a condition and
 * materializes the query with ToList. The service and the per-report translation marks persist on
 * the instance across calls.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Telerik.Reporting;
	using Telerik.Reporting.Drawing;
	using Telerik.Reporting.Processing;
	using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;

	public class IndicadorFiscalPfjDataSource
	{
		/// <summary>
		/// Set by the first loader call using that report's headers, then reused for every later
		/// call on this instance.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.IndicadorFiscalPfjDomainService _indicadorFiscalPfjContext;
		/// <summary>
		/// Obtem e define o detalhe a ser carregado na query (ex.: (x => x.<Detalhe>)).
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Marks reports that have already received the restrictive translation, so repeated loads
        /// of one report do not append it twice.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading 
		{
			get 
			{
                return this._detailsForLoading;
			}
			set
			{
                this._detailsForLoading = value;
			}
		}
        private string url = "BeltaroAdmApoioFederadoIndicadorFiscalPfj/";
        /// <summary>
        /// Convertes the report filter to JEntitySearch
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="replacements">The replacements.</param>
        /// <returns>String with jexpression represents the filter</returns>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter filter in reportFilters)
            {
                // Filter values such as "= Parameters.Name" are replaced by that parameter's
                // value; for example, a multi-value parameter holding 1 and 2 gives "1,2".
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Only the segment after the first '.' is the name; any later dotted segment
                    // is not used.
                    var parameter = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var queryExpressionRestritive = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Runs only for a non-empty PreDefinedTranslatedJqueryExpression; for example, "(a)"
            // plus "(b)" gives "(a e b)".
            if (!queryExpressionRestritive.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends the restrictive expression and joins ")(" as " e "; this write runs only
                // when the "TranslatedJqueryExpression" parameter exists, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + queryExpressionRestritive).Replace(")(", " e ");
            }
			
            // The filter text is rebuilt on every call, whether or not the translation merge ran.
            var searchString = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            
            // Each prefix goes in front, so JqueryExpression comes first, then
            // PreDefinedQueryExpression, then the filter text.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + searchString;
            }

            // There is no ContainsKey check here, so the report needs a JqueryExpression
            // parameter.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["JqueryExpression"].Value.ToString() + searchString;
            }

            // The only loader in this class passes an empty array, so this block never changes the
            // text here.
            if (!searchString.IsNullOrEmpty() && replacements.Length > 0)
            {               
                foreach (var replacement in replacements)
                {
                    searchString = searchString.Replace(replacement + "{", entityType.Name + "{");
                }                
            }

            return searchString;
        }

        /// <summary>
        /// Binds a data item to the private loader through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfj(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfIndicadorFiscalPfj); }
        /// <summary>
        /// Obtem os dados de IndicadorFiscalPfj.LcfIndicadorFiscalPfj a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<IndicadorFiscalPfj.LcfIndicadorFiscalPfj></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj> GetLocalLcfIndicadorFiscalPfj(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj> result = null;

            // The header dictionary matters only on the call that creates the service below.
            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Later calls keep the first report's headers, since the service is built only while
            // the field is null.
            if (this._indicadorFiscalPfjContext == null)
                _indicadorFiscalPfjContext = new Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.IndicadorFiscalPfjDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj), new string[] {});

            // A condition is parsed only from non-empty text; otherwise it stays empty.
            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj), queryExpression, false, false, false);
            }
			
            // The unfiltered branch passes a null condition and an empty expression; ToList runs
            // the query before returning.
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._indicadorFiscalPfjContext.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._indicadorFiscalPfjContext.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(null, "").ToList();
            
			

			// DetailsForLoading is not read in this class, so no details are filled.
			return result;
        }
        
    }
}
