/*
 * Supplies PrdGrade, PrdGradePosicao and LjvLoteBancoLoja rows to Telerik reports through a
 * GradeDomainService. Each public getter hands the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. The loader builds jentity search text from the report's
 * filters and query parameters in GetFilterExpression, parses it for the entity type and asks the
 * service for matching rows without associations. The service is created on the first load and
 * kept in a public field, so later loads reuse it unless that field was set beforehand. A set of
 * report instances, shared by all loaders, limits the merge of translated-expression text to one
 * per report.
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
using Beltaro.Operacional.Loja.Carga.BV.Grade;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	public class GradeDataSource
	{
		/// <summary>
		/// Null until the first load unless set from outside; it is then built from that report's
		/// headers with IsSecure set to true. Later loads on this object reuse it, so headers of
		/// later reports are not applied to it.
		/// </summary>
		public GradeDomainService _gradeContext;
		string url = "BeltaroOperacionalLojaCargaGrade/";
		string[] _detailsForLoading;
		/// <summary>
		/// Reports whose TranslatedJqueryExpression has already received the predefined text. It is
		/// shared by every loader of this object, so a report that feeds several loaders is changed
		/// only once.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

		/// <summary>
		/// Builds the jentity search text for entityType from three parts, in this order:
		/// JqueryExpression, then PreDefinedQueryExpression, then the converted filters. With parts
		/// J, P and F the result is "JPF". An empty result makes the loaders run an unfiltered
		/// search.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{  
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);     
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // A filter value written as "= Parameters.Name" is replaced by the current value
                // of parameter Name before conversion (a null value as empty text, a multi-value
                // one joined with ","). Any text after a second dot is dropped.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Index 1 is the parameter name. A value of exactly "= Parameters", with no
                    // dot after it, makes GetValue(1) throw. The named parameter must also exist
                    // on the report.
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // Strings are kept out of the IEnumerable branch because a string is itself
                    // enumerable and would be joined character by character, so "abc" would become
                    // "a,b,c".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            // When PreDefinedTranslatedJqueryExpression is present it is appended to
            // TranslatedJqueryExpression, and each ")(" becomes " e ". For example "(a)" + "(b)"
            // gives "(a e b)". This is written only where the report defines
            // TranslatedJqueryExpression, and once per report.
            string predefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The order of the checks matters. The report is added to the set only after the other
            // two checks pass, so a report seen first without predefined text can still be merged
            // on a later call.
            if (!ObjectExtension.IsNullOrEmpty(predefinedTranslatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + predefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
			// The conversion reads the filter values rewritten above, so parameter references must
			// be resolved before this call.
			string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
			{
				// The value is prepended, so the predefined query comes before the report's own
				// filters. A non-string value is turned into text with ToString.
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}

			//aplicar consultas customizadas que ja chegam no formato jentity, porque passa pelo parser de constumização nos fontes do localhost
			//Inteface webservice, porque se passar pelo parser um dataset completo dará erro
			if (!ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
			{
				// Unlike the predefined parameters, this one is read without first checking that
				// the report defines it. Because it is prepended last, its text ends up at the
				// front of the result.
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}

			if (!ObjectExtension.IsNullOrEmpty(filterExpression) && replacements.Length > 0)
			{
				foreach (var expression in replacements)
				{
					// Renames a search root. With replacements {"Foo"} and entityType PrdGrade,
					// "Foo{...}" becomes "PrdGrade{...}". The loaders in this class pass an empty
					// array, so for them the loop never runs.
					filterExpression = filterExpression.Replace(expression + "{", entityType.Name + "{");
				}
			}
			return filterExpression;
		}
		#region GetMethods 
		        /// <summary>
		        /// This is the entry point the report binds to. The item and the private loader go
		        /// to ReadAsCaller, and its result is returned unchanged.
		        /// </summary>
		        public IEnumerable<PrdGrade> GetPrdGrade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdGrade); }
		        private IEnumerable<PrdGrade> GetLocalPrdGrade(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdGrade> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The headers read above are used only when the service is built here. Once the field
            // is set, they are computed but ignored.
            if (_gradeContext == null)
                _gradeContext = new GradeDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(PrdGrade), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jentitySearch, false, false, false);
			}

			// expression can be non-empty only when jentitySearch is non-empty, so this test
			// amounts to jentitySearch being non-empty. Otherwise the service gets a null
			// expression and empty search text.
			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _gradeContext.GetPrdGradeByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _gradeContext.GetPrdGradeByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

        public IEnumerable<PrdGradePosicao> GetPrdGradePosicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdGradePosicao); }
        /// <summary>
        /// Follows the same steps as GetLocalPrdGrade, with PrdGradePosicao as the type used for
        /// filter conversion and parsing.
        /// </summary>
        private IEnumerable<PrdGradePosicao> GetLocalPrdGradePosicao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdGradePosicao> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_gradeContext == null)
                _gradeContext = new GradeDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(PrdGradePosicao), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(PrdGradePosicao), jentitySearch, false, false, false);
			}

			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _gradeContext.GetPrdGradePosicaoByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _gradeContext.GetPrdGradePosicaoByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLoja> returnObject = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // This loader shares the service field with the other loaders, so whichever loader
            // runs first sets the headers the service is built with.
            if (_gradeContext == null)
                _gradeContext = new GradeDomainService(reportHeaders) { IsSecure = true};

			string expression = string.Empty;
			string jentitySearch = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[]{}); 
			if (!ObjectExtension.IsNullOrEmpty(jentitySearch))
			{
				expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jentitySearch, false, false, false);
			}

			if (!ObjectExtension.IsNullOrEmpty(expression) || !ObjectExtension.IsNullOrEmpty(jentitySearch))
				returnObject = _gradeContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(expression, jentitySearch).ToList();
			else
				returnObject = _gradeContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();

            return returnObject;
        }

		#endregion
	}
}
