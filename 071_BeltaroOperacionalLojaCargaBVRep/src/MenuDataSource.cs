/*
 * Supplies Telerik report data for four authorization entity types, read through a menu domain
 * service. Each public Get method passes the report item and its private counterpart to
 * BeltaroReportHelper.ReadAsCaller. The private method builds a filter expression from the
 * report's filters and parameters, parses it into an entity search and queries the shared
 * _menuContext. The first of these calls creates _menuContext from that report's headers, and
 * every later call reuses it. Building the expression also writes back into the report:
 * parameter-bound filter values are overwritten and, once per report, TranslatedJqueryExpression
 * is extended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Menu;
namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
    /// <summary>
    /// One instance can serve several reports and entity types, so the service and the translation
    /// bookkeeping below are shared across those calls.
    /// </summary>
    public class MenuDataSource
    {
        /// <summary>
        /// Created lazily by whichever Get method runs first, using that report's headers, and
        /// reused by all four methods afterwards.
        /// </summary>
        public MenuDomainService _menuContext;

        /// <summary>
        /// Relacionamentos para ser carregados pelo endpoint.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the processing reports whose TranslatedJqueryExpression has already been extended.
        /// Add returns false for a report already present, so repeated GetFilterExpression calls on
        /// the same report object append the predefined translation only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // The filters returned here are edited in place below, and the edited list is what
            // gets converted to the expression.
            List<Telerik.Reporting.Filter> reportFilterList = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter reportFilter in reportFilterList)
            {
                // A value such as "= Parameters.Codigo" binds the filter to a report parameter.
                // The second dot-separated segment names the parameter, and the filter value is
                // replaced by that parameter's current value. Multi-value parameters (enumerables
                // other than string) are joined with commas, so {3, 7} becomes "3,7".
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string reportParameter = reportFilter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[reportParameter].Value;
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // A missing parameter is treated like an empty one, which skips the block below.
            string predefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!predefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string expressaoConvertidaQuery = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Joins the current and predefined translated expressions and turns each ")(" seam
                // into " e ", so "(a)" plus "(b)" becomes "(a e b)"; this runs only where the
                // report defines a TranslatedJqueryExpression parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (expressaoConvertidaQuery + predefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

             // Converts the substituted filter list into an expression for the given entity type.
             string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilterList, entityType);

            // The prefixes are plain concatenation with no separator. Because JqueryExpression is
            // prepended after PreDefinedQueryExpression, parts "J", "P" and converted filters "F"
            // end up as "JPF".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // Unlike the parameters above, JqueryExpression is read without a ContainsKey check.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Each replacement prefix that is directly followed by "{" is renamed to the entity
            // type's name. With replacements {"Foo"} and TcsModuloAutorizacao, "Foo{" becomes
            // "TcsModuloAutorizacao{". All four callers here pass empty arrays, so the loop is
            // skipped for them.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach(string replacement in replacements)
	            {
		            filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
	            }
            }

            return filterExpression;
        }
        
        /// <summary>
        /// Entry point for the report; ReadAsCaller receives the report item together with the
        /// local method that takes a processing Report.
        /// </summary>
        public IEnumerable<TcsModuloAutorizacao> GetTcsModuloAutorizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsModuloAutorizacao); }
        private IEnumerable<TcsModuloAutorizacao> GetLocalTcsModuloAutorizacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TcsModuloAutorizacao> result = null;
                
            // Headers are read on every call but only matter when the service is created below.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if(_menuContext == null) 
                _menuContext = new MenuDomainService(headers) { IsSecure = true };
            
            var entitySearch = string.Empty;
            // No replacements are passed for this entity type.
            var filterExpression = GetFilterExpression(report, typeof(TcsModuloAutorizacao), new string[0]);

            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsing runs only for a non-empty expression, so entitySearch stays empty when
                // there is no filter.
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), filterExpression, false, false, false);
            }
            
            // Since entitySearch is only set from a non-empty filterExpression, the else branch
            // runs exactly when filterExpression is empty. It then passes null and "" instead of
            // two empty strings. ToList materializes the rows before they are returned.
            if(!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = _menuContext.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();            
            else            
                result = _menuContext.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(null, "").ToList();            

            return result;
        }

        /// <summary>
        /// Entry point for TcsModuloMenuAutorizacao rows, delegating through ReadAsCaller like the
        /// method above.
        /// </summary>
        public IEnumerable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsModuloMenuAutorizacao); }
        /// <summary>
        /// Same steps as GetLocalTcsModuloAutorizacao, with TcsModuloMenuAutorizacao as the entity
        /// type for the filter, the parse and the query.
        /// </summary>
        private IEnumerable<TcsModuloMenuAutorizacao> GetLocalTcsModuloMenuAutorizacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TcsModuloMenuAutorizacao> result = null;
                
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if(_menuContext == null) 
                _menuContext = new MenuDomainService(headers) { IsSecure = true };
            
            var entitySearch = string.Empty;
            var filterExpression = GetFilterExpression(report, typeof(TcsModuloMenuAutorizacao), new string[0]);

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), filterExpression, false, false, false);
            }
            
            // The else branch is reached only when the filter expression is empty.
            if(!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = _menuContext.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();            
            else            
                result = _menuContext.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(null, "").ToList();            

            return result;
        }

        /// <summary>
        /// Entry point for TcsTransacaoAutorizacao rows through ReadAsCaller.
        /// </summary>
        public IEnumerable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsTransacaoAutorizacao); }
        /// <summary>
        /// Same steps as GetLocalTcsModuloAutorizacao, for TcsTransacaoAutorizacao.
        /// </summary>
        private IEnumerable<TcsTransacaoAutorizacao> GetLocalTcsTransacaoAutorizacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TcsTransacaoAutorizacao> result = null;
                
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if(_menuContext == null) 
                _menuContext = new MenuDomainService(headers) { IsSecure = true };
            
            var entitySearch = string.Empty;
            var filterExpression = GetFilterExpression(report, typeof(TcsTransacaoAutorizacao), new string[0]);

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), filterExpression, false, false, false);
            }
            
            if(!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = _menuContext.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();            
            else            
                result = _menuContext.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(null, "").ToList();            

            return result;
        }

        /// <summary>
        /// Entry point for TcsTransacaoMenuAutorizacao rows through ReadAsCaller.
        /// </summary>
        public IEnumerable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsTransacaoMenuAutorizacao); }
        /// <summary>
        /// Same steps as GetLocalTcsModuloAutorizacao, for TcsTransacaoMenuAutorizacao. It also
        /// reuses a _menuContext that another method may have created with a different report's
        /// headers.
        /// </summary>
        private IEnumerable<TcsTransacaoMenuAutorizacao> GetLocalTcsTransacaoMenuAutorizacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TcsTransacaoMenuAutorizacao> result = null;
                
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if(_menuContext == null) 
                _menuContext = new MenuDomainService(headers) { IsSecure = true };
            
            var entitySearch = string.Empty;
            var filterExpression = GetFilterExpression(report, typeof(TcsTransacaoMenuAutorizacao), new string[0]);

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), filterExpression, false, false, false);
            }
            
            // With an empty filter expression the else branch queries with null and "".
            if(!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = _menuContext.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();            
            else            
                result = _menuContext.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(null, "").ToList();            

            return result;
        }


        #region Support methods

        private string url = "BeltaroOperacionalLojaCargaMenu/";

        #endregion
    }
}
