/*
 * Produces TbcFilial rows for a Telerik report by building a filter from the report's filters and
 * expression parameters and querying DashboardFinanceiroDomainService. The public getter delegates
 * to BeltaroReportHelper.ReadAsCaller with the local loader, which takes a processing Report. The
 * loader gets the filter from GetFilterExpression, turns a non-empty one into an EntitySearch
 * expression and runs the query. GetFilterExpression updates TranslatedJqueryExpression once per
 * report, using a set on the instance. The domain service is constructed on the first load and
 * then reused.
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
    /// Code behind class for the DashboardFinanceiro report.
    /// </summary>
    public class DashboardFinanceiroDataSource
    {
		/// <summary>
		/// Domain Service for some entity
		/// </summary>
		public Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.DashboardFinanceiroDomainService _dashboardFinanceiroContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports already merged with the predefined translated expression. A repeated Add returns
		/// false and the merge is skipped. The set is never cleared.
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
				// "= Parameters.Empresa.Value" splits on '.' so that index 1, "Empresa", is the
				// parameter name. Any other value is left as written.
				if (lf.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = lf.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// Collections join with commas, so {1, 2, 3} becomes "1,2,3". Strings are
					// IEnumerable too and are excluded so they stay whole.
					lf.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}
            
			string predefinedTranslatedJqueryExpression;
            // An absent parameter is treated as empty, and nothing is merged.
            if (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression"))
            {
                predefinedTranslatedJqueryExpression = Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value);
            }
            else
            {
                predefinedTranslatedJqueryExpression = "";
            }
			// Placing Add last means a report is recorded only when it is actually merged.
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
				// Concatenation puts the predefined translated expression last and turns each ")("
				// into " e ", e.g. "(x)(y)" becomes "(x e y)". It is assigned only when the
				// TranslatedJqueryExpression parameter exists, and only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (jsonResolver + predefinedTranslatedJqueryExpression).Replace(")(" , " e ");
			}
			// After conversion, PreDefinedQueryExpression and then JqueryExpression are each
			// prefixed. With J "A", P "B" and filters "C", the filter is "ABC".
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
            
            // Replacements rename "X{" to entityType.Name + "{". The caller passes an empty array,
            // so nothing changes.
            if (!filter.IsNullOrEmpty() && replacements.Length > 0)
            {
				foreach (string replacement in replacements)
				{	                
					filter = filter.Replace(replacement + '{', entityType.Name + '{');
				}
			}            
			return filter;
		}
    
		public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
		/// <summary>
		/// Selects data based on the filter set in the report parameters
		/// </summary>
		/// <returns>Data for report</returns>
		private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial> GetLocalTbcFilial(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial> ret = null;
			// The headers are applied only when the service is created, on the first call.
			Dictionary<String, String> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_dashboardFinanceiroContext == null)
				_dashboardFinanceiroContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.DashboardFinanceiroDomainService(additionalHeaders) { IsSecure = true };
			
			String searchExpression = string.Empty;
			String jqueryExpressionTranslated = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial), new String[0]);
			
			if (!jqueryExpressionTranslated.IsNullOrEmpty())
			{
				searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial), jqueryExpressionTranslated, false, false, false);
			}
			
			// A non-empty filter always produces a parse attempt, so this branch follows the
			// filter result. With no filter, the service is queried with a null search and an
			// empty expression.
			if (!(searchExpression.IsNullOrEmpty() && jqueryExpressionTranslated.IsNullOrEmpty()))
			{
				// ToList forces the query to run here.
				ret = _dashboardFinanceiroContext.GetTbcFilialByEntitySearchNoAssociations(searchExpression, jqueryExpressionTranslated).ToList();
			}
			else
			{
				ret = _dashboardFinanceiroContext.GetTbcFilialByEntitySearchNoAssociations(null, String.Empty).ToList();
			}
			return ret;			
		}
		private string url = "BeltaroAdmFinConsultaDashboardFinanceiro/";
    }	
}
