/*
 * Supplies TbcPfj rows of the CadastroClienteSimplificado module to Telerik reports. GetTbcPfj
 * passes GetLocalTbcPfj to BeltaroReportHelper.ReadAsCaller. That loader turns the report's
 * filters and parameters into a filter string in GetFilterExpression, parses it into an entity
 * search and queries the domain service. The service is created on the first call and held in a
 * field. A per-instance set remembers which reports already had their translated filter text
 * extended.
 */
namespace Beltaro.CadastroBase.BV.Reports {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Telerik.Reporting;
    using Beltaro.Business.Tools;
    using Beltaro.CadastroBase.BV.CadastroClienteSimplificado;
    using Beltaro.Tools;
    
    public class CadastroClienteSimplificadoDataSource {
        /// <summary>
        /// Created by the first GetLocalTbcPfj call from that report's headers, then reused, so
        /// headers of any later report do not reach it.
        /// </summary>
        public Beltaro.CadastroBase.BV.CadastroClienteSimplificado.CadastroClienteSimplificadoDomainService _cadastroClienteSimplificadoContext;
        private string url = "BeltaroCadastroBaseCadastroClienteSimplificado/";
        private string[] _detailsForLoading;
        /// <summary>
        /// HashSet.Add yields false for a report seen before, which keeps the predefined
        /// translation from being appended again on later passes over the same report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
        public string[] DetailsForLoading {
            get {
                return _detailsForLoading;
            }
            set {
                _detailsForLoading = value;
            }
        }
        
        /// <summary>
        /// Produces JqueryExpression + PreDefinedQueryExpression + the text converted from the
        /// report's filters, concatenated directly: "J", "P" and "C" give "JPC". It also changes
        /// filter values and may change TranslatedJqueryExpression on the report, so it has side
        /// effects.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements) {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            string PreDefinedTranslatedJqueryExpression;
            string filterExpression;
            foreach (Filter filter in filters) {
                // A value such as "= Parameters.Codigo" points at the report parameter named
                // between the first dot and any next one; that parameter's current value
                // overwrites the filter value.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters") {
                    string splittedValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[splittedValue].Value;
                    // Collections are comma-joined, so {1, 2, 3} gives "1,2,3"; a string is kept
                    // whole instead of being enumerated as characters.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            PreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!PreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) {
                string TranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joins the translated texts so "(a)(b)" reads "(a e b)"; this runs only when the
                // report defines the TranslatedJqueryExpression parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (TranslatedJqueryExpression + PreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()) {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // Unlike the predefined parameters, this one is read with no ContainsKey check;
            // prepended last, it lands at the front of the result.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty()) {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Each replacement prefix before "{" is renamed to the entity type name, e.g. "X{" to
            // "TbcPfj{"; the sole caller here passes an empty array.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length != 0) {
                foreach (string replacement in replacements) {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }
        
        public System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj> GetTbcPfj(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfj); }
        private System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj> GetLocalTbcPfj(Telerik.Reporting.Processing.Report report) {
            System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj> result = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((this._cadastroClienteSimplificadoContext == null)) {
                this._cadastroClienteSimplificadoContext = new Beltaro.CadastroBase.BV.CadastroClienteSimplificado.CadastroClienteSimplificadoDomainService(reportHeaders) {IsSecure = true};
            }
            string entitySearch = string.Empty;
            string filterExpression;
            filterExpression = GetFilterExpression(report, typeof(Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj), new string[] {
                        });
            // Parsing happens only for a non-empty filter, so an empty filter leaves entitySearch
            // empty and reaches the unfiltered call with null and "".
            if (!filterExpression.IsNullOrEmpty()) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj), filterExpression, false, false, false);
            }
            // ToList executes the query immediately and hands the report a materialized list.
            if ((!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())) {
                result = _cadastroClienteSimplificadoContext.GetTbcPfjByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            }
            else {
                result = _cadastroClienteSimplificadoContext.GetTbcPfjByEntitySearchNoAssociations(null, "").ToList();
            }
            return result;
        }
    }
}
