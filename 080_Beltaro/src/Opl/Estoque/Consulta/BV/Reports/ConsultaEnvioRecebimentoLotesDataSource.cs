/*
 * Feeds Telerik reports with StkSaldoLoteExterno and StkSaldoLoteItemExterno lists. It turns the
 * report's filters and parameters into a search expression and runs that expression through a
 * ConsultaEnvioRecebimentoLotesDomainService. Each public Get method passes its report item to
 * BeltaroReportHelper.ReadAsCaller along with a private GetLocal method that receives the
 * processing Report. Both GetLocal methods share one lazily built domain service and call
 * GetFilterExpression. Only the StkSaldoLoteExterno path loads the related details named in
 * DetailsForLoading.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Beltaro.Tools;
    using System.Web;

    public class ConsultaEnvioRecebimentoLotesDataSource
    {
		private string url = "BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotes/";
		/// <summary>
		/// Built from the first report's headers by whichever GetLocal method runs first, then
		/// reused by both. Because the field is public, a service assigned before the first call is
		/// kept and never replaced.
		/// </summary>
		public ConsultaEnvioRecebimentoLotesDomainService _consultaEnvioRecebimentoLotesContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports whose TranslatedJqueryExpression has already received the predefined
		/// text. HashSet.Add returns false for a report already present, so repeat calls for the
		/// same report do not append the text twice.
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
		/// Builds the search text as JqueryExpression + PreDefinedQueryExpression + the filters
		/// converted for entityType. As a side effect it rewrites the report's
		/// TranslatedJqueryExpression parameter.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
			var filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            string extraTranslatedExpression;
            foreach(var filter in filters)
            {
                // A filter value such as "= Parameters.Codigo" is bound to a report parameter. The
                // text after the first dot names that parameter, and its current value replaces
                // the filter value.
                if(filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var reportParameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[reportParameterName].Value;
                    // Multi-value parameters are joined with commas, so {3, 7} becomes "3,7". A
                    // string is excluded from this branch so it stays whole and is not split into
                    // characters.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            extraTranslatedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The text is appended only when it is non-empty, the report defines
            // TranslatedJqueryExpression, and this report is new to the set. For example, "(A)"
            // plus "(B)" gives "(A)(B)", which the replace turns into "(A e B)".
            if (!extraTranslatedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpressionFinal = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpressionFinal + extraTranslatedExpression).Replace(")(", " e ");
            }
			var filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
			
			if(report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}

	    	if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}
			
			// Each given prefix before "{" is renamed to the entity type's name. Callers in this
			// class pass an empty array, so the expression comes back unchanged.
			if(!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach(var replacement in replacements)
				{
					filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
				}
			}
			
			return filterExpression;
		}
		public IEnumerable<StkSaldoLoteExterno> GetStkSaldoLoteExterno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoLoteExterno); }
		private IEnumerable<StkSaldoLoteExterno> GetLocalStkSaldoLoteExterno(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkSaldoLoteExterno> qryStkSaldoLoteExterno = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Tenant headers are read on every call, but they are used only when the service does
            // not exist yet.
            if(this._consultaEnvioRecebimentoLotesContext == null)
                this._consultaEnvioRecebimentoLotesContext = new ConsultaEnvioRecebimentoLotesDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(StkSaldoLoteExterno), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoLoteExterno), filterExpression,false,false,false);
			}
			
			// With no filter at all, the service is called with null and an empty string. ToList
			// runs the query here, so the detail loop and the report work on the same materialized
			// list.
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryStkSaldoLoteExterno = this._consultaEnvioRecebimentoLotesContext.GetStkSaldoLoteExternoByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryStkSaldoLoteExterno = this._consultaEnvioRecebimentoLotesContext.GetStkSaldoLoteExternoByEntitySearchNoAssociations(null, "").ToList();
			
			if(DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach(var entidade in qryStkSaldoLoteExterno)
				{
					entidade.FillDetails(this._consultaEnvioRecebimentoLotesContext, null, null, DetailsForLoading, 0);
				}
			}

			return qryStkSaldoLoteExterno;
		}
		public IEnumerable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExterno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoLoteItemExterno); }
		/// <summary>
		/// Runs the same search for StkSaldoLoteItemExterno but never loads DetailsForLoading.
		/// </summary>
		private IEnumerable<StkSaldoLoteItemExterno> GetLocalStkSaldoLoteItemExterno(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkSaldoLoteItemExterno> qryStkSaldoLoteItemExterno = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if(this._consultaEnvioRecebimentoLotesContext == null)
                this._consultaEnvioRecebimentoLotesContext = new ConsultaEnvioRecebimentoLotesDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(StkSaldoLoteItemExterno), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoLoteItemExterno), filterExpression,false,false,false);
			}
			
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryStkSaldoLoteItemExterno = this._consultaEnvioRecebimentoLotesContext.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryStkSaldoLoteItemExterno = this._consultaEnvioRecebimentoLotesContext.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(null, "").ToList();


			return qryStkSaldoLoteItemExterno;
		}
    }
}
