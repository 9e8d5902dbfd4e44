/*
 * Supplies LcfAgrupadorRegraFilial rows to a Telerik report. The public GetLcfAgrupadorRegraFilial
 * hands the private loader to BeltaroReportHelper.ReadAsCaller, and the loader builds a query
 * expression from the report and asks a domain service for matching rows. GetFilterExpression
 * resolves filter values that point at report parameters, merges any predefined translated text
 * into TranslatedJqueryExpression, and prefixes the filter-derived expression with the
 * JqueryExpression and PreDefinedQueryExpression parameters. The domain service and the set of
 * already translated reports live on the instance, so they carry over between calls on the same
 * object.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Linq;
    using Beltaro.Tools;

    /// <summary>
    /// Classe para buscar os dados de BeltaroAdmRegraFederadoAgrupaRegraFilial
    /// </summary>
    public class AgrupaRegraFilialDataSource
    {
        #region Attributes
        /// <summary>
        /// Built lazily by the loader from the first report's headers and reused afterwards; since
        /// it is public, a caller can assign it beforehand, and then no service is built here.
        /// </summary>
        public Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.AgrupaRegraFilialDomainService _agrupaRegraFilialContext;
        
        private string url = "BeltaroAdmRegraFederadoAgrupaRegraFilial/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds reports whose TranslatedJqueryExpression already got the predefined text;
        /// HashSet.Add returns false for a repeat, so a second pass over the same report object
        /// appends nothing.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new System.Collections.Generic.HashSet<Telerik.Reporting.Processing.Report>();
        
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

        #endregion
        #region GetFilterExpression

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Obtendo os filtros e alterando variaveis para as enviadas por parametro
            System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in reportFilters)
            {
                // A parameter-bound filter value looks like "= Parameters.Empresa"; splitting on
                // '.' yields "= Parameters" and "Empresa", and the second piece is the key. Any
                // text after a further dot is ignored.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramKey].Value;
                    // Multi-value parameters become a comma list, e.g. 1, 2, 3 gives "1,2,3";
                    // strings are kept out of that branch because a string is itself enumerable
                    // and "ABC" would turn into "A,B,C".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe o parametro PreDefinedTranslatedJqueryExpression
            var filterTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!filterTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Example: existing "(A)" plus predefined "(B)" gives "(A)(B)", and the replace
                // turns it into "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + filterTranslated).Replace(")(", " e ");
            }

            // Obtendo a expressao a partir do filtro obtido
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verifica se existe o parametro PreDefinedQueryExpression, o mesmo deve preceder
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Prefixing in this order makes the final text read JqueryExpression, then
                // PreDefinedQueryExpression, then the filter part: with J, P and F it becomes
                // "JPF".
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // Verifica se existe o parametro JqueryExpression, o mesmo deve preceder
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Substitui os nomes das entidades relacionadas pelo nome da entidade principal,
            // assim caso o relatorio nao utilize include essa expressao retornara valido
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // With replacement "Rel", every "Rel{" becomes "LcfAgrupadorRegraFilial{";
                    // occurrences without the brace stay as they are.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #endregion GetFilterExpression

        public System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraFilial); }
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial> GetLocalLcfAgrupadorRegraFilial(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial> results = null;
            System.Collections.Generic.Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Created only while the field is null, so a later report's headers never reach a new
            // service; the instance built for the first report keeps serving.
            if (this._agrupaRegraFilialContext == null)
                this._agrupaRegraFilialContext = new Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.AgrupaRegraFilialDomainService(headers) { IsSecure = true };

            string includeString = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial), new string[] { });
            if (!jqueryExpression.IsNullOrEmpty())
            {
                includeString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial), jqueryExpression, false, false, false);
            }



            // includeString is filled only when the expression is non-empty, so this test really
            // checks the expression; if it is empty the service gets a null include and an empty
            // expression. ToList runs the query before returning.
            if (!includeString.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
                results = this._agrupaRegraFilialContext.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(includeString, jqueryExpression).ToList();
            else
                results = this._agrupaRegraFilialContext.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(null, "").ToList();

            
            return results;
        }        
    }
}
