/*
 * Loads lists of LjvMetaValor, LjvMetaVendedor and LjvMetaVendedorParentComposition rows for a
 * Telerik report. Each public method gives its private loader to ReadAsCaller. Each loader shares
 * one domain service, which is created from the headers of the first report that calls it, and
 * queries that service with a filter built by GetFilterExpression. GetFilterExpression substitutes
 * report parameter values into filters, appends a predefined translation to
 * TranslatedJqueryExpression once per report, and prefixes the converted filters with the jQuery
 * and predefined query expressions. DetailsForLoading is applied only to LjvMetaValor rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor;

namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
    public class DistribuicaoMetaLojaVendedorDataSource
    {
        #region [ Global variables ]

        /// <summary>
        /// Created on the first loader call with that report's headers, then shared by every later
        /// call on this object whatever report it serves.
        /// </summary>
        public Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.DistribuicaoMetaLojaVendedorDomainService _distribuicaoMetaLojaVendedorContext;

        private string url = "BeltaroOperacionalLojaMetaDistribuicaoMetaLojaVendedor/";

        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks reports whose TranslatedJqueryExpression was already extended. Because
        /// HashSet.Add returns false for a repeat, a second build for the same report leaves the
        /// parameter unchanged.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Detail names filled on each LjvMetaValor row after loading. Null or an empty array means
        /// no details are loaded; the LjvMetaVendedor loaders do not read it.
        /// </summary>
        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }

        #endregion


        #region [ Helper methods ]

        /// <summary>
        /// Produces the expression passed to ParseFromJEntitySearch and to the service. For
        /// JqueryExpression "X", PreDefinedQueryExpression "Y" and converted filters "Z", the
        /// result is "XYZ". It returns whatever ConvertFilterToJExpression gives when neither
        /// prefix is set.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {

            // The loop below rewrites Value on these Filter objects.
            List<Filter> reportFilters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter item in reportFilters)
            {
                // A filter value of the form "= Parameters.X" takes the current value of report
                // parameter X (a null value as empty text, a multi-value one joined with ","). A
                // missing parameter throws.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The name is the text between the first and second dot, so a value like "=
                    // Parameters.Loja" looks up parameter "Loja".
                    string FilterToReplace = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[FilterToReplace].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Empty when the report lacks the parameter, which keeps the block below from running.
            string PreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            
            // Add is evaluated only after the other two checks pass, so a report without a
            // translation is never recorded and could be handled later.
            if (!PreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string TranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Writes back into the report's TranslatedJqueryExpression parameter, joining the
                // texts so that "(a)" + "(b)" becomes "(a e b)". This runs only when the report
                // defines the parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (TranslatedJqueryExpression + PreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
            // Converts the already-resolved filters, so substituted parameter values are part of
            // the output.
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Goes in front of the converted filters.
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // Read without a ContainsKey check, so reports served by this class must define
            // JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // Prepended last, so it lands ahead of the predefined query expression.
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }
            
            // An empty expression is returned unchanged, as is any expression when replacements is
            // empty.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    // Only the form with a following brace is rewritten. For
                    // GetLocalLjvMetaVendedorParentComposition, "LjvMetaValor{" becomes
                    // "LjvMetaVendedorParentComposition{".
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }


        /// <summary>
        /// Report-facing wrapper; within this class, GetLocalLjvMetaValor is reached only through
        /// it.
        /// </summary>
        public IEnumerable<LjvMetaValor> GetLjvMetaValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaValor); }
        private IEnumerable<LjvMetaValor> GetLocalLjvMetaValor(Telerik.Reporting.Processing.Report report)
        {
            // Each branch below assigns a materialized list, so the service is queried before this
            // method returns, and detail filling changes the returned objects.
            IEnumerable<LjvMetaValor> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The header dictionary built above is used only when this branch runs.
            if (_distribuicaoMetaLojaVendedorContext == null)
                _distribuicaoMetaLojaVendedorContext = new DistribuicaoMetaLojaVendedor.DistribuicaoMetaLojaVendedorDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaValor), new string[] {});
            // filterString is set only from a non-empty expression.
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), filterExpression, false, false, false);
            }
            
            // Since filterString is non-empty only when filterExpression is, this decides on
            // filterExpression alone. An empty or null expression leads to the call with null and
            // "".
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaValorByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaValorByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading?.Length > 0)
            {
                foreach (var item in data)
                {
                    // Fills the requested details on each row through the same shared service.
                    item.FillDetails(_distribuicaoMetaLojaVendedorContext, null, null, DetailsForLoading, 0);
                }
            }
            return data;
        }

        public IEnumerable<LjvMetaVendedor> GetLjvMetaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaVendedor); }
        /// <summary>
        /// Same steps as GetLocalLjvMetaValor without detail filling.
        /// </summary>
        private IEnumerable<LjvMetaVendedor> GetLocalLjvMetaVendedor(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvMetaVendedor> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_distribuicaoMetaLojaVendedorContext == null)
                _distribuicaoMetaLojaVendedorContext = new DistribuicaoMetaLojaVendedor.DistribuicaoMetaLojaVendedorDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaVendedor), new string[] {});
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaVendedor), filterExpression, false, false, false);
            }
            
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaVendedorByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaVendedorByEntitySearchNoAssociations(null, "").ToList();
            
            return data;
        }

        public IEnumerable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaVendedorParentComposition); }
        private IEnumerable<LjvMetaVendedorParentComposition> GetLocalLjvMetaVendedorParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvMetaVendedorParentComposition> data = null;

            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_distribuicaoMetaLojaVendedorContext == null)
                _distribuicaoMetaLojaVendedorContext = new DistribuicaoMetaLojaVendedor.DistribuicaoMetaLojaVendedorDomainService(headers) { IsSecure = true };

            string filterString = string.Empty;
            // "LjvMetaValor" is rewritten to this type's name so that filters aimed at
            // LjvMetaValor apply to the composition rows.
            string filterExpression = GetFilterExpression(report, typeof(LjvMetaVendedorParentComposition), new string[] { "LjvMetaValor" });
            if (!filterExpression.IsNullOrEmpty())
            {
                filterString = Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaVendedorParentComposition), filterExpression, false, false, false);
            }
            
            if (!filterString.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(filterString, filterExpression).ToList();
            else
                data = _distribuicaoMetaLojaVendedorContext.GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
            return data;
        }


        #endregion
    }
}
