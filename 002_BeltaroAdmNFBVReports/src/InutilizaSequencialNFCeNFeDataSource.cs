/*
 * Supplies Telerik report data for three lists (LnfInutilizacao, LnfInutilizacaoNf and
 * LnfInutilizacaoNfParentComposition) by building a query text from the report's filters and
 * parameters and passing it to a domain service. Each public getter hands the report item and its
 * private loader to ReadAsCaller. Each loader reads the report headers, creates the shared domain
 * service if there is none yet, calls GetFilterExpression, parses the result into an entity search
 * and materialises the query. The service field and the set of already-translated reports are
 * shared by every loader on one instance. Only the LnfInutilizacao loader uses DetailsForLoading.
 */
namespace Beltaro.Adm.NF.BV.Reports
{
    using System;
    using System.Collections;
    using System.Web;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting.Processing;
    using Telerik.Reporting;
    using Beltaro.Adm.NF.BV;

    public class InutilizaSequencialNFCeNFeDataSource
    {
        /// <summary>
        /// Created by whichever loader runs first, using that report's headers, and reused after
        /// that. Later reports keep the first report's headers. A value assigned from outside
        /// before the first call is used as is.
        /// </summary>
        public Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.InutilizaSequencialNFCeNFeDomainService _inutilizaSequencialNFCeNFeContext;
        string url = "BeltaroAdmNfInutilizaSequencialNFCeNFe/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each report whose TranslatedJqueryExpression has already had the predefined text
        /// appended. HashSet.Add returns false for a report already present, so calling several
        /// loaders or calling one loader again for the same report appends the text once. Entries
        /// live as long as this instance.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Defines which details should be loaded ["comp1", "comp2" ... "compN"]
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        } 

        /// <summary>
        /// Builds the query text in this order: filter values bound to parameters are resolved, the
        /// predefined translation is appended once, the filters are converted for entityType,
        /// PreDefinedQueryExpression and then JqueryExpression are put in front, and replacement
        /// prefixes are renamed. An empty result means no filter to the callers.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            var filterExpressions = BeltaroReportHelper.GetReportFilters(report);
            //Update filters that have "= Parameters."
            foreach (var filter in filterExpressions)
            {
                // The value is split at every dot, and only text before the first dot that is
                // exactly "= Parameters" counts as a parameter reference. "=Parameters.X" without
                // the space is left as written.
                if (filter.Value.Split(new char[] { '.' }).GetValue(0).ToString() == "= Parameters")
                {
                    // The name is the second dot-separated part, so "= Parameters.Foo.Bar" reads
                    // parameter "Foo"; a missing parameter makes the indexer throw. A null value
                    // gives empty text, a multi-value one its values joined with ",".
                    var paramName = filter.Value.Split(new char[] { '.' }).GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            #region Concatenando o filtro pré definido traduzido para o JExpression
            // When the parameter is absent the text is empty, which skips the block below.
            var expressao = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(expressao) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string jqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent parenthesised groups are merged with the text " e ". For example, "(A =
                // 1)" followed by "(B = 2)" becomes "(A = 1 e B = 2)". The parameter itself is
                // overwritten, so later reads in the same report see the merged text.
                report.Parameters["TranslatedJqueryExpression"].Value = (jqueryExpression + expressao).Replace(")(", " e ");
            } 
            #endregion

            // The converted filters end up last, because both prefixes below are put in front.
            // With JqueryExpression "J", PreDefinedQueryExpression "P" and converted text "F", the
            // result is "JPF".
            string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filterExpressions, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression"))
            {
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
                {
                    queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
                }
            }

            // Unlike the two parameters above, this one is read without a ContainsKey check, so
            // every report served here needs a JqueryExpression parameter.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
            {
                queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
            }

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression) && replacements.Length > 0)
            {
                foreach (string toReplace in replacements)
                {
                    // With replacements {"LnfInutilizacao"} and entityType
                    // LnfInutilizacaoNfParentComposition, "LnfInutilizacao{" becomes
                    // "LnfInutilizacaoNfParentComposition{". A name that is not directly followed
                    // by "{" is left alone.
                    queryExpression = queryExpression.Replace(toReplace + "{", entityType.Name + "{");
                }
            }

            return queryExpression;
        }

        /// <summary>
        /// Returns whatever ReadAsCaller returns for the item and the loader. The loader needs a
        /// processing Report rather than the raw item.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao> GetLnfInutilizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfInutilizacao); }
        private IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao> GetLocalLnfInutilizacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao> queryResult = null;
            
            // Headers are read on every call but reach the service only when it is created just
            // below.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
           
            if ((object)_inutilizaSequencialNFCeNFeContext == null)
                _inutilizaSequencialNFCeNFeContext = new Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.InutilizaSequencialNFCeNFeDomainService(headers)
                {
                   IsSecure = true
                };

            string entitySearch = String.Empty;

            // No replacements apply to this type, so names in the expression stay as converted.
            var queryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao), new string[] {  });
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
            {
                // entitySearch gets a value only here, so an empty queryExpression always leads to
                // the call with null and "".
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao), queryExpression, false, false, false);
            }

            // The entity search and the expression it came from are passed together. ToList runs
            // the query now, so the loop below works on the same objects that are returned.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoByEntitySearchNoAssociations(null,"").ToList();

            // Details are filled only when names were supplied. The context and the names go to
            // FillDetails for each item, together with the two null arguments and 0 as they stand.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var item in queryResult)
                {
                    item.FillDetails(_inutilizaSequencialNFCeNFeContext, null, null, DetailsForLoading, 0);
                }
            }

            return queryResult;
        }
        public IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf> GetLnfInutilizacaoNf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfInutilizacaoNf); }
        private IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf> GetLocalLnfInutilizacaoNf(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf> queryResult = null;
            
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
           
            if ((object)_inutilizaSequencialNFCeNFeContext == null)
                _inutilizaSequencialNFCeNFeContext = new Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.InutilizaSequencialNFCeNFeDomainService(headers)
                {
                   IsSecure = true
                };

            string entitySearch = String.Empty;

            var queryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf), new string[] {  });
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf), queryExpression, false, false, false);
            }

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoNfByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoNfByEntitySearchNoAssociations(null,"").ToList();

            // DetailsForLoading is ignored for this list.
            return queryResult;
        }
        public IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfInutilizacaoNfParentComposition); }
        private IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition> GetLocalLnfInutilizacaoNfParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition> queryResult = null;
            
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
           
            if ((object)_inutilizaSequencialNFCeNFeContext == null)
                _inutilizaSequencialNFCeNFeContext = new Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.InutilizaSequencialNFCeNFeDomainService(headers)
                {
                   IsSecure = true
                };

            string entitySearch = String.Empty;

            // Expressions for this list may use LnfInutilizacao names. Those are renamed to this
            // type before parsing, as traced in GetFilterExpression.
            var queryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition), new string[] { "LnfInutilizacao", });
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition), queryExpression, false, false, false);
            }

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                queryResult = _inutilizaSequencialNFCeNFeContext.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(null,"").ToList();

            // As in the other loaders, an empty filter still queries, passing null and "".
            return queryResult;
        }
    }
}
