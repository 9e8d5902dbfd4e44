/*
 * Supplies Telerik report data items with lists of payment-condition entities read through a
 * shared domain service. Each public Get method passes the report item to ReadAsCaller, which runs
 * the matching private Local method against a processing report. That method builds a filter
 * expression in GetFilterExpression from the report's filters and parameters, parses it into a
 * JSON search when it is non-empty, and calls the service's NoAssociations query for its entity
 * type. The service is created by whichever Get method runs first and is reused afterwards. A set
 * of reports guards the one-time merge of translated expressions, and only the main
 * LnfCondicaoPagamento list loads the details named in DetailsForLoading.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda;
using Telerik.Reporting;
using Newtonsoft.Json;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Apoio.BV.Reports
{
    public class CondicaoPagamentoRetaguardaDataSource
    {
        /// <summary>
        /// Created by the first Get call that finds it null, using the headers of that call's
        /// report and with IsSecure set. Later calls reuse it, so headers read from later reports
        /// do not replace the first ones. Being public, it can also be assigned before any call,
        /// and then no service is created here.
        /// </summary>
        public CondicaoPagamentoRetaguardaDomainService _condicaoPagamentoRetaguardaContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each processing report whose PreDefinedTranslatedJqueryExpression has already been
        /// appended, compared by reference. No entry is removed in this class, so a report object
        /// gets the text appended once even when several of its data items call
        /// GetFilterExpression.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        /// <summary>
        /// Names of details passed to FillDetails. Only GetLocalLnfCondicaoPagamento reads it, and
        /// a null or empty array skips detail loading.
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

        /// <summary>
        /// Method for generating a jexpression.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter item in reportFilters)
            {
                // A value such as "= Parameters.Cliente" splits at '.' into "= Parameters" and
                // "Cliente", and segment 1 is taken as the parameter name; a name containing a
                // further '.' is cut at that point.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameter = item.Value.Split('.').GetValue(1).ToString();
                    // Throws if the named parameter is absent (a null value gives empty text, a
                    // multi-value one its values joined with ","); only the copies that
                    // GetReportFilters returns are changed, so a later render reads the parameter
                    // again.
                    object parameterValue = report.Parameters[parameter].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }

            }

            // A missing parameter counts as empty text, so nothing is merged.
            var condition = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is evaluated last, so a report is recorded only when both parameters exist and
            // the predefined text is non-empty. Example: translated "(A)" and predefined "(B)"
            // join to "(A)(B)", and replacing ")(" with " e " gives "(A e B)".
            if (!condition.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var condition2 = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Reached only when the report defines this parameter, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (condition2 + condition).Replace(")(", " e ");
            }

            // The converted filters form the tail of the result. The two prefixes below are put in
            // front with no separator, so the final order is JqueryExpression, then
            // PreDefinedQueryExpression, then the converted filters.
            string filterExp = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            //hack condition filters
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExp = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExp;
            }

            // Unlike PreDefinedQueryExpression, this parameter is read without a ContainsKey
            // check, so every report using this data source has to define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExp = report.Parameters["JqueryExpression"].Value.ToString() + filterExp;
            }

            // Example: with replacements {"LnfCondicaoPagamento"} and entity type
            // LnfCondicaoPagamentoFiltroParentComposition, each "LnfCondicaoPagamento{" becomes
            // "LnfCondicaoPagamentoFiltroParentComposition{". An empty expression or an empty
            // array skips this step.
            if (!filterExp.IsNullOrEmpty() && replacements.Length != 0)
            {
                foreach (string _string in replacements)
                {
                    filterExp = filterExp.Replace(_string + "{", entityType.Name + "{");
                }
            }

            return filterExp;
        }

        #region GetNoAssociation
        
        /// <summary>
        /// The item arrives as object, and ReadAsCaller is left to invoke the local method with a
        /// processing report.
        /// </summary>
        public IEnumerable<LnfCondicaoPagamento> GetLnfCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamento); }
        private IEnumerable<LnfCondicaoPagamento> GetLocalLnfCondicaoPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamento> _LnfCondicaoPagamentoList = null;
            // Headers are read on every call but are used only while the service is still null.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._condicaoPagamentoRetaguardaContext == null)
                this._condicaoPagamentoRetaguardaContext = new CondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamento), new string[] { });

            // jsonFilter stays empty when no expression was built, which leads to the unfiltered
            // query below.
            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jExpressionFilter);
            }

            // When an expression exists, both its JSON form and its raw text go to the service;
            // otherwise null and "" request every record. ToList runs the query here, so the
            // report receives a materialized list.
            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").ToList();

            // Runs after the whole list is loaded and fills the named details into each entity in
            // place, using the same service instance.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length != 0)
            {
                foreach (var item in _LnfCondicaoPagamentoList)
                {
                    item.FillDetails(this._condicaoPagamentoRetaguardaContext, null, null, this.DetailsForLoading, 0);
                }
            }
            return _LnfCondicaoPagamentoList;
        }
        public IEnumerable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoParcela); }
        private IEnumerable<LnfCondicaoPagamentoParcela> GetLocalLnfCondicaoPagamentoParcela(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamentoParcela> _LnfCondicaoPagamentoParcelaList = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._condicaoPagamentoRetaguardaContext == null)
                this._condicaoPagamentoRetaguardaContext = new CondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            // No replacements are applied here, and unlike the main list this one never loads
            // DetailsForLoading.
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamentoParcela), new string[] { });

            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jExpressionFilter);
            }

            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoParcelaList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoParcelaList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "").ToList();

            return _LnfCondicaoPagamentoParcelaList;
        }
        public IEnumerable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoParcelaParentComposition); }
        private IEnumerable<LnfCondicaoPagamentoParcelaParentComposition> GetLocalLnfCondicaoPagamentoParcelaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamentoParcelaParentComposition> _LnfCondicaoPagamentoParcelaParentCompositionList = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._condicaoPagamentoRetaguardaContext == null)
                this._condicaoPagamentoRetaguardaContext = new CondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            // The replacement retargets expression blocks written for LnfCondicaoPagamento to this
            // composition type before the text is parsed.
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamentoParcelaParentComposition), new string[] { "LnfCondicaoPagamento" });

            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jExpressionFilter);
            }

            // Same choice as the other lists: a filtered query when an expression was built,
            // otherwise null and "" for all records.
            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoParcelaParentCompositionList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoParcelaParentCompositionList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return _LnfCondicaoPagamentoParcelaParentCompositionList;
        }
        public IEnumerable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltro); }
        private IEnumerable<LnfCondicaoPagamentoFiltro> GetLocalLnfCondicaoPagamentoFiltro(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamentoFiltro> _LnfCondicaoPagamentoFiltroList = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._condicaoPagamentoRetaguardaContext == null)
                this._condicaoPagamentoRetaguardaContext = new CondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            // No replacements are applied, so blocks in the expression are parsed against
            // LnfCondicaoPagamentoFiltro as written.
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamentoFiltro), new string[] { });

            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jExpressionFilter);
            }

            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoFiltroList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoFiltroList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").ToList();

            return _LnfCondicaoPagamentoFiltroList;
        }
        public IEnumerable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltroParentComposition); }
        private IEnumerable<LnfCondicaoPagamentoFiltroParentComposition> GetLocalLnfCondicaoPagamentoFiltroParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamentoFiltroParentComposition> _LnfCondicaoPagamentoFiltroParentCompositionList = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._condicaoPagamentoRetaguardaContext == null)
                this._condicaoPagamentoRetaguardaContext = new CondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            // The replacement renames LnfCondicaoPagamento blocks to this composition type, as the
            // Parcela composition does.
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamentoFiltroParentComposition), new string[] { "LnfCondicaoPagamento" });

            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jExpressionFilter);
            }

            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoFiltroParentCompositionList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoFiltroParentCompositionList = _condicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return _LnfCondicaoPagamentoFiltroParentCompositionList;
        }
        #endregion
        private string url = "BeltaroOperacionalApoioCondicaoPagamentoRetaguarda/";
    }
}
