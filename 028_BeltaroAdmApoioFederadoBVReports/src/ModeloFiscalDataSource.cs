/*
 * Supplies report data items with LcfModeloFiscal lists through a ModeloFiscal domain service. The
 * public getter forwards its item and private loader to ReadAsCaller. The loader creates the
 * service once from the report's header parameters, turns the report's filters and expression
 * parameters into a search string in GetFilterExpression, parses that into a condition and returns
 * the queried rows as a list. The service and the set of already-merged reports are kept on the
 * instance between calls.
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
	using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;

	public class ModeloFiscalDataSource
	{
		/// <summary>
		/// Public; the loader creates it only while it is null, so the first report's headers stay
		/// in effect for the whole instance.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.ModeloFiscalDomainService _modeloFiscalContext;
		/// <summary>
		/// Obtem e define o detalhe a ser carregado na query (ex.: (x => x.<Detalhe>)).
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Per-instance record of reports already given the restrictive translation; Add fails for
        /// a report already recorded, which blocks a second append.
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
        private string url = "BeltaroAdmApoioFederadoModeloFiscal/";
        /// <summary>
        /// Convertes the report filter to JEntitySearch
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="replacements">The replacements.</param>
        /// <returns>String with jexpression represents the filter</returns>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Filters are updated in place before conversion, so their parameter references become
            // literal values.
            List<Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter filter in reportFilters)
            {
                // "= Parameters.X" filter values take the value of parameter X (a null value as
                // empty text, a multi-value one its values joined with ","); a missing parameter throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // For "= Parameters.Modelo", this takes "Modelo"; the value of 4 then becomes
                    // the filter text "4".
                    var parameter = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var queryExpressionRestritive = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // With translated "(a)" and restrictive "(b)", the concatenation "(a)(b)" becomes "(a
            // e b)".
            if (!queryExpressionRestritive.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The restrictive expression is appended with ")(" joined as " e "; only when a
                // "TranslatedJqueryExpression" parameter exists, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + queryExpressionRestritive).Replace(")(", " e ");
            }
			
            // Converts the filters to search text for entityType on every call.
            var searchString = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            
            // Prefixing in turn leaves JqueryExpression first, then PreDefinedQueryExpression,
            // then the filter text.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + searchString;
            }

            // Read with no ContainsKey check, so the report must define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["JqueryExpression"].Value.ToString() + searchString;
            }

            // The loader here always passes an empty array, so no prefix rewrite happens in this
            // class.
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
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal> GetLcfModeloFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfModeloFiscal); }
        /// <summary>
        /// Obtem os dados de ModeloFiscal.LcfModeloFiscal a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<ModeloFiscal.LcfModeloFiscal></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal> GetLocalLcfModeloFiscal(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal> result = null;

            // The headers take effect only if the service is created on this call.
            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._modeloFiscalContext == null)
                _modeloFiscalContext = new Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.ModeloFiscalDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            // Builds the search text for LcfModeloFiscal with no prefix rewrites.
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal), new string[] {});

            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal), queryExpression, false, false, false);
            }
			
            // Both the parsed condition and the raw expression go to the service; with neither
            // set, it gets a null condition and an empty expression.
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._modeloFiscalContext.GetLcfModeloFiscalByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._modeloFiscalContext.GetLcfModeloFiscalByEntitySearchNoAssociations(null, "").ToList();
            
			

			// A materialized list; DetailsForLoading is not applied to these rows.
			return result;
        }
        
    }
}
