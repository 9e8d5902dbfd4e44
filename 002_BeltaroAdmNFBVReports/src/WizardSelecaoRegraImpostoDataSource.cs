/*
 * Supplies data rows to Telerik reports for three entity types: LcfImpostoRegra,
 * LcfImpostoRegraResult and LcfImpostoRegraAutoriza. Each public getter passes the report item to
 * BeltaroReportHelper.ReadAsCaller along with a private loader that takes the processing Report.
 * Each loader reads headers from the report parameters and creates the shared domain service if it
 * does not exist yet. It then gets a query expression from GetFilterExpression, parses it into an
 * entity search value when it is non-empty, and materializes the service result with ToList.
 * GetFilterExpression changes the report's filter values and its TranslatedJqueryExpression
 * parameter as side effects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;
using Beltaro.Business.Tools;
using Telerik.Reporting.Processing;
using Telerik.Reporting;

using Beltaro.Tools;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.SessionState;


namespace Beltaro.Adm.NF.BV.Reports
{
    public class WizardSelecaoRegraImpostoDataSource
    {

        #region Variáveis
        /// <summary>
        /// Shared by all three loaders. The first loader to run creates it with its own report's
        /// headers and IsSecure set. Later calls reuse it, so headers from later reports are not
        /// applied to it.
        /// </summary>
        public  Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.WizardSelecaoRegraImpostoDomainService _wizardSelecaoRegraImpostoContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports whose pre-defined translation has already been appended. HashSet.Add
        /// returns false for a report it already holds, so the append runs once per report instance
        /// even when several loaders run for the same report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// When non-empty, GetLocalLcfImpostoRegra fills these details on every loaded row.
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Returns the combined query expression for entityType. It first writes the current
        /// parameter values into filters that point at report parameters.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // A value such as "= Parameters.Codigo" splits on '.' into "= Parameters" and
                // "Codigo". The second part names the report parameter whose value replaces the
                // filter value.
                if ((filter.Value).Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string param = (filter.Value).Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[param].Value;
                    // Enumerable values other than strings are joined with commas, so a
                    // multi-value parameter {1, 2, 3} becomes "1,2,3". Single values go through
                    // Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // If the parameter is absent, this reads as an empty string, and the translation step
            // below is skipped.
            string predefTranslatedExpr = Convert.ToString(report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? report.Parameters["PreDefinedTranslatedJqueryExpression"].Value : "");
            if (!((object)predefTranslatedExpr).IsNullOrEmpty() && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedExpr = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Each part arrives wrapped in parentheses, so joining them leaves ")(" at the
                // seam; replacing it with " e " reads as one combined condition. The result is
                // written to "TranslatedJqueryExpression" only when the report defines that
                // parameter.
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression")) report.Parameters["TranslatedJqueryExpression"].Value = (translatedExpr + predefTranslatedExpr).Replace(")(", " e ");
            }

            // Conversion runs after the substitution loop, so the expression carries the actual
            // parameter values rather than the "= Parameters" references.
            string jquery = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Prefixes are prepended in order. The final text is JqueryExpression, then
            // PreDefinedQueryExpression, then the filter-derived expression.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !(report.Parameters["PreDefinedQueryExpression"].Value).IsNullOrEmpty())
            {
                jquery = (report.Parameters["PreDefinedQueryExpression"].Value).ToString() + jquery;
            }
            if (!((report.Parameters["JqueryExpression"].Value).IsNullOrEmpty()))
            {
                jquery = (report.Parameters["JqueryExpression"].Value).ToString() + jquery;
            }
            // Each "rep{" is renamed to the entity type's name followed by "{". For example, rep
            // "Old" with LcfImpostoRegra turns "Old{...}" into "LcfImpostoRegra{...}". Every
            // caller here passes an empty array, so this step does not run.
            if (!((object)jquery).IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string rep in replacements)
                {
                    jquery = jquery.Replace(rep + "{",  entityType.Name + "{");
                }
            }


            return jquery;
        }

        public IEnumerable<LcfImpostoRegra> GetLcfImpostoRegra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegra); }
        /// <summary>
        /// Loads LcfImpostoRegra rows filtered by the report's parameters and filters, then fills
        /// any requested details.
        /// </summary>
        private IEnumerable<LcfImpostoRegra> GetLocalLcfImpostoRegra(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfImpostoRegra> data = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (((object)_wizardSelecaoRegraImpostoContext) == null) _wizardSelecaoRegraImpostoContext = new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.WizardSelecaoRegraImpostoDomainService(reportHeaders) { IsSecure = true };


            string entityValue = string.Empty;
            // The replacements array is empty, so no type-name renaming is applied.
            string jqueryExpression = GetFilterExpression(report, typeof(LcfImpostoRegra), new string[] { });


            // Parsing runs only on a non-empty expression. Otherwise entityValue stays empty.
            if (!((object)jqueryExpression).IsNullOrEmpty())
            {
                entityValue = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jqueryExpression, false, false, false);
            }


            // If either value is non-empty, both are sent. Otherwise the service receives null and
            // "", which requests rows without a search filter.
            if (!((object)entityValue).IsNullOrEmpty() || !((object)jqueryExpression).IsNullOrEmpty()) data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraByEntitySearchNoAssociations(entityValue, jqueryExpression).ToList();
            else data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraByEntitySearchNoAssociations(null, "").ToList();


            // A null or empty DetailsForLoading skips detail loading. FillDetails uses the same
            // shared service for every row.
            if ((this.DetailsForLoading != null) && (this.DetailsForLoading.Length > 0))
            {
                foreach (LcfImpostoRegra entityToLoad in data)
                {
                    entityToLoad.FillDetails(_wizardSelecaoRegraImpostoContext, null, null, this.DetailsForLoading, 0);
                }

            }



            return data;
        }

        public IEnumerable<LcfImpostoRegraResult> GetLcfImpostoRegraResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraResult); }
        /// <summary>
        /// Follows the same flow as GetLocalLcfImpostoRegra but returns LcfImpostoRegraResult rows
        /// and loads no details.
        /// </summary>
        private IEnumerable<LcfImpostoRegraResult> GetLocalLcfImpostoRegraResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfImpostoRegraResult> data = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (((object)_wizardSelecaoRegraImpostoContext) == null) _wizardSelecaoRegraImpostoContext = new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.WizardSelecaoRegraImpostoDomainService(reportHeaders) { IsSecure = true };


            string entityValue = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(LcfImpostoRegraResult), new string[] { });


            if (!((object)jqueryExpression).IsNullOrEmpty())
            {
                entityValue = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jqueryExpression, false, false, false);
            }


            // Sends both search values when either is non-empty. Otherwise it sends null and "" to
            // request unfiltered rows.
            if (!((object)entityValue).IsNullOrEmpty() || !((object)jqueryExpression).IsNullOrEmpty()) data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraResultByEntitySearchNoAssociations(entityValue, jqueryExpression).ToList();
            else data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraResultByEntitySearchNoAssociations(null, "").ToList();





            return data;
        }

        public IEnumerable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraAutoriza); }
        /// <summary>
        /// Follows the same flow as GetLocalLcfImpostoRegra but returns LcfImpostoRegraAutoriza
        /// rows and loads no details.
        /// </summary>
        private IEnumerable<LcfImpostoRegraAutoriza> GetLocalLcfImpostoRegraAutoriza(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LcfImpostoRegraAutoriza> data = null;
            Dictionary<string, string> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (((object)_wizardSelecaoRegraImpostoContext) == null) _wizardSelecaoRegraImpostoContext = new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.WizardSelecaoRegraImpostoDomainService(reportHeaders) { IsSecure = true };


            string entityValue = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(LcfImpostoRegraAutoriza), new string[] { });


            if (!((object)jqueryExpression).IsNullOrEmpty())
            {
                entityValue = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jqueryExpression, false, false, false);
            }


            // Sends both search values when either is non-empty. Otherwise it sends null and "" to
            // request unfiltered rows.
            if (!((object)entityValue).IsNullOrEmpty() || !((object)jqueryExpression).IsNullOrEmpty()) data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entityValue, jqueryExpression).ToList();
            else data = _wizardSelecaoRegraImpostoContext.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(null, "").ToList();





            return data;
        }



        #endregion




        /// <summary>
        /// Relative route segment ending in a slash, held as an instance field.
        /// </summary>
        string url = @"BeltaroAdmNfWizardSelecaoRegraImposto/";
    }
}
