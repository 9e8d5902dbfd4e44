/*
 * Supplies Telerik Reporting with loyalty-program rows, their messages and a message
 * parent-composition view, all read through one ProgramaFidelidadeDomainService. Each public
 * getter passes its matching local loader to BeltaroReportHelper.ReadAsCaller. Each loader builds
 * a filter string with GetFilterExpression, derives an entity search from it and calls the
 * service's NoAssociations query. All loaders share the lazily created service field and the set
 * of already-translated reports. Of the loaders, only the program loader reads DetailsForLoading
 * to fill extra details on each row.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade;
using Telerik.Reporting.Processing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Net.Http;
using Telerik.Reporting;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	/// <summary>
	/// ProgramaFidelidadeDataSource.
	/// </summary>
	public class ProgramaFidelidadeDataSource
	{
		/// <summary>
		/// _programaFidelidadeContext.
		/// </summary>
		public ProgramaFidelidadeDomainService _programaFidelidadeContext;
		/// <summary>
		/// DetailsForLoading
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Remembers which reports already had the predefined translation added to
        /// TranslatedJqueryExpression. A repeated call for the same report therefore does not
        /// append it twice.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// DetailsForLoading
        /// </summary>
        public string[] DetailsForLoading
        {
            // Only GetLocalLjvFidelidadePrograma reads this. When it is null or empty, no details
            // are loaded.
            get { return _detailsForLoading; }
            set
            {
                _detailsForLoading = value;
            }
        }

        private string url = "BeltaroOperacionalLojaApoioProgramaFidelidade/";

        /// <summary>
        /// GetFilterExpression
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter filter in filters)
            {
                // A filter value such as "= Parameters.Programa" is replaced by the current value
                // of the report parameter Programa. Other filter values pass through unchanged.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string par = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[par].Value;
                    // A list value {3, 7} is joined as "3,7". Anything else, including a string,
                    // goes through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string PreDefinedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value):"";
            // The set is only updated when both other conditions hold, so reports without a
            // predefined expression never enter it.
            if(!PreDefinedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string actualJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Predefined text is appended after the existing translation. A boundary such as
                // "(X)(Y)" is rewritten to "(X e Y)".
                report.Parameters["TranslatedJqueryExpression"].Value = (actualJqueryExpression + PreDefinedJqueryExpression).Replace(")(", " e ");
            }

            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // This runs after the PreDefinedQueryExpression step, so JqueryExpression ends up
            // first, followed by the predefined text and then the converted filters. There is no
            // ContainsKey guard here, so every report using this class must define
            // JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {

                foreach (string replacement in replacements)
                {

                    // This renames entity prefixes in the filter text. With replacement
                    // "LjvFidelidadePrograma" and the composition type, "LjvFidelidadePrograma{"
                    // becomes "LjvFidelidadeProgramaMensagemParentComposition{".
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }
   
        /// <summary>
        /// The report binds to this entry point. ReadAsCaller receives the local loader, whose
        /// signature takes the processing Report.
        /// </summary>
        public IEnumerable<LjvFidelidadePrograma> GetLjvFidelidadePrograma(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadePrograma); }
		/// <summary>
		/// Ljv Fidelidades source.
		/// </summary>
        private IEnumerable<LjvFidelidadePrograma> GetLocalLjvFidelidadePrograma(Telerik.Reporting.Processing.Report report)	
		{
			IEnumerable<LjvFidelidadePrograma> ljvFidelidadeProgramas = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service is built only when the field is null, using the first report's headers.
            // The other loaders in this class reuse the same instance afterwards.
            if (_programaFidelidadeContext == null) _programaFidelidadeContext = new ProgramaFidelidadeDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            string jquerySearch = GetFilterExpression(report, typeof(LjvFidelidadePrograma), new string[0]);
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jquerySearch);
            }

            // entitySearch is set only when jquerySearch is non-empty, so the else branch covers
            // the case with no filter text and passes null.
            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
				ljvFidelidadeProgramas = _programaFidelidadeContext.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
			else
				ljvFidelidadeProgramas = _programaFidelidadeContext.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(null, string.Empty).ToList();

			
            // The list is already materialized by ToList, so FillDetails works on the same objects
            // that are returned.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
				foreach (LjvFidelidadePrograma item in ljvFidelidadeProgramas)
				{
					// Each row loads the detail names in DetailsForLoading through the shared
					// service. The two null arguments are passed as they stand.
					item.FillDetails(_programaFidelidadeContext, null, null, DetailsForLoading);
				}

            return ljvFidelidadeProgramas;
        }

        public IEnumerable<LjvFidelidadeProgramaMensagemParentComposition> GetLjvFidelidadeProgramaMensagemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadeProgramaMensagemParentComposition); }
        /// <summary>
        /// LjvFidelidadeProgramaMensagemParentComposition source.
        /// </summary>
        private IEnumerable<LjvFidelidadeProgramaMensagemParentComposition> GetLocalLjvFidelidadeProgramaMensagemParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvFidelidadeProgramaMensagemParentComposition> ljvFidelidadeProgramaMensagemParentCompositions = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_programaFidelidadeContext == null) _programaFidelidadeContext = new ProgramaFidelidadeDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            // This is the only loader that passes a replacement. Filters written against
            // LjvFidelidadePrograma are redirected to the composition entity before parsing.
            string jquerySearch = GetFilterExpression(report, typeof(LjvFidelidadeProgramaMensagemParentComposition), new string[] { "LjvFidelidadePrograma" });
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagemParentComposition), jquerySearch);
            }

            // This follows the same branching as the other loaders: filtered search when filter
            // text exists, otherwise the unfiltered call with null.
            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
                ljvFidelidadeProgramaMensagemParentCompositions = _programaFidelidadeContext.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
            else
                ljvFidelidadeProgramaMensagemParentCompositions = _programaFidelidadeContext.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(null, string.Empty).ToList();

            

            // Rows are returned without FillDetails, even when DetailsForLoading is set.
            return ljvFidelidadeProgramaMensagemParentCompositions;
        }

        public IEnumerable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadeProgramaMensagem); }
        /// <summary>
        /// Ljv Fidelidade Programa Mensagems source.
        /// </summary>
        private IEnumerable<LjvFidelidadeProgramaMensagem> GetLocalLjvFidelidadeProgramaMensagem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvFidelidadeProgramaMensagem> ljvFidelidadeProgramaMensagems = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_programaFidelidadeContext == null) _programaFidelidadeContext = new ProgramaFidelidadeDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            string jquerySearch = GetFilterExpression(report, typeof(LjvFidelidadeProgramaMensagem), new string[0]);
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jquerySearch);
            }

            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
                ljvFidelidadeProgramaMensagems = _programaFidelidadeContext.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
            else
                ljvFidelidadeProgramaMensagems = _programaFidelidadeContext.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(null, string.Empty).ToList();



            // Rows are returned without FillDetails, even when DetailsForLoading is set.
            return ljvFidelidadeProgramaMensagems;
        }

    }
}
