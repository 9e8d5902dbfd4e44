/*
 * Supplies Telerik Reporting data-source methods that return invoice XML, item, item SKU and item
 * tax rows from NotaFiscalXmlDomainService. Every public Get method hands its report item and a
 * private loader to ReadAsCaller. The loader builds a filter string with GetFilterExpression,
 * derives a second query form with EntitySearch and calls the matching search method on a shared
 * domain service. That service is created lazily from the first report's headers and is then
 * reused by all five loaders. A set of reports prevents the predefined translated expression from
 * being merged twice. DetailsForLoading adds detail filling to the XML and item loaders only.
 */
using System;
using System.Collections.Generic;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV;

namespace Beltaro.Adm.NF.BV.Reports
{
    public class NotaFiscalXmlDataSource
    {
        /// <summary>
        /// One instance serves every loader in this class. It is built on the first load from that
        /// report's headers, so later reports reuse those headers unless the field is assigned
        /// before loading.
        /// </summary>
        public NotaFiscalXmlDomainService _notaFiscalXmlContext;
        public NotaFiscalXmlDataSource()
        {
        }
        
        private string url = "BeltaroAdmNfNotaFiscalXml/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Marks reports whose TranslatedJqueryExpression has already absorbed
        /// PreDefinedTranslatedJqueryExpression. A false result from Add stops a second merge for
        /// the same report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Detail names passed to FillDetails by the LnfNotaFiscalXml and LnfNotaFiscalItem
        /// loaders. A null or empty array leaves rows without details.
        /// </summary>
        public string[] DetailsForLoading { get => _detailsForLoading; set => _detailsForLoading = value; }
        /// <summary>
        /// Returns the filter text for entityType. It resolves parameter-bound filters, merges the
        /// predefined translation once per report, converts the filters, prepends
        /// PreDefinedQueryExpression and then JqueryExpression, and finally renames prefixes given
        /// in replacements.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, String[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var f in filters)
            {
                // Only values whose first dot-separated segment is exactly "= Parameters" are
                // resolved. For "= Parameters.Serie", the parameter "Serie" supplies the new
                // value.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameter_name = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter_name].Value;
                    // Strings are excluded because they are IEnumerable too; other enumerables are
                    // joined with commas. For example, {10, 20, 30} becomes "10,20,30", and a
                    // single value is converted with Convert.ToString.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var preDefinedFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var reportTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Runs only when the report defines a TranslatedJqueryExpression parameter, and
                // only once per report, assigning into it; ")(" between groups becomes " e ".
                report.Parameters["TranslatedJqueryExpression"].Value = (reportTranslated + preDefinedFilter).Replace(")(", " e ");
            }

            // Uses the filters after their parameter references were replaced, so literal values
            // reach the converted expression.
            String exp_LINQ = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Prepended only when the parameter exists and has a value, placing it before the
            // converted filters.
            if ((report.Parameters.ContainsKey("PreDefinedQueryExpression")) && (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                exp_LINQ = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + exp_LINQ;
            }

            // This parameter is indexed directly, with no ContainsKey check, so reports bound here
            // must define it. Since it is prepended after the predefined text, the order becomes
            // jQuery + predefined + filters.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                exp_LINQ = report.Parameters["JqueryExpression"].Value.ToString() + exp_LINQ;
            }

            // Every loader here passes an empty replacements array, so this branch leaves the
            // expression unchanged for this class.
            if ((!exp_LINQ.IsNullOrEmpty()) && (replacements.Length > 0))
                foreach (var replacement in replacements)
                    exp_LINQ = exp_LINQ.Replace(replacement + "{", entityType.Name + "{");
            return exp_LINQ;
        }

        public IEnumerable<LnfNotaFiscalXml> GetLnfNotaFiscalXml(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalXml); }
        /// <summary>
        /// Loads LnfNotaFiscalXml rows for the report and, when DetailsForLoading is set, fills the
        /// requested details on each row.
        /// </summary>
        private IEnumerable<LnfNotaFiscalXml> GetLocalLnfNotaFiscalXml(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalXml> LnfNotaFiscalXml = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalXmlContext == null) _notaFiscalXmlContext = new NotaFiscalXmlDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalXml), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                // EntitySearch derives the TSQL form from the LINQ text for the same entity type.
                // It is skipped when no filter text exists.
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), exp_LINQ);
            }
            // If either form is non-empty, both are sent to the service. Otherwise the call
            // receives null and an empty string.
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalXml = _notaFiscalXmlContext.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalXml = _notaFiscalXmlContext.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(null, "").ToList();
            // The null-conditional yields null for an unset array, and null > 0 is false. Unset
            // and empty arrays therefore both skip detail loading.
            if (DetailsForLoading?.Length > 0)
            {
                foreach (var item in LnfNotaFiscalXml)
                {
                    item.FillDetails(_notaFiscalXmlContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return LnfNotaFiscalXml;
        }
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItem); }
        /// <summary>
        /// Same flow as the XML loader, for LnfNotaFiscalItem rows, including detail filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItem> GetLocalLnfNotaFiscalItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItem> LnfNotaFiscalItem = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalXmlContext == null) _notaFiscalXmlContext = new NotaFiscalXmlDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalItem), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), exp_LINQ);
            }
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalItem = _notaFiscalXmlContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalItem = _notaFiscalXmlContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").ToList();
            if (DetailsForLoading?.Length > 0)
            {
                foreach (var item in LnfNotaFiscalItem)
                {
                    // Each item gets the shared context, the requested detail names and a starting
                    // level of 0.
                    item.FillDetails(_notaFiscalXmlContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return LnfNotaFiscalItem;
        }
        public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSku); }
        /// <summary>
        /// Loads LnfNotaFiscalItemSku rows. It does not fill details, even when DetailsForLoading
        /// is set.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemSku> GetLocalLnfNotaFiscalItemSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemSku> LnfNotaFiscalItemSku = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalXmlContext == null) _notaFiscalXmlContext = new NotaFiscalXmlDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalItemSku), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSku), exp_LINQ);
            }
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalItemSku = _notaFiscalXmlContext.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalItemSku = _notaFiscalXmlContext.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(null, "").ToList();
            
            return LnfNotaFiscalItemSku;
        }
        public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemImposto); }
        /// <summary>
        /// Loads LnfNotaFiscalItemImposto rows. Like the SKU loader, it does not consult
        /// DetailsForLoading.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemImposto> GetLocalLnfNotaFiscalItemImposto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemImposto> LnfNotaFiscalItemImposto = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalXmlContext == null) _notaFiscalXmlContext = new NotaFiscalXmlDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalItemImposto), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemImposto), exp_LINQ);
            }
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalItemImposto = _notaFiscalXmlContext.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalItemImposto = _notaFiscalXmlContext.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(null, "").ToList();
            
            return LnfNotaFiscalItemImposto;
        }
    }
}
