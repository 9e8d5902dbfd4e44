/*
 * Serves three record sets, LnfNotaFiscal, LnfNotaFiscalItem and LnfNotaFiscalItemConsolidado, to
 * Telerik reports from one domain service. Each public getter passes the report item and its
 * private loader to ReadAsCaller. Every loader asks GetFilterExpression for a query text built
 * from the report's filters and parameters, parses it into an entity search and runs the matching
 * service query. The service field is created by whichever loader runs first and is shared by the
 * rest. Only the LnfNotaFiscal loader reads DetailsForLoading, filling details on each loaded
 * record when it is set.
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
using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.NF.BV.Reports
{
    public class ConsultaCFOPNotaFiscalDataSource : object
    {
		public ConsultaCFOPNotaFiscalDomainService _consultaCFOPNotaFiscalContext;

		private String[] _detailsForLoading = null;
		/// <summary>
		/// Reports listed here have already had PreDefinedTranslatedJqueryExpression merged.
		/// Because this instance serves three loaders, the second and third loads of the same
		/// report find it present and skip the merge.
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
		        // Filters bound as "= Parameters.Name" are resolved here. The text after the first
		        // '.' is the parameter key, and the filter's value is overwritten with that
		        // parameter's current value before the filters are converted.
		        if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
		        {
		            string key = filter.Value.Split('.').GetValue(1).ToString();
		            object parameterValue = report.Parameters[key].Value;
		            // A non-string enumerable value is joined with commas, so the values 10 and 20
		            // give "10,20". Scalars and strings go through Convert.ToString.
		            filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
		        }
		    }
		
	        string preDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression")) ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The merged text replaces ")(" with " e ", turning "(x)(y)" into "(x e y)". The
                // parameter itself is overwritten when the report defines it, by the first loader
                // call on the report only, so the predefined part is appended once.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
		
		    // The final text is JqueryExpression, then PreDefinedQueryExpression, then the
		    // converted filters, because each later step prepends to the current text.
		    string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
		    
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
		    }
		    
		    if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
		    {
		        queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
		    }
		    
		    // Each replacement name directly followed by "{" is renamed to the entity type's name.
		    // With the empty arrays the loaders here pass, the text is returned unchanged.
		    if ((!queryExpression.IsNullOrEmpty()) && (replacements.Length > 0))
		    {
		    	foreach (string replacement in replacements)
		    	{
		    		queryExpression = queryExpression.Replace(replacement + "{", entityType.Name + "{");
		    	}
		    }
		
		    return queryExpression;
	    }

        public IEnumerable<LnfNotaFiscal> GetLnfNotaFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscal); }
        private IEnumerable<LnfNotaFiscal> GetLocalLnfNotaFiscal(Report report)
		{
	        IEnumerable<LnfNotaFiscal> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        // Whichever of the three loaders runs first builds the service from its report's
	        // headers; the others reuse that instance and its headers.
	        if (_consultaCFOPNotaFiscalContext == null) _consultaCFOPNotaFiscalContext = new ConsultaCFOPNotaFiscalDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(LnfNotaFiscal), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jExpression, false, false, false);
	        }

	        // Since entitySearch is only filled when jExpression is non-empty, an empty filter
	        // text falls through to the query with null and "".
	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalByEntitySearchNoAssociations(null, "").ToList();
			
			 // With DetailsForLoading set and non-empty, FillDetails is called on every loaded
			 // record with the service and the detail names. Because result is a list from ToList,
			 // those calls act on the same objects the report receives.
			 if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach (LnfNotaFiscal item in result)
				{
					item.FillDetails(_consultaCFOPNotaFiscalContext, null, null, DetailsForLoading);
				}
			}

	        return result;
		}
		
        /// <summary>
        /// The item loader follows the same filter and query steps as the LnfNotaFiscal loader but
        /// never reads DetailsForLoading.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItem); }
        private IEnumerable<LnfNotaFiscalItem> GetLocalLnfNotaFiscalItem(Report report)
		{
	        IEnumerable<LnfNotaFiscalItem> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        if (_consultaCFOPNotaFiscalContext == null) _consultaCFOPNotaFiscalContext = new ConsultaCFOPNotaFiscalDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItem), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jExpression, false, false, false);
	        }

	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").ToList();

	        return result;
		}
		
        /// <summary>
        /// LnfNotaFiscalItemConsolidado rows are loaded the same way, with no detail filling.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemConsolidado); }
        private IEnumerable<LnfNotaFiscalItemConsolidado> GetLocalLnfNotaFiscalItemConsolidado(Report report)
		{
	        IEnumerable<LnfNotaFiscalItemConsolidado> result = null;
	
	        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
		
	        if (_consultaCFOPNotaFiscalContext == null) _consultaCFOPNotaFiscalContext = new ConsultaCFOPNotaFiscalDomainService(headers) { IsSecure = true };
	        string entitySearch = String.Empty;
	        string jExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemConsolidado), new String[]{});

	        if (!jExpression.IsNullOrEmpty())
	        {
	        	entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemConsolidado), jExpression, false, false, false);
	        }

	        if (!entitySearch.IsNullOrEmpty() || !jExpression.IsNullOrEmpty())
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(entitySearch, jExpression).ToList();
	        else
	            result = _consultaCFOPNotaFiscalContext.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(null, "").ToList();

	        return result;
		}
		
		private string url = "BeltaroAdmNfConsultaCFOPNotaFiscal/";
    }
}
