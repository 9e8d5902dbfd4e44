/*
 * Loads outbound invoice, invoice item and apportionment entity lists for Telerik report data
 * items. Each public Get method passes the viewer's report item and its private GetLocal loader to
 * BeltaroReportHelper.ReadAsCaller, and the loader receives the Report. Each loader creates the
 * shared domain service on first use and builds a filter string with GetFilterExpression. It turns
 * that filter into an entity search, queries the service and, for invoices and invoice items only,
 * fills the requested details. All calls on one instance share the domain service and the set of
 * reports already given the predefined translation, so the first loader to run picks the headers
 * the service is built with.
 */
using System;
using System.Collections.Generic;
using Telerik.Reporting.Processing;

using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.RateioNotaFiscalSaida;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Reports {
    /// <summary>
    /// Classe para buscar dados conforme os parametros passados na url do report viewer
    /// </summary>
    public class RateioNotaFiscalSaidaDataSource
    {
        /// <summary>
        /// Created by the first loader that finds it null, using that report's headers and IsSecure
        /// set to true, then reused by every later call on this instance. Because the field is
        /// public, a service assigned from outside before any call means none is created here.
        /// </summary>
        public RateioNotaFiscalSaidaDomainService _rateioNotaFiscalSaidaContext;
        /// <summary>
        /// Backing field for DetailsForLoading. Null or an empty array means no FillDetails calls
        /// are made.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports that already had the predefined translated text appended. HashSet.Add
        /// returns false for a report already present, which stops the append from running twice.
        /// Nothing removes entries, so reports stay referenced for the life of this instance.
        /// </summary>
        private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();

        /// <summary>
        /// Array de string com os detalhes que devem ser carregados
        /// </summary>
        public string[] DetailsForLoading
        {
          // Read only by the LnfNotaFiscalSaida and LnfNotaFiscalItemSaida loaders. The other
          // loaders ignore it.
          get { return this._detailsForLoading; }
          set { this._detailsForLoading = value; }
        }



         /// <summary>
        /// Gets the filter expression for an entity
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>Filter expression</returns>
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            // These filters come from the report definition, and the loop below overwrites their
            // Value strings in place before conversion.
            List<Telerik.Reporting.Filter> filtrosReport = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter oo in filtrosReport)
            {
                // A value such as "= Parameters.Codigo.Value" splits on '.' into "= Parameters",
                // "Codigo" and "Value". Only an exact first segment "= Parameters", with that
                // single space, marks a parameter reference.
                if (oo.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The second segment is taken as the parameter name. A value with no '.' after
                    // "= Parameters" has no index 1, and GetValue throws.
                    String param = oo.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    // Multi-valued parameters are joined with commas, so the values 3 and 7 become
                    // "3,7". A string is kept whole even though it is enumerable. Any other value
                    // goes through Convert.ToString, which turns null into an empty string.
                    oo.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            // When the parameter is missing, the empty string causes the append block below to be
            // skipped.
            String customFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is tested last so a report is recorded only when the append really happens. If
            // Add ran first, a report without TranslatedJqueryExpression would be marked and never
            // receive the text.
            if (!customFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                String currentCustomFilter = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends the predefined translated expression to the current one, and every ")("
                // becomes " e ", joining the two parenthesised groups into one sentence; for
                // example "(A)" + "(B)" gives "(A e B)". This write runs only when
                // "TranslatedJqueryExpression" exists, and only once per report, so later data
                // methods for the same report do not append the text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (currentCustomFilter + customFilter).Replace(")(", " e ");
            }

            // Converts the filters, now holding substituted parameter values, for the given entity
            // type. The two parameters below are then placed in front of this result.
            string result = BeltaroReportHelper.ConvertFilterToJExpression(filtrosReport, entityType);
            // This parameter is checked with ContainsKey. When present and not empty, its text
            // goes before the converted filters.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + result;
            }
            // Unlike the parameter above, this one is read without a ContainsKey check. It is
            // prepended last, so with "J", "P" and converted filters "F" the result is "JPF".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                result = report.Parameters["JqueryExpression"].Value.ToString() + result;
            }
            // Each name followed by "{" is renamed to the entity type's name. With replacements
            // {"LnfNotaFiscalSaida"} and entity LnfNotaFiscalRateioParentComposition,
            // "LnfNotaFiscalSaida{" becomes "LnfNotaFiscalRateioParentComposition{". An empty
            // result or an empty array skips this step.
            if (!result.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replace in replacements)
                {
                    result = result.Replace(replace + "{", entityType.Name + "{");
                }
            }
            // Empty when the report has no filters and neither query parameter adds text.
            return result;
        }


        /// <summary>
        /// The report calls this entry with its item, and ReadAsCaller invokes the private loader
        /// with the Report. Its result is returned as given.
        /// </summary>
        public IEnumerable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalSaida); }
         /// <summary>
        /// Gets a LnfNotaFiscalSaida
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalSaida</returns>
        private IEnumerable<LnfNotaFiscalSaida> GetLocalLnfNotaFiscalSaida(Report report)
        {
            IEnumerable<LnfNotaFiscalSaida> retorno = null;
            // Headers are read on every call but used only while the service is still null.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // No replacements, so type names in the filter are kept as written.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalSaida), new string[] { });

            if (!filter.IsNullOrEmpty())
            {
                // Parsed only when a filter exists; otherwise entitySearch stays empty.
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), filter, false, false, false);
            }

            // entitySearch can only be non-empty when filter is, so this branch really depends on
            // filter alone. The else branch passes null and "" to ask for an unfiltered list.
            // ToList materialises the query so that FillDetails changes the same objects this
            // method returns.
            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, "").ToList();

            // Details are loaded one item at a time through the shared service, using the names in
            // DetailsForLoading.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (LnfNotaFiscalSaida item in retorno)
                {
                    item.FillDetails(_rateioNotaFiscalSaidaContext, null, null, this.DetailsForLoading, 0);
                }
            }
            return retorno;
        }
        
        /// <summary>
        /// Same pattern as GetLnfNotaFiscalSaida, applied to invoice items.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaida); }
         /// <summary>
        /// Gets a LnfNotaFiscalItemSaida
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalItemSaida</returns>
        private IEnumerable<LnfNotaFiscalItemSaida> GetLocalLnfNotaFiscalItemSaida(Report report)
        {
            IEnumerable<LnfNotaFiscalItemSaida> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The shared service may already exist from an earlier loader, in which case this
            // report's headers are not applied to it.
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // No replacements, so type names in the filter are kept as written.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalItemSaida), new string[] { });

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), filter, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, "").ToList();

            // As with invoices, each item is filled through the shared service when detail names
            // were supplied.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (LnfNotaFiscalItemSaida item in retorno)
                {
                    item.FillDetails(_rateioNotaFiscalSaidaContext, null, null, this.DetailsForLoading, 0);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Same entry pattern, applied to the invoice item parent composition list.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaParentComposition); }
        /// <summary>
        /// Gets a LnfNotaFiscalItemSaidaParentComposition
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalItemSaidaParentComposition</returns>
        private IEnumerable<LnfNotaFiscalItemSaidaParentComposition> GetLocalLnfNotaFiscalItemSaidaParentComposition(Report report)
        {
            IEnumerable<LnfNotaFiscalItemSaidaParentComposition> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // A filter naming "LnfNotaFiscalSaida{" is rewritten to this composition type before
            // parsing.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalItemSaidaParentComposition), new string[] {"LnfNotaFiscalSaida"});

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaParentComposition), filter, false, false, false);
            }

            // Same rule as the other loaders: an empty filter leads to the unfiltered call with
            // null and "".
            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            // Returned without FillDetails, even when DetailsForLoading is set.
            return retorno;
        }

        /// <summary>
        /// Same entry pattern, applied to apportionment records.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateio); }
         /// <summary>
        /// Gets a LnfNotaFiscalRateio
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalRateio</returns>
        private IEnumerable<LnfNotaFiscalRateio> GetLocalLnfNotaFiscalRateio(Report report)
        {
            IEnumerable<LnfNotaFiscalRateio> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // No replacements, so type names in the filter are kept as written.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalRateio), new string[] { });

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), filter, false, false, false);
            }

            // Same branch as the other loaders, with the result materialised by ToList.
            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without FillDetails, even when DetailsForLoading is set.
            return retorno;
        }
        
        /// <summary>
        /// Same entry pattern, applied to the apportionment parent composition list.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateioParentComposition); }
        /// <summary>
        /// Gets a LnfNotaFiscalRateioParentComposition
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalRateioParentComposition</returns>
        private IEnumerable<LnfNotaFiscalRateioParentComposition> GetLocalLnfNotaFiscalRateioParentComposition(Report report)
        {
            IEnumerable<LnfNotaFiscalRateioParentComposition> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // A filter naming "LnfNotaFiscalSaida{" is rewritten to this composition type before
            // parsing.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalRateioParentComposition), new string[] {"LnfNotaFiscalSaida"});

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), filter, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            // Returned without FillDetails, even when DetailsForLoading is set.
            return retorno;
        }

        /// <summary>
        /// Same entry pattern, applied to item apportionment records.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateio); }
         /// <summary>
        /// Gets a LnfNotaFiscalItemRateio
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalItemRateio</returns>
        private IEnumerable<LnfNotaFiscalItemRateio> GetLocalLnfNotaFiscalItemRateio(Report report)
        {
            IEnumerable<LnfNotaFiscalItemRateio> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // No replacements, so type names in the filter are kept as written.
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalItemRateio), new string[] { });

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), filter, false, false, false);
            }

            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without FillDetails, even when DetailsForLoading is set.
            return retorno;
        }
        
        /// <summary>
        /// Same entry pattern, applied to the item apportionment parent composition list.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateioParentComposition); }
        /// <summary>
        /// Gets a LnfNotaFiscalItemRateioParentComposition
        /// </summary>
        /// <param name="report">Report (from viewer)</param>
        /// <returns>LnfNotaFiscalItemRateioParentComposition</returns>
        private IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLocalLnfNotaFiscalItemRateioParentComposition(Report report)
        {
            IEnumerable<LnfNotaFiscalItemRateioParentComposition> retorno = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_rateioNotaFiscalSaidaContext == null)
                _rateioNotaFiscalSaidaContext = new RateioNotaFiscalSaidaDomainService(headers) { IsSecure = true };



            String entitySearch = String.Empty;

            // Two names are replaced in the order given. Both "LnfNotaFiscalItemSaida{" and
            // "LnfNotaFiscalSaida{" become "LnfNotaFiscalItemRateioParentComposition{".
            String filter = this.GetFilterExpression(report, typeof(LnfNotaFiscalItemRateioParentComposition), new string[] {"LnfNotaFiscalItemSaida", "LnfNotaFiscalSaida"});

            if (!filter.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), filter, false, false, false);
            }

            // Same branch as the other loaders: an empty filter leads to the unfiltered call with
            // null and "".
            if (!entitySearch.IsNullOrEmpty() || !filter.IsNullOrEmpty())
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(entitySearch, filter).ToList();
            else
                retorno = _rateioNotaFiscalSaidaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            // Returned without FillDetails, even when DetailsForLoading is set.
            return retorno;
        }

        string url = "BeltaroAdmNfRateioNotaFiscalSaida/";
    }
}
