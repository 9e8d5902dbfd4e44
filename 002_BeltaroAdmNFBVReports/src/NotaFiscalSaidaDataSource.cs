/*
 * Serves report object data sources with lists of the NotaFiscalSaida domain entities, with one
 * public method per entity type. Each public method passes its report item and a private reader to
 * BeltaroReportHelper.ReadAsCaller. Each reader turns the processing report's filters and
 * parameters into one expression through GetFilterExpression, parses that into an entity search,
 * queries the shared domain service and returns the results as a list. Whichever reader runs first
 * creates the domain service, and every later reader on the same instance reuses it. A set of
 * reports makes sure a translated-expression parameter is appended to only once per report, and
 * DetailsForLoading, when set, makes three readers fill details on each row.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telerik.Reporting;
using Telerik.Reporting.Drawing;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Web;


using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// Keeps two pieces of state that outlive single calls: the lazily created domain service and
    /// the set of reports that have already had their translated-expression append. Every reader
    /// shares both, so whatever one reader sets up is seen by the readers that run later on the
    /// same instance.
    /// </summary>
    public class NotaFiscalSaidaDataSource
    {
        #region Statement selection properties

        /// <summary>
        /// Sets nothing. The domain service and DetailsForLoading start out null, and the first
        /// reader call creates the service from that report's headers.
        /// </summary>
        public NotaFiscalSaidaDataSource()
        {
            
        }

        /// <summary>
        /// Stays null until a reader needs it. Every reader creates it only when it is null, so a
        /// service assigned here before the first read is the one all readers use, and this class
        /// does not set IsSecure on such a service.
        /// </summary>
        public Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService _notaFiscalSaidaContext;

        /// <summary>
        /// Backing field for DetailsForLoading. Null and an empty array both mean that no details
        /// are filled.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports whose PreDefinedTranslatedJqueryExpression has already been appended
        /// to TranslatedJqueryExpression. HashSet.Add returns false for an existing member, and
        /// that is what stops a second append. Nothing in this class removes entries, so the set
        /// grows for as long as the instance lives.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Holds the detail names passed to FillDetails on each row read for LnfNotaFiscalSaida,
        /// LnfNotaFiscalItemSaida and LnfNotaFiscalRelacionada; the other readers ignore it.
        /// Details are filled right after the query, so the value must be set before those readers
        /// run to have any effect.
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }
        #endregion

        /// <summary>
        /// Builds the expression text a reader queries with, in four steps. It substitutes
        /// parameter references in the report's filters, appends the predefined translated text to
        /// TranslatedJqueryExpression once per report, converts the filters and prefixes the
        /// predefined and jQuery expressions, and finally renames the listed type names to
        /// entityType's name. It may write TranslatedJqueryExpression and rewrites filter values,
        /// so a call changes report state and not only the returned string.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            // The loop below rewrites each matching filter's Value in place on these objects.
            // ConvertFilterToJExpression later receives this same collection, so it sees the
            // substituted values.
            var expression = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter f in expression)
            {
                // A filter value such as "= Parameters.Cliente.Value" splits on '.' into "=
                // Parameters", "Cliente" and "Value". It matches because its first segment is
                // exactly "= Parameters", with that one space. A literal such as "10" splits into
                // just "10" and is left alone. A matching value needs a segment after the first
                // dot, or GetValue(1) on the next line throws.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Only the second segment is used as the parameter name. For "=
                    // Parameters.Cliente.Value" the trailing "Value" is dropped and the name is
                    // "Cliente".
                    var paramName = f.Value.Split('.').GetValue(1).ToString();
                    // The parameter must exist, because the indexer is called with no check; a null
                    // value gives empty text, a multi-value one its values joined with ",".
                    object parameterValue = report.Parameters[paramName].Value;
                    // The string test comes first because a string is itself an IEnumerable of
                    // chars; without it a single value "abc" would be joined as "a,b,c". A list of
                    // 1, 2 and 3 becomes "1,2,3", and a single 7 becomes "7".
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // This parameter is optional. If the report does not define it, or its value is null,
            // the result here is empty text (Convert.ToString of a null object returns an empty
            // string), and the append below is skipped.
            var logTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The empty test runs first, so a report enters the set only when there is text to
            // append. Add returns true only the first time for a given report, so the append
            // happens on the first reader call for that report and is skipped on later calls.
            // Without the set, two readers bound to one report would turn "(A)" into "(A e B)" and
            // then into "(A e B e B)".
            if (!logTranslatedJqueryExpression.IsNullOrEmpty() && _reportsWithPreDefinedTranslation.Add(report))
            {
                // A missing TranslatedJqueryExpression parameter is treated as empty text here,
                // and the assignment below is skipped when that key is not defined.
                var prevTranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // The two parts are joined by replacing ")(" with " e ". A previous "(A)" and a
                // predefined "(B)" concatenate to "(A)(B)" and become "(A e B)". The replace runs
                // over the whole concatenation, so any ")(" already inside the previous value is
                // also turned into " e ".
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression"))
                    report.Parameters["TranslatedJqueryExpression"].Value = (prevTranslatedJqueryExpression + logTranslatedJqueryExpression).Replace(")(", " e ");
            }

            // This runs after the substitution loop so that the converted text carries parameter
            // values rather than "= Parameters..." references. The checks below allow the result
            // to be empty.
            var resExp = BeltaroReportHelper.ConvertFilterToJExpression(expression, entityType);
            // This parameter is optional, hence the ContainsKey guard. A defined parameter whose
            // value is empty adds nothing.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The predefined text is prepended directly, with no separator or parentheses
                // added: predefined "P" and converted "C" give "PC".
                resExp = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + resExp;
            }
            // Unlike the two parameters above, this one is indexed without a ContainsKey check, so
            // every report that uses this data source has to define JqueryExpression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // This is prepended after the predefined expression, so it ends up first: jQuery
                // "J", predefined "P" and converted "C" produce "JPC".
                resExp = report.Parameters["JqueryExpression"].Value.ToString() + resExp;
            }

            // Skipped when there is nothing to rewrite or the caller passes an empty array. The
            // readers for types that need no renaming pass an empty array.
            if (!resExp.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // This is an ordinal, case-sensitive replace of the name followed by "{", so
                    // only a name directly in front of a brace is renamed. For entityType
                    // LnfNotaFiscalSaidaParcelaParentComposition and replacement
                    // LnfNotaFiscalSaida, "LnfNotaFiscalSaida{" becomes
                    // "LnfNotaFiscalSaidaParcelaParentComposition{". By contrast,
                    // "LnfNotaFiscalSaidaParcela{" stays unchanged because "Saida" is not followed
                    // by a brace there.
                    resExp = resExp.Replace(replacement + "{", entityType.Name + "{");
                }

            }

            // The result may be empty. Every reader treats an empty result as no filter and falls
            // back to querying with a null search and an empty expression.
            return resExp;
        }

        /// <summary>
        /// Entry point for an object data source. It passes the report item and the private reader
        /// below, as a method group that takes a processing Report, to
        /// BeltaroReportHelper.ReadAsCaller and returns that call's result. Every other public Get
        /// method has the same shape for its own entity type.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida> GetLnfNotaFiscalSaida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalSaida); }
        /// <summary>
        /// Reads LnfNotaFiscalSaida rows for one report and then fills the requested details on
        /// each row. Every reader in this class shares the same steps: create the service if
        /// needed, build the expression, parse it into an entity search, query and materialize.
        /// </summary>
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida> GetLocalLnfNotaFiscalSaida(Telerik.Reporting.Processing.Report report)
        {
            // Both branches of the query below assign res, so this null never reaches the return.
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida> res = null;

            // Headers are read from the report's parameters on every call but used only when the
            // service is created. Later reports on the same instance therefore keep the first
            // report's headers.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // This lazy creation is shared with every other reader. The first reader to run on
            // this instance creates the service, and each later call reuses it whatever headers
            // its own report has.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            // Stays empty unless the expression is non-empty and gets parsed below.
            string resEntitySearch = string.Empty;

            // No replacements are passed, so the expression keeps whatever type names it already
            // has.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida), new string[] { });

            // Parsing only runs on non-empty text, so an empty expression never reaches
            // EntitySearch.ParseFromJEntitySearch.
            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida), resExp);
            }
            
            // resEntitySearch only changes when resExp is non-empty, so this test is true exactly
            // when resExp is non-empty. With an empty expression the service is called with a null
            // search and "" rather than with two empty strings.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, "").ToList();


            // ToList above fixed the results in a list, so the rows FillDetails changes here are
            // the same objects the caller receives. A null or empty DetailsForLoading skips this
            // loop.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var r in res)
                {
                    // Each row gets the shared service, two nulls and the same detail names, with
                    // one call per row, so the cost grows with the number of rows read.
                    r.FillDetails(_notaFiscalSaidaContext, null, null, DetailsForLoading);
                }
            }


            // ToList never yields null, so the caller gets a list that may be empty but is never
            // null.
            return res;
        }

        /// <summary>
        /// Same wrapper shape as the others, bound to the LnfNotaFiscalItemSaida reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaida); }
        /// <summary>
        /// Reads LnfNotaFiscalItemSaida rows and, like the LnfNotaFiscalSaida reader, fills details
        /// when DetailsForLoading has entries.
        /// </summary>
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida> GetLocalLnfNotaFiscalItemSaida(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Creates the shared service only if no earlier reader did; otherwise the headers read
            // just before are discarded.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Empty replacements: item rows are queried without renaming any type name.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida), resExp);
            }
            
            // True exactly when resExp is non-empty, because the entity search is only parsed from
            // non-empty text.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, "").ToList();


            // This is one of three readers that use DetailsForLoading; rows from the other readers
            // come back without FillDetails.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var r in res)
                {
                    // Fills details on the items of the materialized list, which are the same
                    // objects returned below.
                    r.FillDetails(_notaFiscalSaidaContext, null, null, DetailsForLoading);
                }
            }


            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaParentComposition); }
        /// <summary>
        /// Reads parent-composition rows for item data. Unlike the item reader, it never calls
        /// FillDetails, even when DetailsForLoading is set.
        /// </summary>
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition> GetLocalLnfNotaFiscalItemSaidaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Passing LnfNotaFiscalSaida renames "LnfNotaFiscalSaida{" in the expression to
            // "LnfNotaFiscalItemSaidaParentComposition{". A block written under the parent name is
            // therefore parsed and queried under this type's name.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                // The parse uses the same type that GetFilterExpression renamed to, so the names
                // in the text match the parse target.
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition), resExp);
            }
            
            // An empty resExp leads to the null-search call. Any non-empty resExp goes through the
            // first call together with the parsed search.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without a details pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemRelacionada reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRelacionada); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada> GetLocalLnfNotaFiscalItemRelacionada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the service created by whichever reader ran first on this instance.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type, so the expression keeps its type names as
            // built.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada), resExp);
            }
            
            // The null-search call is taken only for an empty expression; otherwise both the
            // parsed search and the raw expression are sent.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "").ToList();

            
            // Rows come back as read, with no FillDetails pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemRelacionadaParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRelacionadaParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition> GetLocalLnfNotaFiscalItemRelacionadaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalItemRelacionadaParentComposition{"
            // before the parse, so the parse sees this type's name wherever the parent name stood
            // before a brace.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                // The parse target matches the renamed name in the text.
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            // The list is returned without a details pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalRelacionada reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRelacionada); }
        /// <summary>
        /// Reads LnfNotaFiscalRelacionada rows and fills details when DetailsForLoading has
        /// entries, making this the third reader to do so.
        /// </summary>
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada> GetLocalLnfNotaFiscalRelacionada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Empty replacements, as for the other types whose readers pass none.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada), resExp);
            }
            
            // The test depends only on resExp being non-empty, for the same reason as in the other
            // readers.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "").ToList();


            // DetailsForLoading applies here as well, and the same detail names are used for every
            // type that uses it.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var r in res)
                {
                    // FillDetails runs on the listed rows, which are the objects returned below.
                    r.FillDetails(_notaFiscalSaidaContext, null, null, DetailsForLoading);
                }
            }


            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalRelacionadaItens reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRelacionadaItens); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens> GetLocalLnfNotaFiscalRelacionadaItens(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service is created here only if this is the first reader to run on the instance.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "").ToList();

            
            // No details pass runs for this type.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaImposto reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaImposto); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto> GetLocalLnfNotaFiscalItemSaidaImposto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // A service created by an earlier reader is reused as is, with the headers of the
            // report that created it.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed, so the expression is parsed as built.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto), resExp);
            }
            
            // resExp alone decides the branch, because an empty resExp leaves the search string
            // empty.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaImpostoParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> GetLnfNotaFiscalItemSaidaImpostoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaImpostoParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> GetLocalLnfNotaFiscalItemSaidaImpostoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalItemSaidaImpostoParentComposition{";
            // other names stay unchanged.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition), resExp);
            }
            
            // With no filters or expressions on the report, the query runs with a null search and
            // an empty expression.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaImpostoPorItem reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaImpostoPorItem); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem> GetLocalLnfNotaFiscalItemSaidaImpostoPorItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without a details pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaImpostoPorItemParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLnfNotaFiscalItemSaidaImpostoPorItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaImpostoPorItemParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLocalLnfNotaFiscalItemSaidaImpostoPorItemParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Two names are renamed here: "LnfNotaFiscalItemSaida{" and "LnfNotaFiscalSaida{" both
            // become "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{". Neither pattern
            // occurs inside the new name followed by a brace, so a renamed block is not matched
            // again.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), new string[] { "LnfNotaFiscalItemSaida", "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                // The parse uses the same type both names were renamed to.
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaImpostoAgrupado reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaImpostoAgrupado); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado> GetLocalLnfNotaFiscalItemSaidaImpostoAgrupado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado), resExp);
            }
            
            // The null-search call is taken only when GetFilterExpression returned empty text.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalCupomReferenciado reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalCupomReferenciado); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado> GetLocalLnfNotaFiscalCupomReferenciado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The shared service is created only if it does not exist yet.
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalCupomReferenciadoParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalCupomReferenciadoParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition> GetLocalLnfNotaFiscalCupomReferenciadoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalCupomReferenciadoParentComposition{"
            // before parsing.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without a details pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalSaidaParcela reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalSaidaParcela); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela> GetLocalLnfNotaFiscalSaidaParcela(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed. The LnfNotaFiscalSaida name is not renamed here, since
            // only the parent-composition readers pass it.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalSaidaParcelaParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition> GetLnfNotaFiscalSaidaParcelaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalSaidaParcelaParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition> GetLocalLnfNotaFiscalSaidaParcelaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalSaidaParcelaParentComposition{",
            // leaving "LnfNotaFiscalSaidaParcela{" unchanged because it has no brace right after
            // "Saida".
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaRomaneio reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaRomaneio); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio> GetLocalLnfNotaFiscalItemSaidaRomaneio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio), resExp);
            }
            
            // Taken exactly when resExp is non-empty.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaVeiculo reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaVeiculo); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo> GetLocalLnfNotaFiscalItemSaidaVeiculo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemSaidaVeiculoParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLnfNotaFiscalItemSaidaVeiculoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemSaidaVeiculoParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLocalLnfNotaFiscalItemSaidaVeiculoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Both "LnfNotaFiscalItemSaida{" and "LnfNotaFiscalSaida{" become
            // "LnfNotaFiscalItemSaidaVeiculoParentComposition{", so blocks under either name are
            // parsed as this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition), new string[] { "LnfNotaFiscalItemSaida", "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without a details pass.
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalRateio reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio> GetLnfNotaFiscalRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateio); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio> GetLocalLnfNotaFiscalRateio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalRateioParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateioParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> GetLocalLnfNotaFiscalRateioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalRateioParentComposition{" before
            // parsing.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemRateio reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateio); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio> GetLocalLnfNotaFiscalItemRateio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemRateioParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateioParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> GetLocalLnfNotaFiscalItemRateioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames both the item name and the LnfNotaFiscalSaida name, each only where a brace
            // follows it, to "LnfNotaFiscalItemRateioParentComposition{".
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition), new string[] { "LnfNotaFiscalItemSaida", "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalPagamento reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalPagamento); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento> GetLocalLnfNotaFiscalPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalPagamentoParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalPagamentoParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> GetLocalLnfNotaFiscalPagamentoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalPagamentoParentComposition{" before
            // parsing.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemObsFiscoCont reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemObsFiscoCont); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont> GetLocalLnfNotaFiscalItemObsFiscoCont(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalItemObsFiscoContParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemObsFiscoContParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition> GetLocalLnfNotaFiscalItemObsFiscoContParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Both "LnfNotaFiscalItemSaida{" and "LnfNotaFiscalSaida{" become
            // "LnfNotaFiscalItemObsFiscoContParentComposition{".
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition), new string[] { "LnfNotaFiscalItemSaida", "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalObsFiscoCont reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalObsFiscoCont); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont> GetLocalLnfNotaFiscalObsFiscoCont(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfNotaFiscalObsFiscoContParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalObsFiscoContParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition> GetLocalLnfNotaFiscalObsFiscoContParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfNotaFiscalObsFiscoContParentComposition{"
            // before parsing.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfRefPagamentoAntecipado reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfRefPagamentoAntecipado); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado> GetLocalLnfRefPagamentoAntecipado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // No replacements are passed for this type.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado), new string[] { });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado), resExp);
            }
            
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(null, "").ToList();

            
            return res;
        }

        /// <summary>
        /// Wrapper for the LnfRefPagamentoAntecipadoParentComposition reader.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition> GetLnfRefPagamentoAntecipadoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfRefPagamentoAntecipadoParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition> GetLocalLnfRefPagamentoAntecipadoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition> res = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaidaContext == null)
                _notaFiscalSaidaContext = new Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService(headers) { IsSecure = true };
            string resEntitySearch = string.Empty;

            // Renames "LnfNotaFiscalSaida{" to "LnfRefPagamentoAntecipadoParentComposition{", as
            // the other parent-composition readers do for their own types.
            string resExp = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition), new string[] { "LnfNotaFiscalSaida" });

            if (!resExp.IsNullOrEmpty())
            {
                resEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition), resExp);
            }
            
            // An empty resExp takes the null-search call; any other value sends both the parsed
            // search and the expression.
            if (!resEntitySearch.IsNullOrEmpty() || !resExp.IsNullOrEmpty())
                res = _notaFiscalSaidaContext.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(resEntitySearch, resExp).ToList();
            else
                res = _notaFiscalSaidaContext.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            
            // Returned without a details pass.
            return res;
        }

        private string url = "BeltaroAdmNfNotaFiscalSaida/";
    }
}
