/*
 * Supplies TbcIntermediadorTransacao and TbcIntermediadorTransacaoFilial rows of the
 * CadastroIntermediadorMarketplaceAdm module to Telerik reports. Each public getter hands its
 * private loader to BeltaroReportHelper.ReadAsCaller. The loader builds a filter string in
 * GetFilterExpression, parses it into an entity search and queries the domain service. Both
 * loaders share one lazily built service and one set of reports whose translated filter text was
 * already extended, so whichever loader runs first for a report sets that state. Only the
 * TbcIntermediadorTransacao loader then fills extra details on each row, as listed in
 * DetailsForLoading.
 */
namespace Beltaro.CadastroBase.BV.Reports {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Telerik.Reporting;
    using Beltaro.Business.Tools;
    using Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm;
    using Beltaro.Tools;
    
    public class CadastroIntermediadorMarketplaceAdmDataSource {
        /// <summary>
        /// Built by whichever loader runs first, from that report's headers, then reused by both
        /// loaders; headers of later reports are not applied.
        /// </summary>
        public Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService _cadastroIntermediadorMarketplaceAdmContext;
        private string url = "BeltaroCadastroBaseCadastroIntermediadorMarketplaceAdm/";
        private string[] _detailsForLoading;
        /// <summary>
        /// Shared by both loaders: HashSet.Add returns false for a report already seen, so when
        /// both run for one report the predefined translation is appended only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
        /// <summary>
        /// Detail names passed to FillDetails for each TbcIntermediadorTransacao row; null or empty
        /// means no details are loaded, and the Filial loader never reads it.
        /// </summary>
        public string[] DetailsForLoading {
            get {
                return _detailsForLoading;
            }
            set {
                _detailsForLoading = value;
            }
        }
        
        /// <summary>
        /// Returns JqueryExpression + PreDefinedQueryExpression + the text converted from the
        /// report's filters, with no separator: "J", "P" and "C" give "JPC". It also rewrites
        /// filter values and may change TranslatedJqueryExpression on the report, so calling it has
        /// side effects.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements) {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            string PreDefinedTranslatedJqueryExpression;
            string filterExpression;
            foreach (Filter filter in filters) {
                // A value like "= Parameters.Codigo" refers to the report parameter named by the
                // text after the first dot (up to any next dot); that parameter's current value
                // replaces the filter value in place.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters") {
                    string splittedValue = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[splittedValue].Value;
                    // Multi-value parameters are comma-joined, {1, 2, 3} giving "1,2,3"; strings
                    // are excluded so they are not split into characters.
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
            // Unlike the two predefined parameters, this one is read without a ContainsKey check;
            // prepended last, it lands at the front.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty()) {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            // Each replacement prefix before "{" is renamed to the entity type name, e.g. "X{" to
            // "TbcIntermediadorTransacao{"; both callers here pass empty arrays, so the loop is
            // skipped.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length != 0) {
                foreach (string replacement in replacements) {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }
        
        /// <summary>
        /// Entry point for the report: hands GetLocalTbcIntermediadorTransacao to ReadAsCaller and
        /// returns what that yields.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao> GetTbcIntermediadorTransacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcIntermediadorTransacao); }
        private System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao> GetLocalTbcIntermediadorTransacao(Telerik.Reporting.Processing.Report report) {
            System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao> result = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((this._cadastroIntermediadorMarketplaceAdmContext == null)) {
                this._cadastroIntermediadorMarketplaceAdmContext = new Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService(reportHeaders) {IsSecure = true};
            }
            string entitySearch = string.Empty;
            string filterExpression;
            filterExpression = GetFilterExpression(report, typeof(Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao), new string[] {
                        });
            // Parsing runs only for a non-empty filter; an empty one leaves entitySearch empty and
            // takes the unfiltered branch that passes null and "".
            if (!filterExpression.IsNullOrEmpty()) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao), filterExpression, false, false, false);
            }
            if ((!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())) {
                // ToList runs the query now, so the FillDetails pass below works on the same
                // objects the report receives.
                result = _cadastroIntermediadorMarketplaceAdmContext.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            }
            else {
                result = _cadastroIntermediadorMarketplaceAdmContext.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(null, "").ToList();
            }
            if (((this.DetailsForLoading != null) 
                        && (this.DetailsForLoading.Length != 0))) {
                foreach (Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao item in result) {
                    // Passes the shared service and the detail list; the other arguments are fixed
                    // at null, null and 0 for every row.
                    item.FillDetails(_cadastroIntermediadorMarketplaceAdmContext, null, null, this.DetailsForLoading, 0);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same flow as the TbcIntermediadorTransacao getter, except that its loader does no detail
        /// filling.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcIntermediadorTransacaoFilial); }
        private System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial> GetLocalTbcIntermediadorTransacaoFilial(Telerik.Reporting.Processing.Report report) {
            System.Collections.Generic.IEnumerable<Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial> result = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Builds the service only if the other loader has not already done so on this
            // instance.
            if ((this._cadastroIntermediadorMarketplaceAdmContext == null)) {
                this._cadastroIntermediadorMarketplaceAdmContext = new Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService(reportHeaders) {IsSecure = true};
            }
            string entitySearch = string.Empty;
            string filterExpression;
            filterExpression = GetFilterExpression(report, typeof(Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial), new string[] {
                        });
            if (!filterExpression.IsNullOrEmpty()) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial), filterExpression, false, false, false);
            }
            // The result is materialized with ToList and returned without a FillDetails pass,
            // whatever DetailsForLoading holds.
            if ((!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())) {
                result = _cadastroIntermediadorMarketplaceAdmContext.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            }
            else {
                result = _cadastroIntermediadorMarketplaceAdmContext.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(null, "").ToList();
            }
            return result;
        }
    }
}
