/*
 * Supplies Telerik Reporting with LjvIdPafEcf rows fetched through a PafEcfDomainService. The
 * public getter hands the local loader to BeltaroReportHelper.ReadAsCaller. The loader builds a
 * filter string with GetFilterExpression, turns it into an entity search and queries the service.
 * The service and the set of already-translated reports are kept on the instance, so both persist
 * across calls on the same object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.Operacional.Loja.Apoio.BV.PafEcf;
using Telerik.Reporting.Processing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Net.Http;
using Telerik.Reporting;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	/// <summary>
	/// PafEcfDataSource.
	/// </summary>
	public class PafEcfDataSource
	{
		/// <summary>
		/// _pafEcfContext.
		/// </summary>
		public PafEcfDomainService _pafEcfContext;
		/// <summary>
		/// DetailsForLoading
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Reports whose TranslatedJqueryExpression already has the predefined translation
        /// appended. HashSet.Add returns false for a report already in the set, which stops a
        /// second append when that report is filtered again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// DetailsForLoading
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set
            {
                _detailsForLoading = value;
            }
        }

        private string url = "BeltaroOperacionalLojaApoioPafEcf/";

        /// <summary>
        /// GetFilterExpression
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter filter in filters)
            {
                // Only filters whose value begins with the segment "= Parameters" are bound to a
                // report parameter. For example, "= Parameters.Loja" reads the parameter Loja.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string par = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[par].Value;
                    // A multi-value parameter such as {1, 2} becomes "1,2". The string test comes
                    // first because a string is itself IEnumerable and would otherwise be split
                    // into characters.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string PreDefinedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value):"";
            // Add comes last in the condition, so a report is recorded only when a predefined
            // expression is present and TranslatedJqueryExpression exists.
            if(!PreDefinedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string actualJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent groups are merged. For example, "(A)" plus "(B)" gives "(A)(B)", which
                // becomes "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (actualJqueryExpression + PreDefinedJqueryExpression).Replace(")(", " e ");
            }

            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // Each prepend puts its text in front of what is already there, so the result reads
            // JqueryExpression, then PreDefinedQueryExpression, then the converted filters.
            // JqueryExpression is read without a ContainsKey check, so the report must define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {

                foreach (string replacement in replacements)
                {

                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }
   
        public IEnumerable<LjvIdPafEcf> GetLjvIdPafEcf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvIdPafEcf); }
		/// <summary>
		/// Ljv Id Paf Ecf local source.
		/// </summary>
        private IEnumerable<LjvIdPafEcf> GetLocalLjvIdPafEcf(Telerik.Reporting.Processing.Report report)	
		{
			IEnumerable<LjvIdPafEcf> ljvIdPafEcfs = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service is created on the first call, using that report's headers. Later calls
            // reuse it even if their headers differ.
            if (_pafEcfContext == null) _pafEcfContext = new PafEcfDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            string jquerySearch = GetFilterExpression(report, typeof(LjvIdPafEcf), new string[0]);
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jquerySearch);
            }

            // entitySearch can be non-empty only when jquerySearch is non-empty. The else branch
            // therefore runs only when there is no filter text, and it passes null instead of an
            // empty entity search.
            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
				ljvIdPafEcfs = _pafEcfContext.GetLjvIdPafEcfByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
			else
				ljvIdPafEcfs = _pafEcfContext.GetLjvIdPafEcfByEntitySearchNoAssociations(null, string.Empty).ToList();

            // ToList above has already run the query, so the report receives a materialized list.
            return ljvIdPafEcfs;
        }

    }
}
