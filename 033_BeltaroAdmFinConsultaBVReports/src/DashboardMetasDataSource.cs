/*
 * Returns WFinMetas rows to a Telerik report, using the report's filters and expression parameters
 * to query DashboardMetasDomainService. The public getter passes the local loader to
 * BeltaroReportHelper.ReadAsCaller. The loader builds the filter with GetFilterExpression, parses
 * a non-empty filter with EntitySearch and queries the service. GetFilterExpression also rewrites
 * TranslatedJqueryExpression, with a set on the instance limiting this to once per report. The
 * domain service is created once and reused on later loads.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{    
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
	using Telerik.Reporting.Processing;
    using System.Collections;
    using Newtonsoft.Json;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Linq;
    
    /// <summary>
    /// Code behind class for the DashboardMetas report.
    /// </summary>
    public class DashboardMetasDataSource
    {
		/// <summary>
		/// Domain Service for some entity
		/// </summary>
		public Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService _dashboardMetasContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports already given the merged translated expression. A repeated Add returns false, so
		/// the merge is skipped. No entry is ever removed.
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
		/// <summary>
		/// Convert filter to jquery
		/// </summary>
		/// <param name="report">report definition</param>		
		/// <param name="entityType">type of the entity</param>
		/// <param name="replacements">replacements for expression</param>
		/// <returns>filter as string</returns>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
			foreach (Filter lf in reportFilters)
			{
				// Index 1 of the split on '.' is the parameter name, e.g. "Empresa" from "=
				// Parameters.Empresa.Value". Values without the exact "= Parameters" head are left
				// unchanged.
				if (lf.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = lf.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// A multi-value parameter such as {1, 2, 3} turns into "1,2,3". Strings are
					// excluded because they are IEnumerable of char.
					lf.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}
            
			string predefinedTranslatedJqueryExpression;
            // A missing parameter yields an empty string, so nothing is merged.
            if (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression"))
            {
                predefinedTranslatedJqueryExpression = Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value);
            }
            else
            {
                predefinedTranslatedJqueryExpression = "";
            }
			// Add comes after the other tests, so only reports that are actually merged get
			// recorded.
			if(!predefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				String jsonResolver;
				if(report.Parameters.ContainsKey("TranslatedJqueryExpression"))
				{
					jsonResolver = Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value);
				}
				else
				{
					jsonResolver = "";
				}				
				// Appends the predefined translated expression and merges groups with " e ", as
				// "(a)(b)" to "(a e b)". This writes only when the TranslatedJqueryExpression
				// parameter is defined, and only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (jsonResolver + predefinedTranslatedJqueryExpression).Replace(")(" , " e ");
			}
			// The converted filters are prefixed first by PreDefinedQueryExpression, then by
			// JqueryExpression. J "A", P "B" and filters "C" give "ABC".
			string filter = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression"))
            {
                if (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
                {
                    filter = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filter;
                }
            }
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {				
                filter = report.Parameters["JqueryExpression"].Value.ToString() + filter;
            }
            
            // Each "X{" would be renamed to entityType.Name + "{". The caller supplies no
            // replacements, so this loop is skipped.
            if (!filter.IsNullOrEmpty() && replacements.Length > 0)
            {
				foreach (string replacement in replacements)
				{	                
					filter = filter.Replace(replacement + '{', entityType.Name + '{');
				}
			}            
			return filter;
		}
    
		public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas> GetWFinMetas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWFinMetas); }
		/// <summary>
		/// Selects data based on the filter set in the report parameters
		/// </summary>
		/// <returns>Data for report</returns>
		private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas> GetLocalWFinMetas(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas> ret = null;
			// Headers take effect only when the cached service is first created.
			Dictionary<String, String> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_dashboardMetasContext == null)
				_dashboardMetasContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService(additionalHeaders) { IsSecure = true };
			
			String searchExpression = string.Empty;
			String jqueryExpressionTranslated = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas), new String[0]);
			
			if (!jqueryExpressionTranslated.IsNullOrEmpty())
			{
				searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas), jqueryExpressionTranslated, false, false, false);
			}
			
			// searchExpression is set only when the filter has text, so this follows the filter.
			// An empty filter leads to a query with a null search and an empty expression.
			if (!(searchExpression.IsNullOrEmpty() && jqueryExpressionTranslated.IsNullOrEmpty()))
			{
				// ToList runs the query before the rows are returned.
				ret = _dashboardMetasContext.GetWFinMetasByEntitySearchNoAssociations(searchExpression, jqueryExpressionTranslated).ToList();
			}
			else
			{
				ret = _dashboardMetasContext.GetWFinMetasByEntitySearchNoAssociations(null, String.Empty).ToList();
			}
			return ret;			
		}
		private string url = "BeltaroAdmFinConsultaDashboardMetas/";
    }	
}
