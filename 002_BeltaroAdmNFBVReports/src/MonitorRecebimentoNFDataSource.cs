/*
 * Supplies Telerik report data sources with lists of receiving-monitor entities: invoices, invoice
 * items, logs, suppliers, packing-list items, items without a fiscal item, per-supplier totals,
 * unrelated CFOPs and repeated purposes. Each public Get method hands its report item, together
 * with a private loader that takes the processing Report, to ReadAsCaller. Every loader follows
 * the same path. It builds a back-end filter string from the report's filters and parameters in
 * GetFilterExpression, derives a client-side filter from it, queries the shared domain service and
 * materializes the result. The domain service is created lazily by whichever loader runs first,
 * using that report's headers, and is reused by all later calls. A per-instance set of reports
 * ensures the readable filter text is extended only once per report.
 */
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Net.Http;
using Beltaro.Business.Tools;
using Telerik.Reporting.Processing;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// One instance keeps state across calls. The domain service and the set of translated reports
    /// live in fields, so what the first report processed sets up carries into later ones.
    /// </summary>
    public class MonitorRecebimentoNFDataSource
    {
        /// <summary>
        /// Created on the first data call with that report's headers and IsSecure set, then reused
        /// by every loader. Because the field is public, a caller can assign it beforehand, and the
        /// lazy creation is then skipped.
        /// </summary>
        public MonitorRecebimentoNFDomainService _monitorRecebimentoNFContext;

        string[] _detailsForLoading;
        /// <summary>
        /// Reports whose TranslatedJqueryExpression has already had the pre-defined text appended.
        /// HashSet.Add returning false for a report already present is what blocks a second append.
        /// No code here removes entries, so each report stays referenced for the life of this
        /// instance.
        /// </summary>
        private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();
		/// <summary>
		/// When non-null and non-empty, these names go to FillDetails on every loaded row. Only the
		/// invoice, invoice-item and supplier loaders read this property; the other loaders ignore
		/// it.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set
			{ _detailsForLoading = value; }
		}

        #region Helper Functions

        /// <summary>
        /// Builds the back-end filter for entityType in stages. Parameter references in report
        /// filters are replaced by their values, and the filters are converted by
        /// ConvertFilterToJExpression. The JqueryExpression and PreDefinedQueryExpression texts are
        /// then prepended, and finally the replacement names are renamed. As a side effect it may
        /// extend the TranslatedJqueryExpression parameter, once per report.
        /// </summary>
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            #region get from user report use

            var expressions = BeltaroReportHelper.GetReportFilters(report);
            foreach(var reportFilter in expressions)
            {
                // A parameter-bound filter value such as "= Parameters.Fornecedor.Value" splits on
                // '.' into "= Parameters", "Fornecedor" and "Value". Only the first piece is
                // tested, and the string comparison is exact, including case and the space after
                // '='.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The second piece is taken as the parameter name, and anything after it, such
                    // as "Value", is ignored.
                    var reportFilterParameter = reportFilter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[reportFilterParameter].Value;
                    // Multi-value parameters are flattened to a comma list, so an array {10, 20}
                    // becomes "10,20". Strings are kept out of that branch because a string is
                    // itself IEnumerable and would be joined char by char. A null value becomes an
                    // empty string through Convert.ToString. The rewritten value is what
                    // ConvertFilterToJExpression receives below.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            #endregion

			// A missing parameter yields an empty string, which makes the condition below false.
			var translatedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			
			// Because of short-circuit evaluation, the report is added to the set only when there
			// is text to append and the target parameter exists. A report failing either test is
			// not recorded and is checked again on its next call.
			if (!translatedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
                var translatedJQuery = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The pre-defined readable text is appended to the user's readable text, and ")("
                // is replaced with " e " so two joined groups read as one sentence. This writes
                // back into the report parameter, when the report defines it, once per report, so
                // later calls do not add the text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJQuery + translatedExpression).Replace(")(", " e ");
            }

            // Conversion sees the values rewritten in the loop above, so parameter-bound filters
            // reach the back end as literal values rather than parameter references.
            string backEndFilterExpression = BeltaroReportHelper.ConvertFilterToJExpression(expressions, entityType);

            // The pre-defined query text is placed in front of the converted filters, not after
            // them.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                backEndFilterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + backEndFilterExpression;
            }

            // This runs after the pre-defined step, so the final order is JqueryExpression, then
            // PreDefinedQueryExpression, then the converted filters. With "A", "B" and "C" the
            // result is "ABC". Unlike the parameter above, this one is indexed without a
            // ContainsKey test.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
				backEndFilterExpression = report.Parameters["JqueryExpression"].Value.ToString() + backEndFilterExpression;
			}

            // Each replacement name followed by '{' is renamed to the entity type's name followed
            // by '{'. With replacement "Item" and entity LnfNotaFiscalLog, "Item{...}" becomes
            // "LnfNotaFiscalLog{...}". The loaders here pass an empty array, for which the loop
            // body does not run.
            if (!backEndFilterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string filter in replacements)
                {
                    backEndFilterExpression = backEndFilterExpression.Replace(filter + "{", entityType.Name + "{");
                }
            }

            return backEndFilterExpression;
        }

        #endregion

        private string url = "BeltaroAdmNfMonitorRecebimentoNF/";

        #region Nota Fiscal de Entrada
        /// <summary>
        /// ReadAsCaller receives the report item and the private loader, whose signature requires
        /// it to supply a processing Report.
        /// </summary>
        public IEnumerable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntrada); }
        /// <summary>
        /// Loads invoice rows, then optionally fills their details; the other loaders repeat this
        /// flow with their own entity type and service method.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntrada> GetLocalLnfNotaFiscalEntrada(Report report)
        {
            IEnumerable<LnfNotaFiscalEntrada> retorno = null;

            // Headers are read on every call but matter only while the domain service is still
            // null.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            // The entity type passed here controls how ConvertFilterToJExpression interprets the
            // filters and the name used for replacements.
            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntrada), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                // The client-side filter is parsed from the same expression, so both strings
                // describe one filter. When the expression is empty, filterClientSide stays empty.
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jQueryExpression);
            }

            // The filtered overload is chosen when either string is non-empty; with no filter at
            // all, the parameterless overload is called. ToList runs the query once, so the detail
            // loop and the report enumerate one materialized list.
            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations().ToList();


            // FillDetails runs once per row, each time with the shared domain service, two nulls
            // and the DetailsForLoading names.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in retorno)
                {
                    item.FillDetails(_monitorRecebimentoNFContext, null, null, DetailsForLoading);
                }
            }

            return retorno;
        }
        #endregion

        #region Itens da Nota Fiscal de Entrada
        public IEnumerable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntrada); }
        /// <summary>
        /// Same flow as the invoice loader, applied to invoice items, including detail filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> GetLocalLnfNotaFiscalItemEntrada(Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntrada> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntrada), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations().ToList();


            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in retorno)
                {
                    item.FillDetails(_monitorRecebimentoNFContext, null, null, DetailsForLoading);
                }
            }

            return retorno;
        }
        #endregion

        #region Log do Monitor de Recebimento de NF
        public IEnumerable<LnfNotaFiscalLog> GetLnfNotaFiscalLog(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalLog); }
        /// <summary>
        /// Same flow without detail filling, so DetailsForLoading has no effect on log rows.
        /// </summary>
        private IEnumerable<LnfNotaFiscalLog> GetLocalLnfNotaFiscalLog(Report report)
        {
            IEnumerable<LnfNotaFiscalLog> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalLog), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalLogByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalLogByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion

        #region Fornecedor
        public IEnumerable<TbcFornecedor> GetTbcFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFornecedor); }
        /// <summary>
        /// Same flow for suppliers; this is the last loader in the class that honors
        /// DetailsForLoading.
        /// </summary>
        private IEnumerable<TbcFornecedor> GetLocalTbcFornecedor(Report report)
        {
            IEnumerable<TbcFornecedor> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(TbcFornecedor), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetTbcFornecedorByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetTbcFornecedorByEntitySearchNoAssociations().ToList();

            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in retorno)
                {
                    item.FillDetails(_monitorRecebimentoNFContext, null, null, DetailsForLoading);
                }
            }

            return retorno;
        }
        #endregion

    #region Itens da NFe - Romaneios
    public IEnumerable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaRomaneio); }
    /// <summary>
    /// Packing-list item rows are loaded with the filter flow only, and their details are never
    /// filled.
    /// </summary>
    private IEnumerable<LnfNotaFiscalItemEntradaRomaneio> GetLocalLnfNotaFiscalItemEntradaRomaneio(Report report)
    {
        IEnumerable<LnfNotaFiscalItemEntradaRomaneio> retorno = null;

        Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

        if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

        string filterClientSide = string.Empty;

        string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaRomaneio), new string[] { });

        if (!jQueryExpression.IsNullOrEmpty())
        {
            filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jQueryExpression);
        }

        if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
            retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
        else
            retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion

            #region Itens NFe Sem Item Fiscal
            public IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaSemItemFiscal); }
            /// <summary>
            /// Rows of items without a fiscal item, returned as loaded with no detail filling.
            /// </summary>
            private IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLocalLnfNotaFiscalItemEntradaSemItemFiscal(Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaSemItemFiscal), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaSemItemFiscal), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion

        #region Totalização por Fornecedor
        public IEnumerable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntradaPorFornecedor); }
        /// <summary>
        /// Per-supplier totals come from the service already shaped, and this loader only filters
        /// and materializes them.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntradaPorFornecedor> GetLocalLnfNotaFiscalEntradaPorFornecedor(Report report)
        {
            IEnumerable<LnfNotaFiscalEntradaPorFornecedor> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntradaPorFornecedor), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion

        #region CFOP Não Relacionados
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCfopNaoRelacionado); }
        /// <summary>
        /// Unrelated CFOP rows are filtered through the same expression rules, so report parameters
        /// and pre-defined expressions apply here too.
        /// </summary>
        private IEnumerable<CfopNaoRelacionado> GetLocalCfopNaoRelacionado(Report report)
        {
            IEnumerable<CfopNaoRelacionado> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(CfopNaoRelacionado), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(CfopNaoRelacionado), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetCfopNaoRelacionadoByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetCfopNaoRelacionadoByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion

        #region Finalidades Repetidas entre Pedido e Nota Fiscal
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaFinalidadeRepetida); }
        /// <summary>
        /// Loads the repeated-purpose item rows. Like the other loaders, it may create the shared
        /// domain service if it happens to run first.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLocalLnfNotaFiscalItemEntradaFinalidadeRepetida(Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> retorno = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_monitorRecebimentoNFContext == null) _monitorRecebimentoNFContext = new MonitorRecebimentoNFDomainService(headers) { IsSecure = true };

            string filterClientSide = string.Empty;

            string jQueryExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), new string[] { });

            if (!jQueryExpression.IsNullOrEmpty())
            {
                filterClientSide = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), jQueryExpression);
            }

            if (!filterClientSide.IsNullOrEmpty() || !jQueryExpression.IsNullOrEmpty())
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(filterClientSide, jQueryExpression).ToList();
            else
                retorno = _monitorRecebimentoNFContext.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations().ToList();

            return retorno;
        }
        #endregion
    }
}
