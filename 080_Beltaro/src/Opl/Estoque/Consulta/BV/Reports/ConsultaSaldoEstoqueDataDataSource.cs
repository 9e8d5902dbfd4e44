/*
 * Supplies a Telerik report with romaneio item rows for a stock balance query. GetStkRomaneioItem
 * passes its report item and the private loader to BeltaroReportHelper.ReadAsCaller. The loader
 * turns the report's filters and parameters into query text via GetFilterExpression, parses it
 * into an entity search, and reads the rows from one domain service that is created on first use
 * and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting.Processing;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
	public class ConsultaSaldoEstoqueDataDataSource
    {
        /// <summary>
        /// Built lazily with the headers of the first report that finds it null. Because it is
        /// public, a service assigned beforehand is kept and never replaced.
        /// </summary>
        public ConsultaSaldoEstoqueData.ConsultaSaldoEstoqueDataDomainService _consultaSaldoEstoqueDataContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Records reports that have already had the predefined translation appended. Add returning
        /// false for a known report stops a second append within this instance.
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

        /// <summary>
        /// The result reads JqueryExpression + PreDefinedQueryExpression + filter expression,
        /// because each part is prepended in turn.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);

            // Each filter valued like "= Parameters.X" takes X's current value. A list holding 1,
            // 2 and 3 becomes "1,2,3", while a string stays whole instead of being joined per
            // character.
            foreach (Telerik.Reporting.Filter item in filters)
            {
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var translated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Appends only once per report, and only when both translation parameters are present.
            // "(A)" + "(B)" becomes "(A e B)" after ")(" is replaced.
            if (!translated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var jTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (jTranslated + translated).Replace(")(", " e ");
            }

            string expr = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                expr = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expr;
            }
            // JqueryExpression is read without a ContainsKey check, so the report must define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expr = report.Parameters["JqueryExpression"].Value.ToString() + expr;
            }

            // Every caller here passes an empty replacements array, so no prefix is renamed.
            if (!expr.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                {
                    expr = expr.Replace(item + "{", entityType.Name + "{");
                }
            }

            return expr;
        }
        /// <summary>
        /// Public entry for the report item; GetLocalStkRomaneioItem does the work once
        /// ReadAsCaller invokes it.
        /// </summary>
        public IEnumerable<ConsultaSaldoEstoqueData.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        private IEnumerable<ConsultaSaldoEstoqueData.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ConsultaSaldoEstoqueData.StkRomaneioItem> result = null;
            // Headers are computed on every call but only used to build the service the first
            // time.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consultaSaldoEstoqueDataContext == null)
                this._consultaSaldoEstoqueDataContext = new ConsultaSaldoEstoqueData.ConsultaSaldoEstoqueDataDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            var jSearchExpression = this.GetFilterExpression(report, typeof(ConsultaSaldoEstoqueData.StkRomaneioItem), new string[] { });

            if (!jSearchExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaSaldoEstoqueData.StkRomaneioItem), jSearchExpression, false, false, false);
            }

            // entitySearch is set only when jSearchExpression is non-empty, so the else branch
            // runs exactly when no expression was built, passing null and an empty string.
            if (!entitySearch.IsNullOrEmpty() || !jSearchExpression.IsNullOrEmpty())
                result = this._consultaSaldoEstoqueDataContext.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jSearchExpression).ToList();
            else
                result = this._consultaSaldoEstoqueDataContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();
            return result;
        }

        private string url = "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData/";
	}
}
