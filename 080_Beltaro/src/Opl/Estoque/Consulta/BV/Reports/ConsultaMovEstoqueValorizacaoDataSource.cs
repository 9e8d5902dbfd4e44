/*
 * Supplies a Telerik report with three lists of stock-movement rows: romaneio items, items
 * consolidated by product, and items consolidated by store. Each public Get method passes its
 * report item and a private loader to BeltaroReportHelper.ReadAsCaller. Each loader uses
 * GetFilterExpression to build query text from the report's filters and parameters, parses that
 * text into an entity search, and calls the matching method on one shared domain service. The
 * service is created on first use and kept for later calls. Only the romaneio item list gets extra
 * details loaded onto each row.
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
	public class ConsultaMovEstoqueValorizacaoDataSource
    {
        /// <summary>
        /// The first loader to find this null creates it, using headers from that report. Because
        /// the field is public and only built when null, a service assigned beforehand is used
        /// as-is and never replaced.
        /// </summary>
        public ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService _consultaMovEstoqueValorizacaoContext;
        /// <summary>
        /// Detail names passed to FillDetails for each romaneio item. When null or empty, that step
        /// is skipped, and GetLocalStkRomaneioItem is the only reader.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Reports whose TranslatedJqueryExpression has already received the predefined text.
        /// HashSet.Add returns false for a report already present, which limits the append to once
        /// per report within this instance.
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
        /// Builds the query text for entityType in layers: filters bound to parameters get their
        /// current values, the filters become an expression, then PreDefinedQueryExpression and
        /// JqueryExpression are prepended in that order. The result therefore reads
        /// JqueryExpression + PreDefinedQueryExpression + filter expression.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);

            // A filter value such as "= Parameters.X" splits on '.' into "= Parameters" and "X",
            // and its value is replaced by the current value of parameter X. The filter objects
            // themselves are rewritten, and ConvertFilterToJExpression reads them afterwards.
            foreach (Telerik.Reporting.Filter item in filters)
            {
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A multi-value parameter holding 1, 2 and 3 becomes "1,2,3". Strings are
                    // excluded because a string is itself IEnumerable and would otherwise be
                    // joined character by character, turning "AB" into "A,B".
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var translated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Runs only when a predefined translation exists, the report defines
            // TranslatedJqueryExpression, and this report was not handled before. Add comes last,
            // so a report is recorded only when the other checks pass.
            if (!translated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // The current text is joined with the predefined part: "(A)" + "(B)" gives
                // "(A)(B)", and replacing ")(" with " e " yields "(A e B)".
                var jTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Writing this back to the report changes the parameter, once per report, so
                // running the method again does not append the predefined text a second time.
                report.Parameters["TranslatedJqueryExpression"].Value = (jTranslated + translated).Replace(")(", " e ");
            }

            // Uses the filters as rewritten above, so parameter-bound filters carry actual values
            // rather than the "= Parameters.X" reference.
            string expr = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                expr = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expr;
            }
            // This parameter is read without a ContainsKey check, unlike the optional ones above,
            // so the report has to define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expr = report.Parameters["JqueryExpression"].Value.ToString() + expr;
            }

            // Renames each listed prefix to the entity type's name; with replacement "Old" and
            // entity StkRomaneioItem, "Old{" becomes "StkRomaneioItem{". Every caller here passes
            // an empty array, so this loop does not run.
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
        /// Public entry taking an untyped report item. It passes the item and
        /// GetLocalStkRomaneioItem, which takes a processing Report, to ReadAsCaller.
        /// </summary>
        public IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        private IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItem> result = null;
            // Headers are read on every call but used only when the service is first built. Later
            // calls keep the first service and its headers.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consultaMovEstoqueValorizacaoContext == null)
                this._consultaMovEstoqueValorizacaoContext = new ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            var jSearchExpression = this.GetFilterExpression(report, typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItem), new string[] { });

            // entitySearch is only filled here, so it can be non-empty only when jSearchExpression
            // is. The else branch below therefore runs exactly when the built expression is empty,
            // and queries with null and an empty string.
            if (!jSearchExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItem), jSearchExpression, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !jSearchExpression.IsNullOrEmpty())
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jSearchExpression).ToList();
            else
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

            // ToList has already materialized the rows, so FillDetails works on the same objects
            // that are returned.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var item in result)
                {
                    item.FillDetails(this._consultaMovEstoqueValorizacaoContext, null, null, this.DetailsForLoading, 0);
                }
            }
            return result;
        }

        public IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProd(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemConsolProd); }
        /// <summary>
        /// Same flow as GetLocalStkRomaneioItem, applied to the product-consolidated rows, without
        /// the DetailsForLoading step.
        /// </summary>
        private IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd> GetLocalStkRomaneioItemConsolProd(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consultaMovEstoqueValorizacaoContext == null)
                this._consultaMovEstoqueValorizacaoContext = new ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            var jSearchExpression = this.GetFilterExpression(report, typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd), new string[] { });

            if (!jSearchExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd), jSearchExpression, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !jSearchExpression.IsNullOrEmpty())
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(entitySearch, jSearchExpression).ToList();
            else
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(null, "").ToList();
            return result;
        }

        public IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemConsolLoja); }
        /// <summary>
        /// Same flow, applied to the store-consolidated rows, also without loading details.
        /// </summary>
        private IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja> GetLocalStkRomaneioItemConsolLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consultaMovEstoqueValorizacaoContext == null)
                this._consultaMovEstoqueValorizacaoContext = new ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            var jSearchExpression = this.GetFilterExpression(report, typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja), new string[] { });

            if (!jSearchExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja), jSearchExpression, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !jSearchExpression.IsNullOrEmpty())
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(entitySearch, jSearchExpression).ToList();
            else
                result = this._consultaMovEstoqueValorizacaoContext.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(null, "").ToList();
            return result;
        }

        private string url = "BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/";
	}
}
