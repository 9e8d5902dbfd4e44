/*
 * Feeds a Telerik report with EstoqueNaData rows. GetEstoqueNaData passes its report item to
 * BeltaroReportHelper.ReadAsCaller together with GetLocalEstoqueNaData, which receives the
 * processing Report. That method builds a search expression with GetFilterExpression and queries a
 * ConsultaEstoqueDataDomainService created on first use. DetailsForLoading can be set, but no
 * method here reads it to load details.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Beltaro.Tools;
    using System.Web;

    public class ConsultaEstoqueDataDataSource
    {
		private string url = "BeltaroOplEstoqueConsultaConsultaEstoqueData/";
		/// <summary>
		/// Created once from the first report's headers and kept afterwards. A service assigned to
		/// this public field beforehand is used instead.
		/// </summary>
		public ConsultaEstoqueDataDomainService _consultaEstoqueDataContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Guards TranslatedJqueryExpression so that a report processed again by this instance does
		/// not get the predefined text appended a second time.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		
		/// <summary>
		/// Sequência de details que serão carregados.
		/// Ex.: DetailsForLoading = new[]{"Detail1.Detail2", "Detail3.Detail4", "Detail1.Detail5"}
		/// Detail1 e Detail2 serão carregados. Detail3 e Detail4 serão carregados. E Detail1 e Detail5 também serão carregados
		/// </summary>
		public string[] DetailsForLoading
		{
			get
			{
                return _detailsForLoading;
			}
			set
			{
                _detailsForLoading = value;
			}
		}
		
		/// <summary>
		/// Resolves parameter-bound filters, converts them for entityType, and then prefixes
		/// PreDefinedQueryExpression and JqueryExpression in that order, so JqueryExpression ends
		/// up first.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
			var filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            string extraTranslatedExpression;
            foreach(var filter in filters)
            {
                if(filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var reportParameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[reportParameterName].Value;
                    // A list parameter such as {10, 20} becomes "10,20". A string or scalar is
                    // converted with Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            extraTranslatedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!extraTranslatedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpressionFinal = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent groups are merged, so "(X)(Y)" becomes "(X e Y)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpressionFinal + extraTranslatedExpression).Replace(")(", " e ");
            }
			var filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
			
			if(report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}

	    	// This parameter is read without a ContainsKey check, so the report is expected to
	    	// define it.
	    	if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}
			
			if(!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach(var replacement in replacements)
				{
					filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
				}
			}
			
			return filterExpression;
		}
		public IEnumerable<EstoqueNaData> GetEstoqueNaData(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalEstoqueNaData); }
		private IEnumerable<EstoqueNaData> GetLocalEstoqueNaData(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<EstoqueNaData> qryEstoqueNaData = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // The service is built only on the first call. Tenant data from later reports is
            // ignored here.
            if(this._consultaEstoqueDataContext == null)
                this._consultaEstoqueDataContext = new ConsultaEstoqueDataDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(EstoqueNaData), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(EstoqueNaData), filterExpression,false,false,false);
			}
			
			// When no filter exists, the query is sent with null and an empty string. ToList runs
			// it immediately.
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryEstoqueNaData = this._consultaEstoqueDataContext.GetEstoqueNaDataByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryEstoqueNaData = this._consultaEstoqueDataContext.GetEstoqueNaDataByEntitySearchNoAssociations(null, "").ToList();


			return qryEstoqueNaData;
		}
    }
}
