/*
 * Supplies LcfCodigoBeneficioFiscal rows to a Telerik report. GetLcfCodigoBeneficioFiscal hands
 * the private loader to BeltaroReportHelper.ReadAsCaller; the loader builds a query expression
 * from the report and fetches matching rows from a domain service. GetFilterExpression substitutes
 * parameter values into filters that reference parameters, appends predefined translated text to
 * TranslatedJqueryExpression, and places the JqueryExpression and PreDefinedQueryExpression
 * parameters ahead of the filter-derived expression. The domain service and the set of already
 * translated reports belong to the instance and persist across calls on it.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Linq;
    using Beltaro.Tools;

    /// <summary>
    /// Classe para buscar os dados de BeltaroAdmRegraFederadoCadastroBeneficioFiscal
    /// </summary>
    public class CadastroBeneficioFiscalDataSource
    {
        #region Attributes
        /// <summary>
        /// Set by the loader the first time it runs, from that report's headers, and reused after
        /// that; a caller assigning this public field first prevents construction here.
        /// </summary>
        public Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.CadastroBeneficioFiscalDomainService _cadastroBeneficioFiscalContext;
        
        private string url = "BeltaroAdmRegraFederadoCadastroBeneficioFiscal/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Stores reports that already had the predefined translated text added; a repeated Add
        /// returns false, so the same report object is not extended on later calls.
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
                // A filter tied to a parameter has a value like "= Parameters.Empresa"; after the
                // split on '.', piece 0 is checked and piece 1 ("Empresa") becomes the key, with
                // later pieces ignored.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramKey].Value;
                    // Multi-value parameters are flattened with commas, so 1, 2, 3 becomes
                    // "1,2,3"; strings are excluded because, being enumerable, "ABC" would come
                    // out as "A,B,C".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe o parametro PreDefinedTranslatedJqueryExpression
            var filterTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!filterTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Example: "(A)" and "(B)" concatenate to "(A)(B)", which the replace turns into
                // "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + filterTranslated).Replace(")(", " e ");
            }

            // Obtendo a expressao a partir do filtro obtido
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verifica se existe o parametro PreDefinedQueryExpression, o mesmo deve preceder
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Adding this prefix first and the JqueryExpression one next yields
                // JqueryExpression, PreDefinedQueryExpression, filter text; J, P and F produce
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
                    // With replacement "Rel", each "Rel{" becomes "LcfCodigoBeneficioFiscal{";
                    // occurrences not followed by a brace are kept.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #endregion GetFilterExpression

        public System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfCodigoBeneficioFiscal); }
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal> GetLocalLcfCodigoBeneficioFiscal(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal> results = null;
            System.Collections.Generic.Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Made only while the field is null, so headers from later reports never build a fresh
            // service; the first instance is reused.
            if (this._cadastroBeneficioFiscalContext == null)
                this._cadastroBeneficioFiscalContext = new Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.CadastroBeneficioFiscalDomainService(headers) { IsSecure = true };

            string includeString = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal), new string[] { });
            if (!jqueryExpression.IsNullOrEmpty())
            {
                includeString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal), jqueryExpression, false, false, false);
            }



            // As includeString is only filled for a non-empty expression, this test turns on the
            // expression; an empty one sends a null include and "". ToList executes the query
            // before returning.
            if (!includeString.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
                results = this._cadastroBeneficioFiscalContext.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(includeString, jqueryExpression).ToList();
            else
                results = this._cadastroBeneficioFiscalContext.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(null, "").ToList();

            
            return results;
        }        
    }
}
