/*
 * Supplies Telerik report data for the Lnf* entity types. Each public method passes the report
 * item and a private loader to BeltaroReportHelper.ReadAsCaller, and the loader works on a
 * processing report. Every loader builds headers from the report parameters and creates the shared
 * RateioNotaFiscalEntradaDomainService on first use. It then calls GetFilterExpression to build a
 * filter string from report filters and parameters, parses that string with EntitySearch, and
 * sends both forms to the matching NoAssociations query, whose result is copied into a list. The
 * LnfNotaFiscalEntrada and LnfNotaFiscalItemEntrada loaders also fill the details named in
 * DetailsForLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada;

using Telerik.Reporting;

namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// All loaders on one instance share the domain service field and the translation set. Using
    /// the same instance for several reports therefore reuses the service built from the first
    /// report's headers and remembers every report already translated.
    /// </summary>
    public class RateioNotaFiscalEntradaDataSource
    {
        /// <summary>
        /// Public and assigned only when null, so a service set from outside, or built by the first
        /// loader that runs, is kept for every later call. Headers read by later loaders are not
        /// applied to it.
        /// </summary>
        public RateioNotaFiscalEntradaDomainService _rateioNotaFiscalEntradaContext;
        string[] _detailsForLoading;
        /// <summary>
        /// Holds each processing report whose TranslatedJqueryExpression has already had the
        /// pre-defined text appended. HashSet.Add returns false for a report already present, and
        /// that is what stops a second append.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Names of details to fill after loading. Null or an empty array skips that step. Only the
        /// LnfNotaFiscalEntrada and LnfNotaFiscalItemEntrada loaders read it.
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
        /// Builds the filter string in this order: resolve parameter-bound filters, extend the
        /// translated display text once, convert the filters, then prepend the predefined and
        /// JqueryExpression texts. Last, it renames parent entity prefixes to entityType's name.
        /// The filter objects returned by GetReportFilters have their Value overwritten in place.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            #region Filtros

            List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var filter in filters)
            {
                //Valida se o filtro é relacionar diretamente com um parametro da consulta
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The part after the first dot is the parameter name. For a value "=
                    // Parameters.Status.Value", the split gives "= Parameters", "Status" and
                    // "Value", so the value of the Status parameter is read.
                    var parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A multi-value parameter becomes one comma-joined string; for example, values
                    // 3 and 7 give "3,7". Strings are excluded from that path because a string is
                    // itself IEnumerable and would otherwise be split into characters. Any other
                    // value goes through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // A missing PreDefinedTranslatedJqueryExpression parameter yields an empty string, so
            // the append block below is skipped.
            var preDefinedTranslatedJquery = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : string.Empty;
            // Add is the last operand, so thanks to short-circuit evaluation a report is only
            // recorded when the text is really going to be written. A report without the target
            // parameter is therefore not marked.
            if (!preDefinedTranslatedJquery.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJquery = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : string.Empty;
                // This write runs only when "TranslatedJqueryExpression" exists, and only once per
                // report, so later data methods do not append the text again.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJquery + preDefinedTranslatedJquery).Replace(")(", " e ");
            }

            // The resolved filters are turned into an expression for entityType. The predefined
            // and JqueryExpression texts are then added in front of that result.
            var filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // The predefined query text is prepended to the converted filters. With predefined
            // text P and filter text F the string becomes PF.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                var preDefinedQueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString();
                filterExpression = preDefinedQueryExpression + filterExpression;
            }

            // Prepended after the predefined step, so JqueryExpression comes first. With J, P and
            // F the final string is JPF.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                var jqueryExpression = report.Parameters["JqueryExpression"].Value.ToString();
                filterExpression = jqueryExpression + filterExpression;
            }



            // Each replacement renames a parent entity prefix to the current type. For the
            // LnfNotaFiscalItemRateioParentComposition loader, "LnfNotaFiscalEntrada{...}" becomes
            // "LnfNotaFiscalItemRateioParentComposition{...}". An empty replacement list leaves
            // the string unchanged.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return filterExpression;

            #endregion
        }


        /// <summary>
        /// Entry point bound by the report. ReadAsCaller receives the report item and this type's
        /// loader, which takes a processing report.
        /// </summary>
        public IEnumerable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntrada); }
        private IEnumerable<LnfNotaFiscalEntrada> GetLocalLnfNotaFiscalEntrada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalEntrada> localDataSource = null;

            #region Busca por informações da sessão do usuário

            // Headers come from the report parameters but are only used if the shared service does
            // not exist yet.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            // Created once per instance with IsSecure set. Every later loader reuses it, whatever
            // headers its own report carries.
            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };

            #endregion
            string filterExpressionParsed = string.Empty;
            // No replacements are passed, so no prefix renaming happens for this root type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntrada), new string[] { });

            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsing only runs on a non-empty expression, so the parsed form stays empty
                // whenever the raw form is empty.
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), filterExpression);
            }



            // Since the parsed form can only be non-empty when the raw form is, this test amounts
            // to "the raw expression is not empty". Otherwise the query gets null and an empty
            // string, and whatever it returns for no filter is listed.
            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").ToList();



            // ToList above has already produced concrete objects, so the FillDetails calls change
            // the same items that are returned, not a re-run query.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in localDataSource)
                {
                    // Each item receives the shared service, the names in DetailsForLoading and
                    // the literal arguments shown.
                    item.FillDetails(_rateioNotaFiscalEntradaContext, null, null, DetailsForLoading, 0);
                }
            }

            return localDataSource;
        }
        private string url = "BeltaroAdmNfRateioNotaFiscalEntrada/";


        public IEnumerable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntrada); }
        /// <summary>
        /// Same steps as the LnfNotaFiscalEntrada loader, including detail filling, but for
        /// LnfNotaFiscalItemEntrada.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> GetLocalLnfNotaFiscalItemEntrada(Telerik.Reporting.Processing.Report report)

        {
            IEnumerable<LnfNotaFiscalItemEntrada> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            // No prefixes are renamed for this type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntrada), new string[] { });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").ToList();



            // The second and last loader here that fills DetailsForLoading. The parent composition
            // and rateio loaders return items without this step.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in localDataSource)
                {
                    item.FillDetails(_rateioNotaFiscalEntradaContext, null, null, DetailsForLoading, 0);
                }
            }

            return localDataSource;
        }

        public IEnumerable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaParentComposition with the same steps and no detail
        /// filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaParentComposition> GetLocalLnfNotaFiscalItemEntradaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaParentComposition> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            // Filters written against LnfNotaFiscalEntrada are renamed to this type's name before
            // parsing, so a parent filter still applies here.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaParentComposition), new string[] { "LnfNotaFiscalEntrada" });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(null, "").ToList();



            // The list is returned as queried, with no FillDetails pass.
            return localDataSource;
        }
        public IEnumerable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateio); }
        /// <summary>
        /// Loads LnfNotaFiscalRateio with the same filter and query steps and no detail filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateio> GetLocalLnfNotaFiscalRateio(Telerik.Reporting.Processing.Report report)


        {
            IEnumerable<LnfNotaFiscalRateio> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            // No prefix replacements, so filters must already name this type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRateio), new string[] { });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").ToList();



            return localDataSource;


        }
        public IEnumerable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateioParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalRateioParentComposition, renaming LnfNotaFiscalEntrada prefixes
        /// before parsing.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateioParentComposition> GetLocalLnfNotaFiscalRateioParentComposition(Telerik.Reporting.Processing.Report report)

        {
            IEnumerable<LnfNotaFiscalRateioParentComposition> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            // "LnfNotaFiscalEntrada{" becomes "LnfNotaFiscalRateioParentComposition{" in the
            // filter string.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRateioParentComposition), new string[] { "LnfNotaFiscalEntrada" });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();



            return localDataSource;
        }
        public IEnumerable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateio); }
        /// <summary>
        /// Loads LnfNotaFiscalItemRateio with no prefix renaming and no detail filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRateio> GetLocalLnfNotaFiscalItemRateio(Telerik.Reporting.Processing.Report report)



        {
            IEnumerable<LnfNotaFiscalItemRateio> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRateio), new string[] { });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").ToList();



            return localDataSource;
        }
        public IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateioParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemRateioParentComposition, the only loader that renames two parent
        /// prefixes.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLocalLnfNotaFiscalItemRateioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemRateioParentComposition> localDataSource = null;

            #region Busca por informações da sessão do usuário

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            #endregion

            #region Coleção Contexto

            if (_rateioNotaFiscalEntradaContext == null)
                _rateioNotaFiscalEntradaContext = new RateioNotaFiscalEntradaDomainService(headers) { IsSecure = true };


            #endregion
            string filterExpressionParsed = string.Empty;
            // LnfNotaFiscalItemEntrada is replaced before LnfNotaFiscalEntrada, and
            // "LnfNotaFiscalEntrada{" never occurs inside "LnfNotaFiscalItemEntrada{", so each
            // prefix is renamed on its own. For example, "LnfNotaFiscalItemEntrada{...}" becomes
            // "LnfNotaFiscalItemRateioParentComposition{...}".
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRateioParentComposition), new string[] { "LnfNotaFiscalItemEntrada", "LnfNotaFiscalEntrada" });

            if (!filterExpression.IsNullOrEmpty())
            {
                filterExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), filterExpression);
            }



            if ((!filterExpressionParsed.IsNullOrEmpty()) || (!filterExpression.IsNullOrEmpty()))
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(filterExpressionParsed, filterExpression).ToList();
            else
                localDataSource = _rateioNotaFiscalEntradaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();



            // Returned as a materialized list without detail filling, like the other composition
            // loaders.
            return localDataSource;
        }
    }
}
