/*
 * Supplies LcfAgrupadorRegraPfj rows to a Telerik report. GetLcfAgrupadorRegraPfj passes the
 * private loader to BeltaroReportHelper.ReadAsCaller; the loader turns the report's filters and
 * parameters into a query expression and asks a domain service for the matching rows.
 * GetFilterExpression replaces parameter references in filters with parameter values, appends any
 * predefined translated text to TranslatedJqueryExpression, and puts the JqueryExpression and
 * PreDefinedQueryExpression parameters in front of the filter-derived expression. The domain
 * service and the record of translated reports are instance state shared by successive calls on
 * one object.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web;
    using Beltaro.Adm.Regra.Federado.BV;
    using Beltaro.Tools;
    using Telerik.Reporting;

    /// <summary>
    /// Classe para buscar os dados de BeltaroAdmRegraFederadoAgrupaRegraPFJ
    /// </summary>
    public class AgrupaRegraPFJDataSource
    {
        #region Attributes
        /// <summary>
        /// Filled in by the loader on first use with the headers of that report, then reused; a
        /// caller may set this public field first, which skips construction here.
        /// </summary>
        public Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.AgrupaRegraPFJDomainService _agrupaRegraPFJContext;
        
        private string url = "BeltaroAdmRegraFederadoAgrupaRegraPFJ/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks report objects that already received the predefined translated text; Add returns
        /// false when the report is present, which stops the text being appended again on a later
        /// call.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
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
                // Filters bound to a parameter carry a value such as "= Parameters.Empresa"; after
                // splitting on '.', element 0 is compared and element 1 ("Empresa") is the key, so
                // anything past a second dot is dropped.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramKey].Value;
                    // A collection parameter is joined with commas, so values 1, 2, 3 become
                    // "1,2,3"; the string check matters because a string is enumerable and "ABC"
                    // would otherwise become "A,B,C".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe o parametro PreDefinedTranslatedJqueryExpression
            var filterTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!filterTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // For instance "(A)" followed by "(B)" reads "(A)(B)", and replacing ")(" yields
                // "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + filterTranslated).Replace(")(", " e ");
            }

            // Obtendo a expressao a partir do filtro obtido
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verifica se existe o parametro PreDefinedQueryExpression, o mesmo deve preceder
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Applying this prefix before the JqueryExpression one leaves the order
                // JqueryExpression, PreDefinedQueryExpression, filter text; with J, P and F the
                // result is "JPF".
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
                    // For replacement "Rel", each "Rel{" is rewritten to "LcfAgrupadorRegraPfj{";
                    // matches lacking the brace are untouched.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #endregion GetFilterExpression

        public System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfj(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraPfj); }
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj> GetLocalLcfAgrupadorRegraPfj(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj> results = null;
            System.Collections.Generic.Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Only built while the field is null, so headers taken from later reports are not used
            // to make a new service; the first one stays in use.
            if (this._agrupaRegraPFJContext == null)
                this._agrupaRegraPFJContext = new Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.AgrupaRegraPFJDomainService(headers) { IsSecure = true };

            string includeString = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj), new string[] { });
            if (!jqueryExpression.IsNullOrEmpty())
            {
                includeString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj), jqueryExpression, false, false, false);
            }



            // includeString can only be non-empty when the expression is, so the test depends on
            // the expression alone; an empty one leads to a call with a null include and "".
            // ToList materialises the rows here.
            if (!includeString.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
                results = this._agrupaRegraPFJContext.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(includeString, jqueryExpression).ToList();
            else
                results = this._agrupaRegraPFJContext.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(null, "").ToList();

            
            return results;
        }        
    }
}
