/*
 * Supplies TbcIntermediadorTransacao and LjvLoteBancoLoja rows to Telerik reports through an
 * IntermediadorDomainService. Public getters pass the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader turns the report's filters and query parameters
 * into jentity search text in GetFilterExpression, parses it for its entity type and fetches
 * matching rows without associations. The first load creates the service from that report's
 * headers and stores it in a public field for reuse. A shared set of report instances limits the
 * merge of predefined translated text to one per report.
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
using Beltaro.Operacional.Loja.Carga.BV.Intermediador;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	public class IntermediadorDataSource
	{
		/// <summary>
		/// This field is assigned lazily by whichever loader runs first, with IsSecure set to true.
		/// A value set from outside beforehand is used as it is.
		/// </summary>
		public IntermediadorDomainService _intermediadorContext;
		string url = "BeltaroOperacionalLojaCargaIntermediador/";
		string[] _detailsForLoading;
		/// <summary>
		/// HashSet.Add returns false for a report already recorded, and that result gates the merge
		/// of TranslatedJqueryExpression below.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

		/// <summary>
		/// Returns JqueryExpression + PreDefinedQueryExpression + converted filters, each part
		/// present only when non-empty. For example "J", "" and "F" give "JF".
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{  
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);     
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // Resolves "= Parameters.Name" filters to the parameter's current value. A null
                // value gives empty text, a multi-value one its values joined with ",".
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The text between the first and second dots names the parameter. If there is
                    // no second segment, GetValue(1) throws.
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A string is excluded from the join because it is enumerable too; without
                    // that check "ab" would turn into "a,b".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            // Joins the translated expressions, with ")(" turned into " e ". For example "(a)(b)"
            // becomes "(a e b)". The assignment runs only where TranslatedJqueryExpression exists,
            // and once per report.
            string predefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Putting Add last means a report is only recorded once the merge actually happens.
            if (!ObjectExtension.IsNullOrEmpty(predefinedTranslatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + predefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
			// Works on the filters after their parameter references have been replaced by values.
			string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
			{
				// Prepending puts the predefined query ahead of the converted filters.
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}

			//aplicar consultas customizadas que ja chegam no formato jentity, porque passa pelo parser de constumização nos fontes do localhost
			//Inteface webservice, porque se passar pelo parser um dataset completo dará erro
			if (!ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
			{
				// This parameter is read without a ContainsKey check. Its text goes in front of
				// everything built so far.
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}

			if (!ObjectExtension.IsNullOrEmpty(filterExpression) && replacements.Length > 0)
			{
				foreach (var expression in replacements)
				{
					// Each entry X rewrites every "X{" to the entity type's name followed by "{".
					// No loader here passes entries.
					filterExpression = filterExpression.Replace(expression + "{", entityType.Name + "{");
				}
			}
			return filterExpression;
		}
		#region GetMethods 
		        /// <summary>
		        /// The private loader is passed as a method group, and ReadAsCaller decides the
		        /// report it is called with.
		        /// </summary>
		        public IEnumerable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcIntermediadorTransacao); }
		        private IEnumerable<TbcIntermediadorTransacao> GetLocalTbcIntermediadorTransacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TbcIntermediadorTransacao> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Only the first load builds the service, using the headers from its own report.
            if (_intermediadorContext == null)
                _intermediadorContext = new IntermediadorDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(TbcIntermediadorTransacao), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(TbcIntermediadorTransacao), jentitySearch, false, false, false);
			}

			// Because expression is set only from a non-empty jentitySearch, this branch runs
			// exactly when jentitySearch has text.
			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _intermediadorContext.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _intermediadorContext.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLoja> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Shares _intermediadorContext with the transaction loader, so both query through the
            // same service object.
            if (_intermediadorContext == null)
                _intermediadorContext = new IntermediadorDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jentitySearch, false, false, false);
			}

			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _intermediadorContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _intermediadorContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

		#endregion
	}
}
