/*
 * Supplies LjvLancamentoTipo and LjvLoteBancoLoja rows to Telerik reports through a
 * LancamentoTipoDomainService. Each public getter hands its item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. The loader calls GetFilterExpression to combine the report's
 * filters with its query parameters into jentity search text, parses that for the entity type and
 * fetches rows without associations. The service is created lazily from the first report's headers
 * and kept in a public field. A shared set of reports ensures predefined translated text is
 * appended to a report only once.
 */
using System;
using Beltaro.Business.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json;
using Beltaro.Tools;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	public class LancamentoTipoDataSource
	{
		/// <summary>
		/// Built on first use with IsSecure set to true and reused for every later load on this
		/// object.
		/// </summary>
		public LancamentoTipoDomainService _lancamentoTipoContext;
		string url = "BeltaroOperacionalLojaCargaLancamentoTipo/";
		string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports already merged. Because it is shared by both loaders, the same report
		/// is not merged twice.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

		/// <summary>
		/// The result's parts, when non-empty, come in this order: JqueryExpression,
		/// PreDefinedQueryExpression, then the converted filters.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{  
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);     
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // "= Parameters.Name" becomes the parameter's value as text (a null value empty,
                // a multi-value one joined with ","). A missing parameter throws.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // This is the segment after the first dot. Any later segments are ignored.
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // Strings skip the join because they are enumerable, and "ab" would otherwise
                    // become "a,b".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            // The text is empty when the report has no such parameter, and Convert.ToString turns
            // a null value into empty text.
            string predefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The merge happens only with non-empty predefined text and an existing
            // TranslatedJqueryExpression. Add, checked last, records the report so later calls
            // skip it.
            if (!ObjectExtension.IsNullOrEmpty(predefinedTranslatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Every ")(" is replaced, including any already inside either text. For example
                // "(a=1)" joined with "(b=2)" gives "(a=1 e b=2)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + predefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
			// The conversion uses the filter values as rewritten in the loop above.
			string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
			{
				// Prepended, so the predefined query comes before the filter-derived text.
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}

			//aplicar consultas customizadas que ja chegam no formato jentity, porque passa pelo parser de constumização nos fontes do localhost
			//Inteface webservice, porque se passar pelo parser um dataset completo dará erro
			if (!ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
			{
				// This value is read without a ContainsKey check. Prepended last, it becomes the
				// start of the result.
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}

			if (!ObjectExtension.IsNullOrEmpty(filterExpression) && replacements.Length > 0)
			{
				foreach (var expression in replacements)
				{
					// For example, the entry "Foo" with LjvLancamentoTipo turns "Foo{...}" into
					// "LjvLancamentoTipo{...}". The loaders here pass no entries.
					filterExpression = filterExpression.Replace(expression + "{", entityType.Name + "{");
				}
			}
			return filterExpression;
		}
		#region GetMethods 
		        /// <summary>
		        /// The report binds to this getter. The item and the loader go to ReadAsCaller, and
		        /// its result is returned.
		        /// </summary>
		        public IEnumerable<LjvLancamentoTipo> GetLjvLancamentoTipo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLancamentoTipo); }
		        private IEnumerable<LjvLancamentoTipo> GetLocalLjvLancamentoTipo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLancamentoTipo> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The headers matter only on this first creation. Later reports reuse the same
            // service.
            if (_lancamentoTipoContext == null)
                _lancamentoTipoContext = new LancamentoTipoDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(LjvLancamentoTipo), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jentitySearch, false, false, false);
			}

			// Since expression comes only from non-empty jentitySearch, the test is true exactly
			// when jentitySearch has text.
			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _lancamentoTipoContext.GetLjvLancamentoTipoByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _lancamentoTipoContext.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLoja> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Uses the same shared service field as GetLocalLjvLancamentoTipo, so the first loader
            // to run sets its headers.
            if (_lancamentoTipoContext == null)
                _lancamentoTipoContext = new LancamentoTipoDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jentitySearch, false, false, false);
			}

			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _lancamentoTipoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _lancamentoTipoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

		#endregion
	}
}
