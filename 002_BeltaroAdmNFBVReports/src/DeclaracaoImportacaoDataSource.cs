/*
 * Supplies a Telerik report with lists of import-declaration entities, with one public method per
 * entity type. Each public method passes the report item to BeltaroReportHelper.ReadAsCaller
 * together with a private loader that receives the processing Report. Every loader builds a search
 * expression from the report's filters and parameters in GetFilterExpression, parses it into an
 * entity search and queries one shared domain service. It then returns the results as a list, and
 * some loaders also fill detail properties. Two pieces of state span calls on an instance: the
 * lazily created service and the set of reports whose translated expression has already been
 * extended.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Telerik.Reporting;
using System.Net.Http;
using System.Web;
using System.Linq.Dynamic;
using System.Linq;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.DeclaracaoImportacao;


#endregion
namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// One instance keeps state across calls: the service created by whichever data method runs
    /// first, and the reports already handled by GetFilterExpression. Neither is ever reset.
    /// </summary>
    public class DeclaracaoImportacaoDataSource
    {
        /// <summary>
        /// Created on first use by any data method, with that report's headers and IsSecure set to
        /// true. Later calls reuse it even for another report, so its headers come from the first
        /// report served. Because the field is public, a caller may assign a service before any
        /// data method runs, and that service is then used as is.
        /// </summary>
        public DeclaracaoImportacaoDomainService _declaracaoImportacaoContext;

        /// <summary>
        /// When non-null and non-empty, the loaders for LnfDiDeclaracaoImportacao, LnfDiAdicao and
        /// LnfDiAdicaoItem call FillDetails on every returned item with these names. The other
        /// loaders ignore it.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Records each report whose TranslatedJqueryExpression has already received the predefined
        /// expression. Add returns false on a repeat, and that keeps the append to one time per
        /// report. Entries are never removed, so they last as long as this instance.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        /// <summary>
        /// Custom tailored method to allow client to specify given detail properties loading.
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

        /// <summary>
        /// Builds the search expression for one entity type by concatenating JqueryExpression,
        /// PreDefinedQueryExpression and the report's own filters converted for entityType, in that
        /// order. It then renames the parent type prefixes listed in replacements to entityType's
        /// name. As side effects, it overwrites filter values that are bound to parameters and may
        /// extend TranslatedJqueryExpression.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = report.GetReportFilters();

            foreach (var filter in filters)
            {
                // A filter value such as "= Parameters.Ids" is split on dots. Only a first segment
                // equal to "= Parameters" marks a parameter binding, and the second segment is
                // taken as the parameter name.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var param = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    // The filter value becomes the parameter's current value. A non-string
                    // sequence is joined with commas, so [1, 2, 3] becomes "1,2,3", and anything
                    // else goes through Convert.ToString. The string check matters because a
                    // string is itself IEnumerable and would otherwise be joined character by
                    // character.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // A missing PreDefinedTranslatedJqueryExpression parameter is treated as empty, which
            // skips the block below.
            var expression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Add is evaluated last, so a report is recorded only when both other conditions hold.
            // A report lacking either parameter stays unrecorded and is checked again on each
            // call.
            if (!expression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Appending the predefined expression to the existing one leaves two groups
                // touching as ")("; that joint becomes " e ". Example: "(A)" + "(B)" gives "(A e
                // B)". This writes into "TranslatedJqueryExpression" only when that parameter
                // exists, and only once per report, so later data methods do not append it again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + expression).Replace(")(", " e ");
            }

            // The conversion sees the filter values already substituted above, not the "=
            // Parameters" bindings.
            var filterExpression = filters.ConvertFilterToJExpression(entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Prefixes are concatenated with no separator, so each parameter must hold a
                // complete expression piece. Example: PreDefinedQueryExpression "P" and converted
                // filters "F" give "PF".
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // Unlike the other parameters, this one is read without a ContainsKey check, so
            // reports are expected to define JqueryExpression. It is prepended last and so ends up
            // first: "J" + "PF" gives "JPF".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Each replacement turns a "Name{" prefix into the target type's prefix, so a filter
            // written against a parent entity applies to a composition type. Example for
            // LnfDiAdicaoImpostoParentComposition: "LnfDiAdicao{...}" becomes
            // "LnfDiAdicaoImpostoParentComposition{...}". The trailing "{" keeps longer names such
            // as "LnfDiAdicaoImposto{" from matching.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }

        private string url = "BeltaroAdmNfDeclaracaoImportacao/";

        /// <summary>
        /// Each public Get method pairs with a private GetLocal loader that ReadAsCaller invokes
        /// with a processing Report. All seven loaders follow the steps described on this first
        /// one.
        /// </summary>
        public IEnumerable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiDeclaracaoImportacao); }
        private IEnumerable<LnfDiDeclaracaoImportacao> GetLocalLnfDiDeclaracaoImportacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiDeclaracaoImportacao> returnValue = null;
            
            // Headers are read on every call but reach the service only when it is created here.
            // Once _declaracaoImportacaoContext exists, they go unused.
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            // An empty replacements array leaves the expression's type prefixes as written.
            var filterExpression = GetFilterExpression(report, typeof(LnfDiDeclaracaoImportacao), new string[] {});

            if (!filterExpression.IsNullOrEmpty())
            {
                // The same expression is both parsed into an entity search string here and passed
                // raw to the service below.
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiDeclaracaoImportacao), filterExpression, false, false, false);
            }
            
            // parsedSearch can be non-empty only when filterExpression is, so this test amounts to
            // checking for a non-empty filter. With no filter, the service gets null and "".
            // ToList fixes the results, so the items that FillDetails changes are the very objects
            // returned.
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(null, "").ToList();
            
            // Detail loading makes one FillDetails call per returned item through the shared
            // service, so its cost grows with the row count.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in returnValue)
                {
                    item.FillDetails(_declaracaoImportacaoContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the LnfDiDeclaracaoImportacao loader, including detail loading.
        /// </summary>
        public IEnumerable<LnfDiAdicao> GetLnfDiAdicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiAdicao); }
        private IEnumerable<LnfDiAdicao> GetLocalLnfDiAdicao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiAdicao> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(LnfDiAdicao), new string[] {});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicao), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in returnValue)
                {
                    item.FillDetails(_declaracaoImportacaoContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the other loaders, but with no detail loading even when DetailsForLoading
        /// is set.
        /// </summary>
        public IEnumerable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiAdicaoParentComposition); }
        private IEnumerable<LnfDiAdicaoParentComposition> GetLocalLnfDiAdicaoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiAdicaoParentComposition> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            // Filters prefixed with LnfDiDeclaracaoImportacao are renamed to this type, so a
            // filter on the declaration also restricts this composition.
            var filterExpression = GetFilterExpression(report, typeof(LnfDiAdicaoParentComposition), new string[] {"LnfDiDeclaracaoImportacao"});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoParentComposition), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the LnfDiDeclaracaoImportacao loader, including detail loading.
        /// </summary>
        public IEnumerable<LnfDiAdicaoItem> GetLnfDiAdicaoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiAdicaoItem); }
        private IEnumerable<LnfDiAdicaoItem> GetLocalLnfDiAdicaoItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiAdicaoItem> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(LnfDiAdicaoItem), new string[] {});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoItem), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoItemByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoItemByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in returnValue)
                {
                    item.FillDetails(_declaracaoImportacaoContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the other loaders, with no prefix replacements and no detail loading.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaAdicaoItem); }
        private IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> GetLocalLnfNotaFiscalItemEntradaAdicaoItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaAdicaoItem), new string[] {});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaAdicaoItem), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(null, "").ToList();
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the other loaders, with no prefix replacements and no detail loading.
        /// </summary>
        public IEnumerable<LnfDiAdicaoImposto> GetLnfDiAdicaoImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiAdicaoImposto); }
        private IEnumerable<LnfDiAdicaoImposto> GetLocalLnfDiAdicaoImposto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiAdicaoImposto> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(LnfDiAdicaoImposto), new string[] {});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoImposto), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(null, "").ToList();
            
            return returnValue;
        }
        /// <summary>
        /// Same steps as the other loaders, with no detail loading.
        /// </summary>
        public IEnumerable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfDiAdicaoImpostoParentComposition); }
        private IEnumerable<LnfDiAdicaoImpostoParentComposition> GetLocalLnfDiAdicaoImpostoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfDiAdicaoImpostoParentComposition> returnValue = null;
            
            var headers = report.Parameters.GetReportHeaders();
            
            if (_declaracaoImportacaoContext == null)
                _declaracaoImportacaoContext = new DeclaracaoImportacaoDomainService(headers) { IsSecure = true };
            
            string parsedSearch = string.Empty;

            // Both LnfDiAdicao and LnfDiDeclaracaoImportacao prefixes are rewritten to this type,
            // in that order, so filters on either parent restrict these rows.
            var filterExpression = GetFilterExpression(report, typeof(LnfDiAdicaoImpostoParentComposition), new string[] {"LnfDiAdicao","LnfDiDeclaracaoImportacao"});

            if (!filterExpression.IsNullOrEmpty())
            {
                parsedSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoImpostoParentComposition), filterExpression, false, false, false);
            }
            
            if (!parsedSearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations(parsedSearch, filterExpression).ToList();
            else
                returnValue = _declaracaoImportacaoContext.GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
            return returnValue;
        }
    }
}
