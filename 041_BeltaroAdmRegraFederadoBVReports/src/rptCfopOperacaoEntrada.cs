/*
 * Provides LcfCfopOperacaoEntrada rows to a Telerik report. The public getter hands the report
 * item and the local reader to ReadAsCaller. The reader builds one search expression from filters
 * and from preset and caller parameters, parses it, and queries a lazily created domain service.
 * Merged translated text is written back into the report's parameters at most once per report
 * instance.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    
    public partial class CfopOperacaoEntradaDataSource
    {
        /// <summary>
        /// One instance per data source, built from the first report's headers and then reused.
        /// </summary>
        public CfopOperacaoEntradaDomainService _cfopOperacaoEntradaContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Instance-level record of the reports already given merged translated text.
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
                // Filters bound to report parameters are resolved first, before conversion to an
                // expression.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A sequence value of 1 and 2 is stored as "1,2"; a plain string is copied as
                    // text.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string predefTranslatedQ = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Both the preset text and a TranslatedJqueryExpression parameter must exist before
            // the report is recorded in the set.
            if (!predefTranslatedQ.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string transQ = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Writes the merged text back; "(A)" followed by preset "(B)" becomes "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (transQ + predefTranslatedQ).Replace(")(", " e ");
            }

			// Converts the resolved filters into the expression that the parameters below are
			// prefixed to.
			string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

			// Applied after the preset prefix, so its text comes first; the parameter must be
			// defined.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
			}
			
			if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string item in replacements)
                {
                    jExpression = jExpression.Replace(item + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }
		
		/// <summary>
		/// Report-bound entry point; the local reader below does the work for a processing Report.
		/// </summary>
		public IEnumerable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfCfopOperacaoEntrada); }
		private IEnumerable<LcfCfopOperacaoEntrada> GetLocalLcfCfopOperacaoEntrada(Telerik.Reporting.Processing.Report report)
        {
			IEnumerable<LcfCfopOperacaoEntrada> result = null;

			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._cfopOperacaoEntradaContext == null)
                this._cfopOperacaoEntradaContext = new CfopOperacaoEntradaDomainService(headers) { IsSecure = true };
			string queryCnd = string.Empty;
			// No replacements are passed, so the renaming step in GetFilterExpression never runs
			// for this reader.
			string jqueryCnd = this.GetFilterExpression(report, typeof(LcfCfopOperacaoEntrada), new string[0]);
			
			if (!jqueryCnd.IsNullOrEmpty())
			{
				// The condition is derived only from a non-empty expression.
				queryCnd = EntitySearch.ParseFromJEntitySearch(typeof(LcfCfopOperacaoEntrada), jqueryCnd, false, false, false);
			}
			
			// ToList runs the query immediately, whichever branch is taken.
			if (!queryCnd.IsNullOrEmpty() || !jqueryCnd.IsNullOrEmpty())
                result = this._cfopOperacaoEntradaContext.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(queryCnd, jqueryCnd).ToList();
            else
                result = this._cfopOperacaoEntradaContext.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(null, "").ToList();

			return result;
        }
    }
}
#region Designer generated code
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    partial class CfopOperacaoEntradaDataSource
    {
        /// <summary>
        /// Designer-generated path segment; it ends with a slash.
        /// </summary>
        private string url = "BeltaroAdmRegraFederadoCfopOperacaoEntrada/";
    }
}
#endregion
