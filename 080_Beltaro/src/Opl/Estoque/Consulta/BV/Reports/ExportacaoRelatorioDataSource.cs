/*
 * Supplies Telerik report data sources with Filtros and MovimentoItemPorPeriodoPreview records
 * read through ExportacaoRelatorioDomainService. Each public method passes its local loader to
 * BeltaroReportHelper.ReadAsCaller. The loader turns the report's filters and expression
 * parameters into one filter string, parses it into an entity search and queries the service. One
 * service instance is built on first use and shared by both loaders. Filtros records can also get
 * the details listed in DetailsForLoading.
 */
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio;
using System;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
	public class ExportacaoRelatorioDataSource
    {
        /// <summary>
        /// Built by the first loader that finds it null, with IsSecure set, and kept for all later
        /// calls; an instance assigned from outside beforehand is used unchanged.
        /// </summary>
        public ExportacaoRelatorioDomainService _exportacaoRelatorioContext;
        string url = "BeltaroOplEstoqueConsultaExportacaoRelatorio/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks report instances whose translated expression has already absorbed the predefined
        /// text, so the append happens once even though each loader rebuilds the filter for the
        /// same report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Detail names handed to FillDetails for every Filtros record; null or an empty array
        /// means no details are loaded. The preview loader does not read it.
        /// </summary>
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
        /// Order of work: parameter references in filters are resolved, the translated expressions
        /// are merged, filters are converted, then the predefined and Jquery expressions are put in
        /// front.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);

            //funcao criada para validar se os filtros vindos como expressao contem valores parametrizados no corpo do filtro, ou seja, "item.item_id = Parameters.ItemInicial e item.item_id <= Parameters.ItemFinal"

            foreach (Telerik.Reporting.Filter filter in reportFilters)
            {

                // For "= Parameters.ItemFinal.Value" the first piece is "= Parameters" and the
                // second "ItemFinal", whose parameter value then replaces the filter value. Any
                // other form keeps its value.
                if ( filter.Value.Split('.').GetValue(0).ToString() == "= Parameters" ) 
                {
                    var paramName = filter.Value.Split('.').GetValue(1).ToString();
                    // This throws if the named parameter is missing; a null value gives empty text, a
                    // multi-value one its values joined with ",". The change is made on the filter
                    // itself, so the substituted value is what gets converted into the expression below.
                    object parameterValue = report.Parameters[paramName].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);                    
                }             
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            
            // The set is only touched when both earlier checks pass, so a report lacking
            // predefined text or a target parameter is never marked; once marked, Add returns
            // false on later calls.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Concatenates the two translated expressions and joins adjacent groups with " e
                // ", so "(a)(b)" becomes "(a e b)". This runs only when the report defines the
                // TranslatedJqueryExpression parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string returnFilterExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") &&
                !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                returnFilterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + returnFilterExpression;
            }

            // Going in front of the predefined prefix gives Jquery, predefined, converted in that
            // order: "J", "P" and "C" yield "JPC". There is no ContainsKey guard here, so the
            // report has to define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                returnFilterExpression = report.Parameters["JqueryExpression"].Value.ToString() + returnFilterExpression;
            }

            // Each "name{" becomes the entity type name plus "{", e.g. "Mov{" to "Filtros{". Both
            // loaders here pass no replacements, so this step is skipped for them.
            if (!returnFilterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var str in replacements)
                {
                    returnFilterExpression = returnFilterExpression.Replace(str + "{", entityType.Name + "{");
                }
            }
            return returnFilterExpression;
        }
        
		/// <summary>
		/// Method the report binds to; ReadAsCaller receives GetLocalFiltros as the callback that
		/// does the work.
		/// </summary>
		public IEnumerable<Filtros> GetFiltros(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltros); }
		private IEnumerable<Filtros> GetLocalFiltros(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Filtros> returnResult=null;
			var requestHeader = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Only the first report processed supplies the headers for the service; later reports
			// reuse it.
			if(this._exportacaoRelatorioContext==null)this._exportacaoRelatorioContext=new ExportacaoRelatorioDomainService(requestHeader){IsSecure=true};
			string entitySearch = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(Filtros), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Filtros), filterExpression, false);
            }
            // The search is filled only from a non-empty filter, so this branch depends on the
            // filter; without one the service gets a null search and an empty expression.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
            	returnResult = _exportacaoRelatorioContext.GetFiltrosByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
            	returnResult = _exportacaoRelatorioContext.GetFiltrosByEntitySearchNoAssociations(null, "").ToList();
        	
            // Because ToList already ran, the objects filled here are the same ones handed back.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var entity in returnResult)
                {
                    entity.FillDetails(this._exportacaoRelatorioContext, null, null, DetailsForLoading);
                }
            }
            return returnResult;
		}
 		public IEnumerable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreview(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMovimentoItemPorPeriodoPreview); }
 		/// <summary>
 		/// Mirrors GetLocalFiltros for MovimentoItemPorPeriodoPreview but loads no details.
 		/// </summary>
 		private IEnumerable<MovimentoItemPorPeriodoPreview> GetLocalMovimentoItemPorPeriodoPreview(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<MovimentoItemPorPeriodoPreview> returnResult=null;
			var requestHeader = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if(this._exportacaoRelatorioContext==null)this._exportacaoRelatorioContext=new ExportacaoRelatorioDomainService(requestHeader){IsSecure=true};
			string entitySearch = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(MovimentoItemPorPeriodoPreview), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview), filterExpression, false);
            }
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
            	returnResult = _exportacaoRelatorioContext.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
            	returnResult = _exportacaoRelatorioContext.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(null, "").ToList();
        	return returnResult;
		}

    }
}
