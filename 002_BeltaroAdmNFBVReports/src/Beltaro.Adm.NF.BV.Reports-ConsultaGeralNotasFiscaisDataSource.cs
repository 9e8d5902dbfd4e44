/*
 * Provides WGeralNotasEInutilizacoes and WCartaCorrecao rows to Telerik reports. Both public
 * getters pass the report item and a private loader to ReadAsCaller. Each loader turns the
 * report's filters and expression parameters into query text with GetFilterExpression, parses that
 * into an entity search and queries a domain service held in a field. The service is created by
 * the first loader to run and shared with the other. Only the WGeralNotasEInutilizacoes loader
 * uses DetailsForLoading to fill details on its rows.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Telerik.Reporting;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Collections;
using Telerik.Reporting.Processing;
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.NF.BV.Reports
{
    public class ConsultaGeralNotasFiscaisDataSource : object
    {
		public ConsultaGeralNotasFiscaisDomainService _consultaGeralNotasFiscaisContext;

		private String[] _detailsForLoading = null;
		/// <summary>
		/// Tracks reports whose translated expression has been merged, so the merge in
		/// GetFilterExpression runs at most once per report, even when both loaders read it.
		/// </summary>
		private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();
		
		public String[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
		    List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);
		
		    foreach (Filter filter in filters)
		    {
		        // Filter values of the form "= Parameters.Key" are replaced by the current value
		        // of parameter Key; other filters keep their value.
		        if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
		        {
		            string key = filter.Value.Split('.').GetValue(1).ToString();
		            object parameterValue = report.Parameters[key].Value;
		            // A parameter holding the list 1, 2, 5 becomes "1,2,5", while a single value
		            // or a string is converted as is.
		            filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
		        }
		    }
		
	        string preDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joins the two translated texts with " e " at ")(", for example "(p)(q)" to "(p e
                // q)", and stores the result back, if the report defines that parameter, once per
                // report, so later calls do not add the predefined part again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
		
		    string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
		    
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
		    }
		    
		    // Applied last, so JqueryExpression ends up in front of both PreDefinedQueryExpression
		    // and the filter text. It is read without a ContainsKey check, so the report must
		    // define it.
		    if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
		    {
		        queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
		    }
		    
		    if ((!queryExpression.IsNullOrEmpty()) && (replacements.Length > 0))
		    {
		    	foreach (string replacement in replacements)
		    	{
		    		queryExpression = queryExpression.Replace(replacement + "{", entityType.Name + "{");
		    	}
		    }
		
		    return queryExpression;
	    }

        public IEnumerable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoes(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWGeralNotasEInutilizacoes); }
        private IEnumerable<WGeralNotasEInutilizacoes> GetLocalWGeralNotasEInutilizacoes(Report report)
		{
	        IEnumerable<WGeralNotasEInutilizacoes> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        // Created lazily with the first report's headers and IsSecure set to true. The field
	        // is public, so a caller may also assign a service before any load.
	        if (_consultaGeralNotasFiscaisContext == null) _consultaGeralNotasFiscaisContext = new ConsultaGeralNotasFiscaisDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(WGeralNotasEInutilizacoes), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jExpression, false, true, false);
	        }

	        // The branch is taken exactly when jExpression has text, because entitySearch is only
	        // parsed from a non-empty jExpression; an empty filter queries with null and "".
	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaGeralNotasFiscaisContext.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaGeralNotasFiscaisContext.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(null, "").ToList();
			
			 // Details are filled only when DetailsForLoading holds at least one name. Since
			 // result is already a list, each FillDetails call changes the rows that are returned.
			 if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach (WGeralNotasEInutilizacoes item in result)
				{
					item.FillDetails(_consultaGeralNotasFiscaisContext, null, null, DetailsForLoading);
				}
			}

	        return result;
		}
		
        public IEnumerable<WCartaCorrecao> GetWCartaCorrecao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWCartaCorrecao); }
        /// <summary>
        /// WCartaCorrecao rows follow the same steps as the loader above, without filling details.
        /// </summary>
        private IEnumerable<WCartaCorrecao> GetLocalWCartaCorrecao(Report report)
		{
	        IEnumerable<WCartaCorrecao> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        if (_consultaGeralNotasFiscaisContext == null) _consultaGeralNotasFiscaisContext = new ConsultaGeralNotasFiscaisDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(WCartaCorrecao), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jExpression, false, true, false);
	        }

	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaGeralNotasFiscaisContext.GetWCartaCorrecaoByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaGeralNotasFiscaisContext.GetWCartaCorrecaoByEntitySearchNoAssociations(null, "").ToList();

	        return result;
		}
		
		private string url = "BeltaroAdmNfConsultaGeralNotasFiscais/";
    }
}
