/*
 * Supplies a Telerik report data item with LnfCondicaoPagamentoFiltro entities read through a
 * consulta domain service. The public method passes the report item to ReadAsCaller, which runs
 * the local method against a processing report. That method builds a filter expression from the
 * report's filters and parameters, parses it into a JSON search when it is non-empty, and runs the
 * NoAssociations query. The service is created on first use and kept in a public field.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda;
using Telerik.Reporting;
using Newtonsoft.Json;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Apoio.BV.Reports
{
    public class ConsultaCondicaoPagamentoRetaguardaDataSource
    {
        /// <summary>
        /// Created by the first call that finds it null, with IsSecure set and headers from that
        /// call's report. Later calls reuse it even if their report carries other headers.
        /// </summary>
        public ConsultaCondicaoPagamentoRetaguardaDomainService _consultaCondicaoPagamentoRetaguardaContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Processing reports, compared by reference, that already had
        /// PreDefinedTranslatedJqueryExpression appended. No entry is removed in this class, so the
        /// append happens once per report object.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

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
            // Filters written as "= Parameters.Name" are replaced in place by the parameter value
            // (a null value as empty text, a multi-value one joined with ","); a missing parameter
            // throws.
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter item in reportFilters)
            {
                // For "= Parameters.Cliente", segment 0 is "= Parameters" and segment 1,
                // "Cliente", is the parameter looked up.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameter = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }

            }

            var condition = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is evaluated only after both parameter checks pass. Example: "(A)" plus "(B)"
            // gives "(A)(B)", which becomes "(A e B)".
            if (!condition.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var condition2 = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (condition2 + condition).Replace(")(", " e ");
            }

            // The prefixes below go in front of this text, so the result reads JqueryExpression,
            // then PreDefinedQueryExpression, then the converted filters.
            string filterExp = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            //hack condition filters
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExp = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExp;
            }

            // Read without a ContainsKey check, so each report using this data source has to
            // define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExp = report.Parameters["JqueryExpression"].Value.ToString() + filterExp;
            }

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
        public IEnumerable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltro); }
        private IEnumerable<LnfCondicaoPagamentoFiltro> GetLocalLnfCondicaoPagamentoFiltro(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfCondicaoPagamentoFiltro> _LnfCondicaoPagamentoFiltroList = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consultaCondicaoPagamentoRetaguardaContext == null)
                this._consultaCondicaoPagamentoRetaguardaContext = new ConsultaCondicaoPagamentoRetaguardaDomainService(headers) { IsSecure= true};

            string jsonFilter = string.Empty;
            // The empty replacements array leaves the expression untouched after it is built.
            string jExpressionFilter = GetFilterExpression(report, typeof(LnfCondicaoPagamentoFiltro), new string[] { });

            if (!jExpressionFilter.IsNullOrEmpty())
            {
                jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jExpressionFilter);
            }

            // With an expression, both its JSON form and its raw text are sent; otherwise null and
            // "" request every record. ToList runs the query before returning.
            if (!jsonFilter.IsNullOrEmpty() || !jExpressionFilter.IsNullOrEmpty())
                _LnfCondicaoPagamentoFiltroList = _consultaCondicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jsonFilter, jExpressionFilter).ToList();
            else
                _LnfCondicaoPagamentoFiltroList = _consultaCondicaoPagamentoRetaguardaContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").ToList();

            return _LnfCondicaoPagamentoFiltroList;
        }
        #endregion
        private string url = "BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguarda/";
    }
}
