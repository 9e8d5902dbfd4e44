/*
 * Supplies Telerik report rows of LnfStatusNotaFiscalDome, fetched through a domain service with a
 * filter built from the report's own filters and expression parameters. The public reader hands
 * the private reader to BeltaroReportHelper.ReadAsCaller, which calls it with a processing Report.
 * The private reader gets headers, builds the expression through GetFilterExpression, parses it
 * into a search query and fetches the rows. The service instance and the set of reports already
 * merged are shared by all calls on the same object.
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
    using Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome;

    #endregion //Usings

    public class ConsultaLogIntegracaoDomeDataSource
    {
        /// <summary>
        /// Set on the first read, using headers from that first report, and reused by every later
        /// read on this instance, so later reports' headers are not applied.
        /// </summary>
        public ConsultaLogIntegracaoDomeDomainService _consultaLogIntegracaoDomeContext;

        private string[] _detailsForLoading;
        /// <summary>
        /// Records reports whose TranslatedJqueryExpression has already been merged; HashSet.Add
        /// returns false for a report already present, which skips the merge on repeated reads.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading;}
            set { _detailsForLoading = value;}
        }

        private string url = "BeltaroAdmNfConsultaLogIntegracaoDome/";

        /// <summary>
        /// Builds the expression from three pieces and returns JqueryExpression +
        /// PreDefinedQueryExpression + converted filters, so A, B and C give "ABC"; an empty piece
        /// adds nothing.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {         
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // A filter whose value splits on '.' into "= Parameters" and a name is bound to
                // that parameter; "= Parameters.Status" takes the value of parameter Status.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paraSplit = filter.Value.Split('.').GetValue(1).ToString();
                    Telerik.Reporting.Processing.Parameter param = report.Parameters[paraSplit];
                    // A non-string collection is joined with commas, so values 1 and 2 become
                    // "1,2"; a string or single value goes through Convert.ToString.
                    filter.Value = param.Value is System.Collections.IEnumerable && !(param.Value is string) ? String.Join(",", ((System.Collections.IEnumerable)param.Value).Cast<object>()) : Convert.ToString(param.Value);
                }
            }

            string preDefinedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) 
            {   
                string tjExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends the predefined text to the translated expression shown to the user, and
                // every ")(" junction becomes " e ", so "(a)(b)" reads "(a e b)". This runs only
                // when TranslatedJqueryExpression exists, and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (tjExpression + preDefinedExpression).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()) 
            {                
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString()+ jExpression;
            }

            // Unlike PreDefinedQueryExpression, this parameter is read with no ContainsKey check,
            // so the report must define JqueryExpression. Prepending it after the predefined part
            // puts it first.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
            }

            // Each replacement name R turns "R{" into the entity's name plus "{", so with R =
            // "Foo" the text "Foo{x}" becomes "LnfStatusNotaFiscalDome{x}"; the caller here passes
            // an empty array, so nothing changes.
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
        /// Entry point for the report's data source; the helper receives the private reader as a
        /// delegate that takes a processing Report.
        /// </summary>
        public IEnumerable<Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDome(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfStatusNotaFiscalDome); }
        private IEnumerable<Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome> GetLocalLnfStatusNotaFiscalDome(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome> lnfStatusNotaFiscalDomeOut = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_consultaLogIntegracaoDomeContext == null)
                _consultaLogIntegracaoDomeContext = new ConsultaLogIntegracaoDomeDomainService(headers) { IsSecure = true };

            string searchQuery = string.Empty;
            string pExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome), new string[0] );
                        
            // The parse runs only on a non-empty expression, so searchQuery stays empty whenever
            // pExpression is empty.
            if (!pExpression.IsNullOrEmpty())
            {
                searchQuery = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome), pExpression, false, false, false);               
            }

            // With no expression, the service is called with a null search and an empty
            // expression, and no filter is applied; ToList materialises the rows before they are
            // returned.
            if(!searchQuery.IsNullOrEmpty() || !pExpression.IsNullOrEmpty())
                lnfStatusNotaFiscalDomeOut = _consultaLogIntegracaoDomeContext.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(searchQuery, pExpression).ToList();
            else
                lnfStatusNotaFiscalDomeOut = _consultaLogIntegracaoDomeContext.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(null, "").ToList();

            return lnfStatusNotaFiscalDomeOut;
        }
    }

}
