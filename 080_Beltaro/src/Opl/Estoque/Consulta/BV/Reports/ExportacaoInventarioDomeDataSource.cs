/*
 * Supplies Telerik report data sources with StkInventarioDome and StkInventarioDomeItem records
 * read through ExportacaoInventarioDomeDomainService. Each public method hands a local loader to
 * BeltaroReportHelper.ReadAsCaller; the loader builds one filter string with GetFilterExpression,
 * parses it into an entity search and queries the service. The service is created on first use and
 * then shared by both loaders. Header records can also load the details named in
 * DetailsForLoading.
 */
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome;
using System;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
	public class ExportacaoInventarioDomeDataSource
    {
        /// <summary>
        /// Created by whichever loader runs first, with IsSecure set, and kept for later calls; an
        /// instance assigned from outside before then is used as is.
        /// </summary>
        public ExportacaoInventarioDomeDomainService _exportacaoInventarioDomeContext;
        string url = "BeltaroOplEstoqueConsultaExportacaoInventarioDome/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Report instances already merged with the predefined translated text; both loaders call
        /// GetFilterExpression on the same report, and this keeps the text from being appended
        /// twice.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Detail names passed to FillDetails for each StkInventarioDome record; null or empty
        /// loads no details. The item loader ignores it.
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

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);

            //funcao criada para validar se os filtros vindos como expressao contem valores parametrizados no corpo do filtro, ou seja, "item.item_id = Parameters.ItemInicial e item.item_id <= Parameters.ItemFinal"

            foreach (Telerik.Reporting.Filter filter in reportFilters)
            {

                // A filter value "= Parameters.ItemInicial.Value" splits into "= Parameters",
                // "ItemInicial" and "Value", so parameter ItemInicial supplies the value. Other
                // values are left alone.
                if ( filter.Value.Split('.').GetValue(0).ToString() == "= Parameters" ) 
                {
                    var paramName = filter.Value.Split('.').GetValue(1).ToString();
                    // This throws if the report has no parameter with that name; a null value gives
                    // empty text, a multi-value one its values joined with ",". It edits the filter object in
                    // place, so the substituted value is what ConvertFilterToJExpression sees below.
                    object parameterValue = report.Parameters[paramName].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);                    
                }             
            }
            var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            
            // Add is evaluated last, so a report is marked only when there is predefined text and
            // a target parameter; on a later call Add returns false and the merge is skipped.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Joins the existing translated expression with the predefined one and turns each
                // ")(" seam into " e ". For example, "(a)" + "(b)" becomes "(a e b)". This writes
                // to TranslatedJqueryExpression only when the report defines that key, and once
                // per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string returnFilterExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") &&
                !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                returnFilterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + returnFilterExpression;
            }

            // Prefixed after PreDefinedQueryExpression, so the result is Jquery, predefined,
            // converted: "J", "P", "C" give "JPC". Read without a ContainsKey check, so the report
            // must define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                returnFilterExpression = report.Parameters["JqueryExpression"].Value.ToString() + returnFilterExpression;
            }

            // Rewrites each "name{" to the entity type name, e.g. "Item{" to "StkInventarioDome{".
            // The loaders here pass empty arrays, so this never runs for them.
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
		/// Entry point bound by the report; it passes GetLocalStkInventarioDome to ReadAsCaller as
		/// the callback.
		/// </summary>
		public IEnumerable<StkInventarioDome> GetStkInventarioDome(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioDome); }
		private IEnumerable<StkInventarioDome> GetLocalStkInventarioDome(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkInventarioDome> returnResult=null;
			var requestHeader = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Headers come from the report being processed only on the first call; later reports
			// reuse this service.
			if(this._exportacaoInventarioDomeContext==null)this._exportacaoInventarioDomeContext=new ExportacaoInventarioDomeDomainService(requestHeader){IsSecure=true};
			string entitySearch = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(StkInventarioDome), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioDome), filterExpression, false);
            }
            // entitySearch is set only from a non-empty filter, so this really tests the filter;
            // with none, the service gets a null search and an empty expression.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
            	returnResult = _exportacaoInventarioDomeContext.GetStkInventarioDomeByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
            	returnResult = _exportacaoInventarioDomeContext.GetStkInventarioDomeByEntitySearchNoAssociations(null, "").ToList();
        	
            // ToList above materialized the results, so FillDetails fills the same objects that
            // are returned.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var entity in returnResult)
                {
                    entity.FillDetails(this._exportacaoInventarioDomeContext, null, null, DetailsForLoading);
                }
            }
            return returnResult;
		}
 		public IEnumerable<StkInventarioDomeItem> GetStkInventarioDomeItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioDomeItem); }
 		/// <summary>
 		/// Same flow as the header loader, for StkInventarioDomeItem, without loading details.
 		/// </summary>
 		private IEnumerable<StkInventarioDomeItem> GetLocalStkInventarioDomeItem(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkInventarioDomeItem> returnResult=null;
			var requestHeader = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if(this._exportacaoInventarioDomeContext==null)this._exportacaoInventarioDomeContext=new ExportacaoInventarioDomeDomainService(requestHeader){IsSecure=true};
			string entitySearch = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(StkInventarioDomeItem), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioDomeItem), filterExpression, false);
            }
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
            	returnResult = _exportacaoInventarioDomeContext.GetStkInventarioDomeItemByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
            	returnResult = _exportacaoInventarioDomeContext.GetStkInventarioDomeItemByEntitySearchNoAssociations(null, "").ToList();
        	return returnResult;
		}

    }
}
