/*
 * Supplies FinPagarAnalitico rows to a Telerik report by turning the report's filters and
 * expression parameters into a query for DashboardContaPagarDomainService. The public getter hands
 * its local method to BeltaroReportHelper.ReadAsCaller. That method builds a filter string with
 * GetFilterExpression, parses it with EntitySearch when it is not empty, and fetches the rows.
 * GetFilterExpression also rewrites the report's TranslatedJqueryExpression parameter at most once
 * per report. The domain service is created on first use and reused after that.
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
    /// Code behind class for the DashboardContaPagar report.
    /// </summary>
    public class DashboardContaPagarDataSource
    {
		/// <summary>
		/// Domain Service for some entity
		/// </summary>
		public Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.DashboardContaPagarDomainService _dashboardContaPagarContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports that have already received the predefined translated expression.
		/// HashSet.Add returns false for a repeat, which skips the merge. Entries are never
		/// removed.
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
				// A value such as "= Parameters.Empresa.Value" splits on '.' into "= Parameters",
				// "Empresa" and so on, so element 1 names the parameter. Values that do not start
				// with exactly "= Parameters" stay as they are.
				if (lf.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = lf.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// Multi-value parameters become a comma list, so {1, 2, 3} gives "1,2,3".
					// Strings are excluded because they are IEnumerable of char and would be split
					// into characters.
					lf.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}
            
			string predefinedTranslatedJqueryExpression;
            // A missing parameter counts as empty, which turns off the merge below.
            if (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression"))
            {
                predefinedTranslatedJqueryExpression = Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value);
            }
            else
            {
                predefinedTranslatedJqueryExpression = "";
            }
			// Add is evaluated last, so a report is recorded only when the merge actually happens.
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
				// The predefined translated expression is appended after any existing one, and
				// every ")(" boundary becomes " e ", so "(a)(b)" yields "(a e b)". This runs only
				// when the "TranslatedJqueryExpression" parameter exists, and only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (jsonResolver + predefinedTranslatedJqueryExpression).Replace(")(" , " e ");
			}
			// The converted filters come last. The predefined query expression is put in front of
			// them, then JqueryExpression in front of that: with J "A", P "B" and filters "C", the
			// result is "ABC".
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
            
            // Each "X{" becomes entityType.Name + "{". The caller here passes an empty array, so
            // this loop does not run.
            if (!filter.IsNullOrEmpty() && replacements.Length > 0)
            {
				foreach (string replacement in replacements)
				{	                
					filter = filter.Replace(replacement + '{', entityType.Name + '{');
				}
			}            
			return filter;
		}
    
		public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico> GetFinPagarAnalitico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinPagarAnalitico); }
		/// <summary>
		/// Selects data based on the filter set in the report parameters
		/// </summary>
		/// <returns>Data for report</returns>
		private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico> GetLocalFinPagarAnalitico(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico> ret = null;
			// Headers are read on every call but are used only when the service is first built.
			Dictionary<String, String> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_dashboardContaPagarContext == null)
				_dashboardContaPagarContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.DashboardContaPagarDomainService(additionalHeaders) { IsSecure = true };
			
			String searchExpression = string.Empty;
			String jqueryExpressionTranslated = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico), new String[0]);
			
			if (!jqueryExpressionTranslated.IsNullOrEmpty())
			{
				searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico), jqueryExpressionTranslated, false, false, false);
			}
			
			// searchExpression is set only for a non-empty filter, so this branch runs exactly
			// when GetFilterExpression returned text. Otherwise the service gets a null search and
			// an empty expression.
			if (!(searchExpression.IsNullOrEmpty() && jqueryExpressionTranslated.IsNullOrEmpty()))
			{
				// ToList runs the query here, so materialized rows are returned.
				ret = _dashboardContaPagarContext.GetFinPagarAnaliticoByEntitySearchNoAssociations(searchExpression, jqueryExpressionTranslated).ToList();
			}
			else
			{
				ret = _dashboardContaPagarContext.GetFinPagarAnaliticoByEntitySearchNoAssociations(null, String.Empty).ToList();
			}
			return ret;			
		}
		private string url = "BeltaroAdmFinConsultaDashboardContaPagar/";
    }	
}
