/*
 * Loads FinReceberAnalitico rows for a Telerik report from DashboardDomainService, deriving the
 * query from the report's filters and expression parameters. The public getter passes the local
 * loader to BeltaroReportHelper.ReadAsCaller. The loader calls GetFilterExpression, converts a
 * non-empty result with EntitySearch and queries the service. GetFilterExpression also merges the
 * predefined translated expression into TranslatedJqueryExpression, and records each report in a
 * set so this happens once. The domain service is built lazily and then kept.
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
    /// Code behind class for the Dashboard report.
    /// </summary>
    public class DashboardDataSource
    {
		/// <summary>
		/// Domain Service for some entity
		/// </summary>
		public Beltaro.Adm.Fin.Consulta.BV.Dashboard.DashboardDomainService _dashboardContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports whose TranslatedJqueryExpression has already been merged. Add returns false for
		/// a known report, which prevents a second merge. Entries are never removed.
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
				// For "= Parameters.Empresa.Value", the split on '.' yields "Empresa" at index 1,
				// which is used as the parameter name. Other values are left untouched.
				if (lf.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = lf.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// An array {1, 2, 3} is written as "1,2,3". A string is also IEnumerable, so
					// it is excluded to keep it whole.
					lf.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}
            
			string predefinedTranslatedJqueryExpression;
            // Without this parameter, the merge below cannot run.
            if (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression"))
            {
                predefinedTranslatedJqueryExpression = Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value);
            }
            else
            {
                predefinedTranslatedJqueryExpression = "";
            }
			// The set is tested last, so a report is added only when the merge is performed.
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
				// The existing translated expression is followed by the predefined one, joining
				// adjacent groups with " e ", as "(a)(b)" to "(a e b)". This runs only when
				// TranslatedJqueryExpression is defined, and only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (jsonResolver + predefinedTranslatedJqueryExpression).Replace(")(" , " e ");
			}
			// Expressions are prepended in turn: PreDefinedQueryExpression, then JqueryExpression.
			// J "A", P "B" and converted filters "C" give "ABC".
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
            
            // Each "X{" would become entityType.Name + "{". The only call passes no replacements,
            // so this does nothing here.
            if (!filter.IsNullOrEmpty() && replacements.Length > 0)
            {
				foreach (string replacement in replacements)
				{	                
					filter = filter.Replace(replacement + '{', entityType.Name + '{');
				}
			}            
			return filter;
		}
    
		public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico> GetFinReceberAnalitico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinReceberAnalitico); }
		/// <summary>
		/// Selects data based on the filter set in the report parameters
		/// </summary>
		/// <returns>Data for report</returns>
		private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico> GetLocalFinReceberAnalitico(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico> ret = null;
			// Headers matter only for the first call, when the service is constructed.
			Dictionary<String, String> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_dashboardContext == null)
				_dashboardContext = new Beltaro.Adm.Fin.Consulta.BV.Dashboard.DashboardDomainService(additionalHeaders) { IsSecure = true };
			
			String searchExpression = string.Empty;
			String jqueryExpressionTranslated = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico), new String[0]);
			
			if (!jqueryExpressionTranslated.IsNullOrEmpty())
			{
				searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico), jqueryExpressionTranslated, false, false, false);
			}
			
			// searchExpression is filled only from a non-empty filter, so this tests whether
			// GetFilterExpression produced text. If it did not, the query uses a null search and
			// an empty expression.
			if (!(searchExpression.IsNullOrEmpty() && jqueryExpressionTranslated.IsNullOrEmpty()))
			{
				// ToList executes the query before the rows are returned.
				ret = _dashboardContext.GetFinReceberAnaliticoByEntitySearchNoAssociations(searchExpression, jqueryExpressionTranslated).ToList();
			}
			else
			{
				ret = _dashboardContext.GetFinReceberAnaliticoByEntitySearchNoAssociations(null, String.Empty).ToList();
			}
			return ret;			
		}
		private string url = "BeltaroAdmFinConsultaDashboard/";
    }	
}
