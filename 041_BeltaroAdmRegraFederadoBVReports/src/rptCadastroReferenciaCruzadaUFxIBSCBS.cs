/*
 * Loads LcfRtAliqUf rows for a Telerik report. ReadAsCaller gets the report item and the local
 * reader. The reader resolves parameter-bound filters, combines them with preset and caller
 * expressions, parses the result, and queries a domain service that this instance creates once.
 * The first pass over each report also writes merged translated text back into its
 * TranslatedJqueryExpression parameter.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    
    public partial class CadastroReferenciaCruzadaUFxIBSCBSDataSource
    {
        /// <summary>
        /// Left null until the first read, then built from that report's headers with IsSecure set,
        /// and kept.
        /// </summary>
        public CadastroReferenciaCruzadaUFxIBSCBSDomainService _cadastroReferenciaCruzadaUFxIBSCBSContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Remembers which report instances already had the preset translation merged.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }
            set
            {
                this._detailsForLoading = value;
            }
        }
		
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
			List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);
			foreach (Filter filter in filters)
            {
                // A filter bound as "= Parameters.Uf" is replaced by the current value of
                // parameter Uf.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // Strings are kept whole; other enumerables are joined with commas, so values
                    // 1, 2 and 3 give "1,2,3".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string predefTranslatedQ = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // On a second pass over the same report, Add returns false and the merge is skipped.
            if (!predefTranslatedQ.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string transQ = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Concatenates the existing and preset text and turns each ")(" join into " e ",
                // so "(P)(Q)" reads "(P e Q)".
                report.Parameters["TranslatedJqueryExpression"].Value = (transQ + predefTranslatedQ).Replace(")(", " e ");
            }

			string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Preset query text goes before the filter-derived text; a missing or empty parameter
            // leaves the expression unchanged.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

			// This prefix goes first of all, and the report must define the parameter because it
			// is read without a key check.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
			}
			
			// Renames each listed "X{" prefix to the entity type name; the list is empty here.
			if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string item in replacements)
                {
                    jExpression = jExpression.Replace(item + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }
		
		public IEnumerable<LcfRtAliqUf> GetLcfRtAliqUf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfRtAliqUf); }
		private IEnumerable<LcfRtAliqUf> GetLocalLcfRtAliqUf(Telerik.Reporting.Processing.Report report)
        {
			IEnumerable<LcfRtAliqUf> result = null;

			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._cadastroReferenciaCruzadaUFxIBSCBSContext == null)
                this._cadastroReferenciaCruzadaUFxIBSCBSContext = new CadastroReferenciaCruzadaUFxIBSCBSDomainService(headers) { IsSecure = true };
			string queryCnd = string.Empty;
			string jqueryCnd = this.GetFilterExpression(report, typeof(LcfRtAliqUf), new string[0]);
			
			if (!jqueryCnd.IsNullOrEmpty())
			{
				// Parsing runs only for a non-empty expression, so queryCnd stays empty otherwise.
				queryCnd = EntitySearch.ParseFromJEntitySearch(typeof(LcfRtAliqUf), jqueryCnd, false, false, false);
			}
			
			// The condition and the expression are passed together when either is set; otherwise
			// null and "" are passed.
			if (!queryCnd.IsNullOrEmpty() || !jqueryCnd.IsNullOrEmpty())
                result = this._cadastroReferenciaCruzadaUFxIBSCBSContext.GetLcfRtAliqUfByEntitySearchNoAssociations(queryCnd, jqueryCnd).ToList();
            else
                result = this._cadastroReferenciaCruzadaUFxIBSCBSContext.GetLcfRtAliqUfByEntitySearchNoAssociations(null, "").ToList();

			return result;
        }
    }
}
#region Designer generated code
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    partial class CadastroReferenciaCruzadaUFxIBSCBSDataSource
    {
        /// <summary>
        /// Path segment for this data source, ending in a slash.
        /// </summary>
        private string url = "BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS/";
    }
}
#endregion
