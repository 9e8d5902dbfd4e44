/*
 * Supplies Telerik report rows of LnfControlePrazoNfe from ControlePrazoNFeDomainService, filtered
 * by an expression built from the report's filters and its JqueryExpression and
 * PreDefinedQueryExpression parameters. BeltaroReportHelper.ReadAsCaller calls the private reader
 * with a processing Report. That reader gets headers, creates the service on first use, builds the
 * expression, parses it and queries. The lazily created service and the set of merged reports
 * persist across calls on one instance.
 */
namespace Beltaro.Adm.NF.BV.Reports
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Adm.NF.BV.ControlePrazoNFe;

    #endregion //Usings

    public class ControlePrazoNFeDataSource
    {
        /// <summary>
        /// Created once, from the headers of the first report read through this instance; every
        /// later report reuses it with those headers.
        /// </summary>
        public ControlePrazoNFeDomainService _controlePrazoNFeContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Lets the TranslatedJqueryExpression merge happen once per report object: Add succeeds on
        /// first sight and returns false afterwards.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading;}
            set { _detailsForLoading = value;}
        }

        private string url = "BeltaroAdmNfControlePrazoNFe/";

        /// <summary>
        /// Returns JqueryExpression, then PreDefinedQueryExpression, then the converted filters,
        /// joined with no separator; with values "A", "B" and filters giving "C" the result is
        /// "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {         
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // Binds filters written as "= Parameters.Name" to the current value of parameter
                // Name, overwriting the filter's value before conversion.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paraSplit = filter.Value.Split('.').GetValue(1).ToString();
                    Telerik.Reporting.Processing.Parameter param = report.Parameters[paraSplit];
                    // Collections other than strings become a comma list, for example "3,7"; any
                    // other value is passed through Convert.ToString.
                    filter.Value = param.Value is System.Collections.IEnumerable && !(param.Value is string) ? String.Join(",", ((System.Collections.IEnumerable)param.Value).Cast<object>()) : Convert.ToString(param.Value);
                }
            }

            string preDefinedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) 
            {   
                string tjExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Merges the predefined translated text into TranslatedJqueryExpression, turning
                // ")(" into " e "; only when that parameter exists, and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (tjExpression + preDefinedExpression).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()) 
            {                
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString()+ jExpression;
            }

            // Read without ContainsKey, so the report has to define JqueryExpression; being
            // prepended last, it ends up at the front.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
            }

            // Rewrites "R{" to the entity name plus "{" for each replacement R; the reader passes
            // an empty array, so the loop is skipped.
            if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replace in replacements)
                {
                    jExpression = jExpression.Replace(replace + "{", entityType.Name + "{");
                }
            }
         return jExpression;
        }

        /// <summary>
        /// Public method the report binds to; it passes the private reader to the helper, which
        /// invokes it with the processing Report.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe> GetLnfControlePrazoNfe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfControlePrazoNfe); }
        private IEnumerable<Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe> GetLocalLnfControlePrazoNfe(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe> lnfControlePrazoNfeOut = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_controlePrazoNFeContext == null)
                _controlePrazoNFeContext = new ControlePrazoNFeDomainService(headers) { IsSecure = true };

            string searchQuery = string.Empty;
            string pExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), new string[0] );
                        
            // Only a non-empty expression is parsed into a search query.
            if (!pExpression.IsNullOrEmpty())
            {
                searchQuery = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), pExpression, false, false, false);               
            }

            // An empty expression falls back to a null search and empty expression, which requests
            // the rows with no filter.
            if(!searchQuery.IsNullOrEmpty() || !pExpression.IsNullOrEmpty())
                lnfControlePrazoNfeOut = _controlePrazoNFeContext.GetLnfControlePrazoNfeByEntitySearchNoAssociations(searchQuery, pExpression).ToList();
            else
                lnfControlePrazoNfeOut = _controlePrazoNFeContext.GetLnfControlePrazoNfeByEntitySearchNoAssociations(null, "").ToList();

            // The list has already been materialised by ToList, so the caller gets a finished
            // collection.
            return lnfControlePrazoNfeOut;
        }
    }

}
