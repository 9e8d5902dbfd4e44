/*
 * Loads WLnfNotaFiscalImposto rows for a Telerik report. The public getter hands the report item
 * and a private loader to ReadAsCaller. The loader builds a query text from the report's filters
 * and parameters in GetFilterExpression, parses it into an entity search and runs it on a domain
 * service kept in a field. That service and the set of already-translated reports last as long as
 * this object, so every report loaded through one instance shares them.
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
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.NF.BV.Reports
{
    public class ConsultaAgrupadaNotaFiscalImpostoDataSource : object
    {
		public ConsultaAgrupadaNotaFiscalImpostoDomainService _consultaAgrupadaNotaFiscalImpostoContext;

		private String[] _detailsForLoading = null;
		/// <summary>
		/// Holds each report whose predefined translation has been merged. HashSet.Add returns
		/// false for a report already present, which is what limits the merge to once per report.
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
		        // A filter value such as "= Parameters.X" splits at '.' into "= Parameters" and
		        // "X". The second part names the report parameter whose current value replaces the
		        // filter value; only the first two segments are read.
		        if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
		        {
		            string key = filter.Value.Split('.').GetValue(1).ToString();
		            object parameterValue = report.Parameters[key].Value;
		            // Non-string enumerables are flattened to comma-separated text, so a
		            // multi-value parameter holding 3 and 7 becomes "3,7". A string, though
		            // enumerable, is kept whole.
		            filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
		        }
		    }
		
	        string preDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent groups are joined with " e " wherever ")(" appears; for example "(a)" +
                // "(b)" becomes "(a e b)". This writes back into the report's parameters, only
                // when they define it and once per report, so repeated calls do not append again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
		
		    string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
		    
		    // Each prefix goes in front of what is already there. With filters "(c)",
		    // PreDefinedQueryExpression "(b)" and JqueryExpression "(a)", the result is
		    // "(a)(b)(c)".
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
		    }
		    
		    // Unlike the other parameters, this one is read without a ContainsKey check, so
		    // reports using this source are expected to define JqueryExpression.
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

        public IEnumerable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLnfNotaFiscalImposto); }
        private IEnumerable<WLnfNotaFiscalImposto> GetLocalWLnfNotaFiscalImposto(Report report)
		{
	        IEnumerable<WLnfNotaFiscalImposto> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        // The service is built once, with the headers of the first report loaded and IsSecure
	        // set; later loads reuse it as is.
	        if (_consultaAgrupadaNotaFiscalImpostoContext == null) _consultaAgrupadaNotaFiscalImpostoContext = new ConsultaAgrupadaNotaFiscalImpostoDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(WLnfNotaFiscalImposto), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLnfNotaFiscalImposto), jExpression, false, true, false);
	        }

	        // entitySearch only gets content from a non-empty jExpression, so this test reduces to
	        // jExpression having text; otherwise the service is queried with null and an empty
	        // expression. ToList runs the query here rather than when the report enumerates.
	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaAgrupadaNotaFiscalImpostoContext.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaAgrupadaNotaFiscalImpostoContext.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(null, "").ToList();

	        return result;
		}
		
		private string url = "BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto/";
    }
}
