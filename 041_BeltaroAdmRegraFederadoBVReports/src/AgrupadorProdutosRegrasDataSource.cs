/*
 * Supplies LcfAgrupadorRegraProduto rows to a Telerik report. GetLcfAgrupadorRegraProduto gives
 * the private loader to BeltaroReportHelper.ReadAsCaller, and the loader derives a query
 * expression from the report before querying a domain service. GetFilterExpression swaps parameter
 * references in the report filters for current parameter values, folds predefined translated text
 * into TranslatedJqueryExpression, and prepends the JqueryExpression and PreDefinedQueryExpression
 * parameters to the expression converted from the filters. The domain service and the set of
 * translated reports are kept on the instance, so repeated calls on one object share them.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Linq;
    using Beltaro.Tools;

    /// <summary>
    /// Classe para buscar os dados de BeltaroAdmRegraFederadoAgrupadorProdutosRegras
    /// </summary>
    public class AgrupadorProdutosRegrasDataSource
    {
        #region Attributes
        /// <summary>
        /// The loader creates this on its first call using that report's headers and keeps it; if a
        /// caller assigns the public field first, no service is created here.
        /// </summary>
        public Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.AgrupadorProdutosRegrasDomainService _agrupadorProdutosRegrasContext;
        
        private string url = "BeltaroAdmRegraFederadoAgrupadorProdutosRegras/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Records which reports already had the predefined translation appended; because
        /// HashSet.Add returns false for an existing entry, the same report object is only extended
        /// once.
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
                // Parameter-bound filters hold text like "= Parameters.Empresa"; splitting on '.'
                // gives "= Parameters" to match and "Empresa" as the key, and pieces after a
                // second dot are not used.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramKey].Value;
                    // Enumerable values are joined with commas, e.g. 1, 2, 3 into "1,2,3"; strings
                    // go through Convert.ToString instead, since as enumerables "ABC" would become
                    // "A,B,C".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe o parametro PreDefinedTranslatedJqueryExpression
            var filterTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!filterTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // E.g. "(A)" plus "(B)" gives "(A)(B)"; replacing ")(" produces "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + filterTranslated).Replace(")(", " e ");
            }

            // Obtendo a expressao a partir do filtro obtido
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verifica se existe o parametro PreDefinedQueryExpression, o mesmo deve preceder
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Because this prefix is added before the JqueryExpression one, the final order is
                // JqueryExpression, PreDefinedQueryExpression, filter text: J, P, F give "JPF".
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
                    // Given replacement "Rel", each "Rel{" turns into "LcfAgrupadorRegraProduto{";
                    // text without the brace stays.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #endregion GetFilterExpression

        public System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraProduto); }
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto> GetLocalLcfAgrupadorRegraProduto(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto> results = null;
            System.Collections.Generic.Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Constructed only while the field is null, so later reports' headers do not produce a
            // new service and the first instance keeps answering.
            if (this._agrupadorProdutosRegrasContext == null)
                this._agrupadorProdutosRegrasContext = new Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.AgrupadorProdutosRegrasDomainService(headers) { IsSecure = true };

            string includeString = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto), new string[] { });
            if (!jqueryExpression.IsNullOrEmpty())
            {
                includeString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto), jqueryExpression, false, false, false);
            }



            // includeString is set only for a non-empty expression, so this branch hinges on the
            // expression; when empty the call gets a null include and an empty string. ToList
            // forces the query before the return.
            if (!includeString.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
                results = this._agrupadorProdutosRegrasContext.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(includeString, jqueryExpression).ToList();
            else
                results = this._agrupadorProdutosRegrasContext.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(null, "").ToList();

            
            return results;
        }        
    }
}
