/*
 * Feeds Telerik reports with three related lists: StkRomaneio, StkRomaneioItem and
 * StkRomaneioReferenciado. Each public Get method passes its report item to
 * BeltaroReportHelper.ReadAsCaller with a private GetLocal method that takes the processing
 * Report. Every GetLocal method builds its filter through GetFilterExpression and queries one
 * shared ConsultaEstoquePoderTerceiroDomainService, created by whichever method runs first.
 * GetFilterExpression also appends predefined translated text to the report's
 * TranslatedJqueryExpression once per report instance. Only GetLocalStkRomaneio loads the related
 * details named in DetailsForLoading.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Beltaro.Tools;
    using System.Web;

    public class ConsultaEstoquePoderTerceiroDataSource
    {
		private string url = "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/";
		/// <summary>
		/// Shared by all three GetLocal methods. It is built from the headers of the first report
		/// processed, unless code has already assigned this public field, in which case that
		/// service is kept.
		/// </summary>
		public ConsultaEstoquePoderTerceiroDomainService _consultaEstoquePoderTerceiroContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Tracks the reports already given the predefined translated text. Add returns true only
		/// the first time, so calls for several entity lists on one report append the text once.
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
		/// Produces the final search text by resolving filter parameters and converting the filters
		/// for entityType. It then prepends PreDefinedQueryExpression and, outermost,
		/// JqueryExpression, giving JqueryExpression + PreDefinedQueryExpression + converted
		/// filters.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
			var filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            string extraTranslatedExpression;
            foreach(var filter in filters)
            {
                // Filters bound with "= Parameters.Name" take the named report parameter's current
                // value before conversion. Other filters keep their literal value.
                if(filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var reportParameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[reportParameterName].Value;
                    // Lists are joined with commas, so {1, 2, 5} becomes "1,2,5". A string is kept
                    // whole instead of being enumerated as characters.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            extraTranslatedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Three conditions must all hold: non-empty predefined text, a
            // TranslatedJqueryExpression parameter, and a report not yet in the set. Then "(A)" +
            // "(B)" becomes "(A)(B)" and is rewritten to "(A e B)".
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

	    	// Read without a ContainsKey check, unlike PreDefinedQueryExpression, so the report
	    	// must define this parameter.
	    	if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}
			
			// Replaces each given prefix before "{" with the entity type's name. All callers here
			// pass an empty array, so nothing is renamed.
			if(!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach(var replacement in replacements)
				{
					filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
				}
			}
			
			return filterExpression;
		}
		public IEnumerable<StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		/// <summary>
		/// Queries StkRomaneio with the report's filters and then fills the related details listed
		/// in DetailsForLoading on each result.
		/// </summary>
		private IEnumerable<StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneio> qryStkRomaneio = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Tenant headers are read on every call, but they take effect only when the service is
            // created.
            if(this._consultaEstoquePoderTerceiroContext == null)
                this._consultaEstoquePoderTerceiroContext = new ConsultaEstoquePoderTerceiroDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(StkRomaneio), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), filterExpression,false,false,false);
			}
			
			// If the filter is empty, the service receives null and an empty string. Otherwise it
			// receives both the parsed and the original expression, and ToList materializes the
			// rows at once.
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryStkRomaneio = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryStkRomaneio = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioByEntitySearchNoAssociations(null, "").ToList();
			
			// Details are filled only when DetailsForLoading has at least one path. Each entity
			// receives the shared context and the full path array.
			if(DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach(var entidade in qryStkRomaneio)
				{
					entidade.FillDetails(this._consultaEstoquePoderTerceiroContext, null, null, DetailsForLoading, 0);
				}
			}

			return qryStkRomaneio;
		}
		public IEnumerable<StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		/// <summary>
		/// Runs the same query for StkRomaneioItem. Its results are returned without loading
		/// DetailsForLoading.
		/// </summary>
		private IEnumerable<StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItem> qryStkRomaneioItem = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if(this._consultaEstoquePoderTerceiroContext == null)
                this._consultaEstoquePoderTerceiroContext = new ConsultaEstoquePoderTerceiroDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(StkRomaneioItem), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), filterExpression,false,false,false);
			}
			
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryStkRomaneioItem = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioItemByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryStkRomaneioItem = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();


			return qryStkRomaneioItem;
		}
		public IEnumerable<StkRomaneioReferenciado> GetStkRomaneioReferenciado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioReferenciado); }
		/// <summary>
		/// Runs the same query for StkRomaneioReferenciado, also without loading details.
		/// </summary>
		private IEnumerable<StkRomaneioReferenciado> GetLocalStkRomaneioReferenciado(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioReferenciado> qryStkRomaneioReferenciado = null;
			var tenantData = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if(this._consultaEstoquePoderTerceiroContext == null)
                this._consultaEstoquePoderTerceiroContext = new ConsultaEstoquePoderTerceiroDomainService(tenantData) { IsSecure = true };
			
			string qryJExpression = string.Empty;
			var filterExpression = GetFilterExpression(report, typeof(StkRomaneioReferenciado), new string[]{});
			if(!filterExpression.IsNullOrEmpty())
			{
				qryJExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), filterExpression,false,false,false);
			}
			
			if(!qryJExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
				qryStkRomaneioReferenciado = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(qryJExpression, filterExpression).ToList();
			else
				qryStkRomaneioReferenciado = this._consultaEstoquePoderTerceiroContext.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(null, "").ToList();


			return qryStkRomaneioReferenciado;
		}
    }
}
