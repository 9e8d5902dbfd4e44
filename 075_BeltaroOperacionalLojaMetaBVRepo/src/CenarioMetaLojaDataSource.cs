/*
 * Supplies report data for six entity types. Each public Get method hands its report item and a
 * private loader to BeltaroReportHelper.ReadAsCaller. The loader builds a filter string with
 * GetFilterExpression, parses it into a search expression and queries the domain service. The
 * domain service is created by whichever loader runs first and is shared by every later call on
 * the same instance. GetFilterExpression changes report filters and parameters in place, and a set
 * of reports limits one of those rewrites to once per report.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
    public class CenarioMetaLojaDataSource
    {
        /// <summary>
        /// Created on first use by any loader from that report's headers, with IsSecure set. Later
        /// calls on this instance reuse it even for a different report, so headers from later
        /// reports are not applied.
        /// </summary>
        public CenarioMetaLojaDomainService _cenarioMetaLojaContext;
        /// <summary>
        /// Holds reports whose TranslatedJqueryExpression has already been merged. HashSet.Add
        /// returns false for a report already present, which stops the expression being appended a
        /// second time.
        /// </summary>
        private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();

        /// <summary>
        /// Detail names passed to FillDetails on each result. Only the LjvMetaCenario,
        /// LjvMetaPeriodo and LjvMetaValor loaders use it. When it is null or empty, no details are
        /// filled.
        /// </summary>
        public string[] DetailsForLoading { get; set; }

        /// <summary>
        /// Builds the filter string for one entity type from the report's filters and parameters.
        /// It mutates the filter objects and the TranslatedJqueryExpression parameter as side
        /// effects; the predefined expression is combined into that parameter once per report.
        /// </summary>
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);

            // Each filter value whose first dot-separated segment is exactly "= Parameters" is
            // replaced in place by the current value of the parameter named in the second segment.
            foreach (var f in filters)
            {
                if(f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Only the segment after the first dot is used as the parameter name. So "=
                    // Parameters.Loja.Value" looks up "Loja".
                    var param = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    // Any enumerable except string is joined with commas, so a value of [1, 2]
                    // becomes "1,2". String is excluded because it is itself an enumerable of
                    // chars. A null value becomes an empty string through Convert.ToString.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }                
            }

             //Parametro de sistema para filtro predefinido (preDefinedFilter).
            var strPreDefinedRecordFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The order of conditions matters. Add runs last, so a report is recorded only when a
            // predefined expression exists and the report defines TranslatedJqueryExpression. A
            // later call on the same report skips the merge.
            if (!strPreDefinedRecordFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var strRecordFilter = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Both translated expressions are joined, and the ")(" seam where two
                // parenthesised groups meet becomes " e ". Example: "(A)" + "(B)" gives "(A e B)".
                // This writes into TranslatedJqueryExpression only when the report defines that
                // key, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (strRecordFilter + strPreDefinedRecordFilter).Replace(")(", " e ");
            }

            // Converts the resolved filters into an expression string for the requested entity
            // type.
            var strJqueryFilter = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            // Parts are prepended without a separator. After this block and the next, the order is
            // JqueryExpression, then PreDefinedQueryExpression, then the converted filters.
            // Example: "A", "B" and "C" give "ABC".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                strJqueryFilter = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + strJqueryFilter;
            }

            // This parameter is read without a ContainsKey check, so the report is expected to
            // define JqueryExpression.
            if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                strJqueryFilter = report.Parameters["JqueryExpression"].Value.ToString() + strJqueryFilter;
            }

            if(!strJqueryFilter.IsNullOrEmpty())
            {
                // Each listed name directly followed by "{" is renamed to the requested type's
                // name. Example: for LjvMetaPeriodoParentComposition, "LjvMetaCenario{" becomes
                // "LjvMetaPeriodoParentComposition{". Replace is ordinal, so a name followed by
                // any other character is left alone.
                if (replacements.Length > 0){
                    foreach (var item in replacements)
                    {
                        strJqueryFilter = strJqueryFilter.Replace(item + "{", entityType.Name + "{");
                    }
                }
            }                

            return strJqueryFilter;
        }

        /// <summary>
        /// Public entry point for the report engine. ReadAsCaller receives the report item together
        /// with the loader that takes a Report.
        /// </summary>
        public IEnumerable<LjvMetaCenario> GetLjvMetaCenario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaCenario); }
        private IEnumerable<LjvMetaCenario> GetLocalLjvMetaCenario(Report report)
        {
            IEnumerable<LjvMetaCenario> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // This is the shared lazy creation described for the field. Whichever loader runs
            // first supplies the headers.
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // An empty replacement list means no entity names are rewritten for this type.
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaCenario), new string[]{});
            if (!searchFilter.IsNullOrEmpty())
            {
                // Parsing happens only when filter text exists, so searchExpression stays empty
                // otherwise.
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaCenario), searchFilter, false, false, false);
            }

            // searchExpression can be non-empty only when searchFilter is. The else branch
            // therefore runs exactly when no filter text was built, and it queries with null and
            // an empty filter.
            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaCenarioByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaCenarioByEntitySearchNoAssociations(null, "").ToList();

            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                // Each loaded entity fills the requested details through the shared domain
                // service. The detail names come from DetailsForLoading.
                foreach (var entityResult in result)
                {
                    entityResult.FillDetails( _cenarioMetaLojaContext, null, null, DetailsForLoading,0);
                }
            }

            return result;
        }

        /// <summary>
        /// This entry point follows the same pattern as GetLjvMetaCenario, with LjvMetaPeriodo as
        /// the entity type.
        /// </summary>
        public IEnumerable<LjvMetaPeriodo> GetLjvMetaPeriodo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaPeriodo); }
        private IEnumerable<LjvMetaPeriodo> GetLocalLjvMetaPeriodo(Report report)
        {
            IEnumerable<LjvMetaPeriodo> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // No names are rewritten for this type. Filters written against LjvMetaPeriodo reach
            // the parser unchanged.
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaPeriodo), new string[]{});
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), searchFilter, false, false, false);
            }

            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaPeriodoByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaPeriodoByEntitySearchNoAssociations(null, "").ToList();

            // DetailsForLoading is applied here exactly as in the LjvMetaCenario loader.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var entityResult in result)
                {
                    entityResult.FillDetails( _cenarioMetaLojaContext, null, null, DetailsForLoading,0);
                }
            }

            return result;
        }

        /// <summary>
        /// Entry point for the parent-composition rows of LjvMetaPeriodo.
        /// </summary>
        public IEnumerable<LjvMetaPeriodoParentComposition> GetLjvMetaPeriodoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaPeriodoParentComposition); }
        private IEnumerable<LjvMetaPeriodoParentComposition> GetLocalLjvMetaPeriodoParentComposition(Report report)
        {
            IEnumerable<LjvMetaPeriodoParentComposition> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // Filters written against LjvMetaCenario are redirected to this composition type
            // before parsing.
            string[] replacements = new string[]{"LjvMetaCenario"};
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaPeriodoParentComposition), replacements);
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodoParentComposition), searchFilter, false, false, false);
            }

            // This loader has no FillDetails step, so DetailsForLoading has no effect on these
            // results.
            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// This entry point follows the shared pattern for LjvMetaValor, including the
        /// DetailsForLoading step.
        /// </summary>
        public IEnumerable<LjvMetaValor> GetLjvMetaValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaValor); }
        private IEnumerable<LjvMetaValor> GetLocalLjvMetaValor(Report report)
        {
            IEnumerable<LjvMetaValor> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // No names are rewritten for this type, so LjvMetaValor filters reach the parser as
            // written.
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaValor), new string[]{});
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), searchFilter, false, false, false);
            }

            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaValorByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaValorByEntitySearchNoAssociations(null, "").ToList();

            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var entityResult in result)
                {
                    entityResult.FillDetails( _cenarioMetaLojaContext, null, null, DetailsForLoading,0);
                }
            }

            return result;
        }

        /// <summary>
        /// Entry point for the parent-composition rows of LjvMetaValor.
        /// </summary>
        public IEnumerable<LjvMetaValorParentComposition> GetLjvMetaValorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaValorParentComposition); }
        private IEnumerable<LjvMetaValorParentComposition> GetLocalLjvMetaValorParentComposition(Report report)
        {
            IEnumerable<LjvMetaValorParentComposition> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // Filters naming either ancestor type, LjvMetaPeriodo or LjvMetaCenario, are rewritten
            // to target LjvMetaValorParentComposition.
            string[] replacements = new string[]{"LjvMetaPeriodo", "LjvMetaCenario"};
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaValorParentComposition), replacements);
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), searchFilter, false, false, false);
            }

            // There is no detail filling here, so the list is returned as loaded.
            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// Entry point for LjvMetaVendedor. Its loader follows the shared pattern but has no
        /// FillDetails step.
        /// </summary>
        public IEnumerable<LjvMetaVendedor> GetLjvMetaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaVendedor); }
        private IEnumerable<LjvMetaVendedor> GetLocalLjvMetaVendedor(Report report)
        {
            IEnumerable<LjvMetaVendedor> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaVendedor), new string[]{});
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaVendedor), searchFilter, false, false, false);
            }

            // DetailsForLoading is not consulted by this loader, unlike the other three
            // non-composition loaders.
            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaVendedorByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaVendedorByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// Entry point for the parent-composition rows of LjvMetaVendedor.
        /// </summary>
        public IEnumerable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMetaVendedorParentComposition); }
        private IEnumerable<LjvMetaVendedorParentComposition> GetLocalLjvMetaVendedorParentComposition(Report report)
        {
            IEnumerable<LjvMetaVendedorParentComposition> result = null;
            
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_cenarioMetaLojaContext == null) _cenarioMetaLojaContext = new CenarioMetaLojaDomainService(reportHeaders){IsSecure = true};

            var searchExpression = string.Empty;
            // All three ancestor names are rewritten. Each replacement is applied in turn to the
            // running string, and because every match needs a trailing "{", one name cannot match
            // inside another.
            string[] replacements = new string[]{"LjvMetaValor", "LjvMetaPeriodo", "LjvMetaCenario"};
            var searchFilter = GetFilterExpression(report, typeof(LjvMetaVendedorParentComposition), replacements);
            if (!searchFilter.IsNullOrEmpty())
            {
                searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaVendedorParentComposition), searchFilter, false, false, false);
            }

            // The same filter-or-no-filter choice as in the other loaders decides how the domain
            // service is queried.
            if (!searchExpression.IsNullOrEmpty() || !searchFilter.IsNullOrEmpty())
                result = _cenarioMetaLojaContext.GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(searchExpression, searchFilter).ToList();
            else
                result = _cenarioMetaLojaContext.GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }


        private string url = "BeltaroOperacionalLojaMetaCenarioMetaLoja/";
    }
    
}
