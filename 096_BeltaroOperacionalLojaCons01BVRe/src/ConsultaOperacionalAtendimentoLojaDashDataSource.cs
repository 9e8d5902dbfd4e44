/*
 * Supplies the entity lists behind a Telerik report. Each public Get method hands a report item
 * and its private counterpart to BeltaroReportHelper.ReadAsCaller, and the private method works on
 * the processing Report. Each private method builds filter text with GetFilterExpression from the
 * report's filters and query parameters, parses it with EntitySearch into a security expression,
 * and queries the shared domain service for one entity type, materialized with ToList. The domain
 * service is created by whichever Get method runs first, using headers from that report's
 * parameters, and all later calls reuse it. GetFilterExpression also writes back into the report:
 * it resolves parameter references in filter values and, once per report, extends
 * TranslatedJqueryExpression.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Beltaro.Tools;
    using Telerik.Reporting.Processing;
    public class ConsultaOperacionalAtendimentoLojaDashDataSource
    {
        /// <summary>
        /// Shared by every Get method. The first one that finds it null creates it with that
        /// report's headers and IsSecure set. Later calls reuse it as it is, so headers of later
        /// reports never reach it. Because the field is public it can also be assigned before any
        /// Get call, and then no instance is created here.
        /// </summary>
        public ConsultaOperacionalAtendimentoLojaDashDomainService _consultaOperacionalAtendimentoLojaDashContext;
        /// <summary>
        /// Gets or sets the list of details that will be loaded. If null or empty is provided, no details are loaded.
        /// To select only some details you would set DetailsForLoading like this:
        /// DetailsForLoading = new[]{ "EntityName1", "EntityName2" };
        /// </summary>
        string[] _detailsForLoading;
        /// <summary>
        /// Records reports whose PreDefinedTranslatedJqueryExpression has already been merged into
        /// TranslatedJqueryExpression. GetFilterExpression runs once for each Get method a report
        /// calls, so without this set the same text would be appended again on every call.
        /// HashSet.Add returns false for a report already present, which skips the merge. Entries
        /// stay for the lifetime of this object.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Read only by GetLocalLjvAtendimentoDash, and only when it holds at least one entry; the
        /// other Get methods never look at it.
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

        /// <summary>
        /// Builds the filter text for one entity type. Filter values first have parameter
        /// references resolved, then are converted with ConvertFilterToJExpression, and the
        /// JqueryExpression and PreDefinedQueryExpression texts are put in front. Besides returning
        /// text it changes report state: the filter values and, at most once per report,
        /// TranslatedJqueryExpression. Each name in replacements followed by "{" is rewritten to
        /// entityType.Name followed by "{". The array's Length is read whenever there is text, so
        /// callers pass an empty array rather than null.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // The filters come from the report through BeltaroReportHelper; the loop below edits
            // their Value in place before they are converted further down.
            var filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var f in filters)
            {
                // Filter values written as "= Parameters.X" are resolved to the current value of
                // report parameter X before conversion. The value is mutated in place, so the
                // filter list returned by the helper carries literal values from here on. A
                // parameter name missing from report.Parameters throws; a null parameter value
                // gives empty text, a multi-value one its values joined with ",".
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The parameter name is the second dot-separated segment, so "=
                    // Parameters.Loja" reads parameter "Loja"; anything after a further dot is not
                    // used.
                    string parametro = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parametro].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string lcRelatorioJqueryE;
            string lcJqueryEx, lcLocal;

            // A missing parameter gives "", and so does a null value, since Convert.ToString of a
            // null object returns an empty string. Only non-empty text can take part in the merge
            // below. Its condition tests _reportsWithPreDefinedTranslation.Add last, so a report
            // is recorded in the set only when the merge actually runs.
            lcRelatorioJqueryE = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            //Montar Entitysearch Lx a partir do Parâmetro - Qualquer Filtro da Tela comumente o de data
            if (lcRelatorioJqueryE.IsNullOrEmpty() == false && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // The predefined translated text is appended to any existing
                // TranslatedJqueryExpression, and each ")(" seam becomes " e ". For example "(A)"
                // plus "(B)" gives "(A e B)". The write runs only when TranslatedJqueryExpression
                // exists, and once per report.
                lcLocal = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (lcLocal + lcRelatorioJqueryE).Replace(")(", " e ");
            }

            // Runs after the resolution loop so that resolved values, not the "= Parameters.X"
            // text, are converted.
            lcJqueryEx = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // PreDefinedQueryExpression is optional and guarded with ContainsKey. When it is
            // present and non-empty, its text goes directly in front of the converted filters with
            // no separator.
            if ((report.Parameters.ContainsKey("PreDefinedQueryExpression")) && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                lcJqueryEx = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + lcJqueryEx;
            }

            // JqueryExpression is read without a ContainsKey check, so every report using this
            // class must define it. It is prepended after PreDefinedQueryExpression and so ends up
            // first. With JqueryExpression "A", PreDefinedQueryExpression "B" and converted
            // filters "C", the result is "ABC".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                lcJqueryEx = report.Parameters["JqueryExpression"].Value.ToString() + lcJqueryEx;
            }

            //Replace Virtual Tables
            if (!lcJqueryEx.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                {

                    // Rewrites references to a listed name into the queried type's name. With
                    // replacements {"LjvAtendimentoDash"} and entityType Loja,
                    // "LjvAtendimentoDash{" becomes "Loja{". Only occurrences directly followed by
                    // "{" change, and the names are applied in array order.
                    lcJqueryEx = lcJqueryEx.Replace(item + "{", entityType.Name + "{");
                }
            }
            return lcJqueryEx;

        }

        /// <summary>
        /// Entry point for the report. It passes the report item and GetLocalLjvAtendimentoDash to
        /// BeltaroReportHelper.ReadAsCaller and returns whatever that call returns.
        /// </summary>
        public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDash(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoDash); }
        /// <summary>
        /// Builds the filter with no name replacements, since LjvAtendimentoDash is the name the
        /// other Get methods rewrite to their own type. It then queries the domain service and, if
        /// DetailsForLoading is set, fills details into each returned entity. The other private Get
        /// methods follow the same steps for their own types, without the detail step.
        /// </summary>
        private IEnumerable<LjvAtendimentoDash> GetLocalLjvAtendimentoDash(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvAtendimentoDash> lret = null;
            // The headers matter only if this call is the one that creates the domain service;
            // otherwise they are read and left unused.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(LjvAtendimentoDash), new string[] { });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                // Parsed only when there is filter text; otherwise securityExpression keeps its
                // empty initial value.
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoDash), lcJqueryEx);
            }

            // securityExpression is parsed only when lcJqueryEx passes the non-empty check, so the
            // else branch runs only when lcJqueryEx is empty. It then passes null and "" instead.
            // ToList runs the query here, so the detail loop below and the caller both work on a
            // finished list.
            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLjvAtendimentoDashByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLjvAtendimentoDashByEntitySearchNoAssociations(null, "").ToList();
            // Skipped for null and for an empty array, so by default entities come back without
            // details.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (LjvAtendimentoDash processingEntity in lret)
                {
                    // Each entity receives the same context and the same two expressions that
                    // selected it, plus the detail names. One call is made per entity, in list
                    // order.
                    processingEntity.FillDetails(_consultaOperacionalAtendimentoLojaDashContext, securityExpression, lcJqueryEx, DetailsForLoading);
                }
            }

            // Returns the same list the loop just walked, so its entities carry any details filled
            // in above.
            return lret;
        }
        /// <summary>
        /// Entry point for LojaData. It passes the report item and GetLocalLojaData to ReadAsCaller
        /// and returns that result.
        /// </summary>
        public IEnumerable<LojaData> GetLojaData(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojaData); }
        /// <summary>
        /// Same steps as GetLocalLjvAtendimentoDash. Replacements {"LjvAtendimentoDash"} make
        /// filter or parameter text written as "LjvAtendimentoDash{" query "LojaData{" instead. No
        /// details are loaded for this type.
        /// </summary>
        private IEnumerable<LojaData> GetLocalLojaData(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LojaData> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Whichever Get method runs first on this object creates the service, so this call may
            // reuse one built from another method's report headers.
            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(LojaData), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(LojaData), lcJqueryEx);
            }

            // null and "" are sent only when no filter text was built; see
            // GetLocalLjvAtendimentoDash.
            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLojaDataByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLojaDataByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for Loja through ReadAsCaller and GetLocalLoja.
        /// </summary>
        public IEnumerable<Loja> GetLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLoja); }
        /// <summary>
        /// Follows the shared pattern for Loja, with "LjvAtendimentoDash{" in the filter text
        /// rewritten to "Loja{" before parsing and querying.
        /// </summary>
        private IEnumerable<Loja> GetLocalLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Loja> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(Loja), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                // The parse uses the rewritten text, so the security expression is built against
                // Loja rather than LjvAtendimentoDash.
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(Loja), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLojaByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLojaByEntitySearchNoAssociations(null, "").ToList();
            // The list is already materialized by ToList; no details are filled for Loja.
            return lret;
        }
        /// <summary>
        /// Entry point for TipoPagamento through ReadAsCaller and GetLocalTipoPagamento.
        /// </summary>
        public IEnumerable<TipoPagamento> GetTipoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTipoPagamento); }
        /// <summary>
        /// Follows the shared pattern for TipoPagamento, with "LjvAtendimentoDash{" rewritten to
        /// "TipoPagamento{".
        /// </summary>
        private IEnumerable<TipoPagamento> GetLocalTipoPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TipoPagamento> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(TipoPagamento), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamento), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for TipoPagamentoDetalhado through ReadAsCaller and
        /// GetLocalTipoPagamentoDetalhado.
        /// </summary>
        public IEnumerable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTipoPagamentoDetalhado); }
        /// <summary>
        /// Follows the shared pattern for TipoPagamentoDetalhado. Its own name contains
        /// "TipoPagamento", but only the listed name "LjvAtendimentoDash" followed by "{" is
        /// rewritten here.
        /// </summary>
        private IEnumerable<TipoPagamentoDetalhado> GetLocalTipoPagamentoDetalhado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TipoPagamentoDetalhado> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(TipoPagamentoDetalhado), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamentoDetalhado), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for TipoPagamentoTerminal through ReadAsCaller and
        /// GetLocalTipoPagamentoTerminal.
        /// </summary>
        public IEnumerable<TipoPagamentoTerminal> GetTipoPagamentoTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTipoPagamentoTerminal); }
        /// <summary>
        /// Follows the shared pattern for TipoPagamentoTerminal, with "LjvAtendimentoDash{"
        /// rewritten to "TipoPagamentoTerminal{".
        /// </summary>
        private IEnumerable<TipoPagamentoTerminal> GetLocalTipoPagamentoTerminal(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<TipoPagamentoTerminal> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(TipoPagamentoTerminal), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamentoTerminal), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoTerminalByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetTipoPagamentoTerminalByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for OperacaoVenda through ReadAsCaller and GetLocalOperacaoVenda.
        /// </summary>
        public IEnumerable<OperacaoVenda> GetOperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalOperacaoVenda); }
        /// <summary>
        /// Follows the shared pattern for OperacaoVenda, with "LjvAtendimentoDash{" rewritten to
        /// "OperacaoVenda{".
        /// </summary>
        private IEnumerable<OperacaoVenda> GetLocalOperacaoVenda(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<OperacaoVenda> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(OperacaoVenda), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(OperacaoVenda), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetOperacaoVendaByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetOperacaoVendaByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for Item through ReadAsCaller and GetLocalItem.
        /// </summary>
        public IEnumerable<Item> GetItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalItem); }
        /// <summary>
        /// Follows the shared pattern for Item, with "LjvAtendimentoDash{" rewritten to "Item{".
        /// </summary>
        private IEnumerable<Item> GetLocalItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Item> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(Item), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(Item), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetItemByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetItemByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for ItemMercadologico through ReadAsCaller and GetLocalItemMercadologico.
        /// </summary>
        public IEnumerable<ItemMercadologico> GetItemMercadologico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalItemMercadologico); }
        /// <summary>
        /// Follows the shared pattern for ItemMercadologico, with "LjvAtendimentoDash{" rewritten
        /// to "ItemMercadologico{".
        /// </summary>
        private IEnumerable<ItemMercadologico> GetLocalItemMercadologico(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ItemMercadologico> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(ItemMercadologico), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(ItemMercadologico), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetItemMercadologicoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetItemMercadologicoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for OperadorCaixa through ReadAsCaller and GetLocalOperadorCaixa.
        /// </summary>
        public IEnumerable<OperadorCaixa> GetOperadorCaixa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalOperadorCaixa); }
        /// <summary>
        /// Follows the shared pattern for OperadorCaixa, with "LjvAtendimentoDash{" rewritten to
        /// "OperadorCaixa{".
        /// </summary>
        private IEnumerable<OperadorCaixa> GetLocalOperadorCaixa(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<OperadorCaixa> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(OperadorCaixa), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetOperadorCaixaByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetOperadorCaixaByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for Cancelamento through ReadAsCaller and GetLocalCancelamento.
        /// </summary>
        public IEnumerable<Cancelamento> GetCancelamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCancelamento); }
        /// <summary>
        /// Follows the shared pattern for Cancelamento, with "LjvAtendimentoDash{" rewritten to
        /// "Cancelamento{".
        /// </summary>
        private IEnumerable<Cancelamento> GetLocalCancelamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Cancelamento> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(Cancelamento), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetCancelamentoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetCancelamentoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for Devolucao through ReadAsCaller and GetLocalDevolucao.
        /// </summary>
        public IEnumerable<Devolucao> GetDevolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDevolucao); }
        /// <summary>
        /// Follows the shared pattern for Devolucao, with "LjvAtendimentoDash{" rewritten to
        /// "Devolucao{".
        /// </summary>
        private IEnumerable<Devolucao> GetLocalDevolucao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Devolucao> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(Devolucao), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetDevolucaoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetDevolucaoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for AtendimentoVendedor through ReadAsCaller and
        /// GetLocalAtendimentoVendedor.
        /// </summary>
        public IEnumerable<AtendimentoVendedor> GetAtendimentoVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalAtendimentoVendedor); }
        /// <summary>
        /// Follows the shared pattern for AtendimentoVendedor, except for how the security
        /// expression is parsed.
        /// </summary>
        private IEnumerable<AtendimentoVendedor> GetLocalAtendimentoVendedor(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<AtendimentoVendedor> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(AtendimentoVendedor), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                // Unlike most methods here, ParseFromJEntitySearch gets two more arguments, false
                // and true. Only this method and GetLocalLjvMovimentoTrocaW use this four-argument
                // form; the others use the two-argument form.
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), lcJqueryEx, false, true);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetAtendimentoVendedorByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetAtendimentoVendedorByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for LjvMovimentoTrocaW through ReadAsCaller and GetLocalLjvMovimentoTrocaW.
        /// </summary>
        public IEnumerable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaW(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMovimentoTrocaW); }
        /// <summary>
        /// Follows the shared pattern for LjvMovimentoTrocaW, with "LjvAtendimentoDash{" rewritten
        /// to "LjvMovimentoTrocaW{".
        /// </summary>
        private IEnumerable<LjvMovimentoTrocaW> GetLocalLjvMovimentoTrocaW(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvMovimentoTrocaW> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(LjvMovimentoTrocaW), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                // Uses the same four-argument parse, with false and true, as
                // GetLocalAtendimentoVendedor.
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), lcJqueryEx, false, true);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for Atendimento through ReadAsCaller and GetLocalAtendimento.
        /// </summary>
        public IEnumerable<Atendimento> GetAtendimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalAtendimento); }
        /// <summary>
        /// Follows the shared pattern for Atendimento. "LjvAtendimentoDash{" becomes
        /// "Atendimento{", and text that already reads "Atendimento{" is left as it is.
        /// </summary>
        private IEnumerable<Atendimento> GetLocalAtendimento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Atendimento> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(Atendimento), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetAtendimentoByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetAtendimentoByEntitySearchNoAssociations(null, "").ToList();
            return lret;
        }
        /// <summary>
        /// Entry point for FaixaHora through ReadAsCaller and GetLocalFaixaHora.
        /// </summary>
        public IEnumerable<FaixaHora> GetFaixaHora(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFaixaHora); }
        /// <summary>
        /// Follows the shared pattern for FaixaHora, with "LjvAtendimentoDash{" rewritten to
        /// "FaixaHora{".
        /// </summary>
        private IEnumerable<FaixaHora> GetLocalFaixaHora(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<FaixaHora> lret = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaOperacionalAtendimentoLojaDashContext == null)
                _consultaOperacionalAtendimentoLojaDashContext = new ConsultaOperacionalAtendimentoLojaDashDomainService(headers) { IsSecure = true };
            string securityExpression = string.Empty;

            string lcJqueryEx = GetFilterExpression(report, typeof(FaixaHora), new[] { "LjvAtendimentoDash" });

            if (!lcJqueryEx.IsNullOrEmpty())
            {
                securityExpression = EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), lcJqueryEx);
            }

            if (!securityExpression.IsNullOrEmpty() || !lcJqueryEx.IsNullOrEmpty())
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetFaixaHoraByEntitySearchNoAssociations(securityExpression, lcJqueryEx).ToList();
            else
                lret = _consultaOperacionalAtendimentoLojaDashContext.GetFaixaHoraByEntitySearchNoAssociations(null, "").ToList();
            // Returns the materialized list; no details are loaded for FaixaHora.
            return lret;
        }

        string url = "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash/";
	}
}
