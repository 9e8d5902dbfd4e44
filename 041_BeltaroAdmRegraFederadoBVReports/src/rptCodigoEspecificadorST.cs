/*
 * Fetches LcfCodEspecificadorSt rows for a Telerik report. ReadAsCaller is given the report item
 * and the local reader. The reader turns filters, plus preset and caller expression parameters,
 * into one search expression, parses it into a query condition, and queries a domain service kept
 * for the life of this data source. A shared set ensures translated text is merged into each
 * report's parameters only once.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    
    public partial class CodigoEspecificadorSTDataSource
    {
        /// <summary>
        /// Lazily created on the first read with that report's headers; later reads reuse it
        /// unchanged.
        /// </summary>
        public CodigoEspecificadorSTDomainService _codigoEspecificadorSTContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Report instances whose TranslatedJqueryExpression has already received the preset text.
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
                // Compares only the segment before the first dot with "= Parameters".
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // Collections other than strings become comma-joined text, so "x" and "y" give
                    // "x,y"; null gives an empty string.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string predefTranslatedQ = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The short-circuit order matters: Add is reached only when the preset text and the
            // target parameter both exist.
            if (!predefTranslatedQ.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string transQ = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Appends the preset text and joins adjacent groups with " e ", so "(M)(N)" turns
                // into "(M e N)".
                report.Parameters["TranslatedJqueryExpression"].Value = (transQ + predefTranslatedQ).Replace(")(", " e ");
            }

			string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // The prefix order is JqueryExpression, then this preset, then the filter-derived
            // expression.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

			// Read without a key check, so the report has to define JqueryExpression.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
			}
			
			// Renaming step, skipped because the reader passes an empty replacements array.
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
		/// Entry point bound by the report; ReadAsCaller is given the private reader below.
		/// </summary>
		public IEnumerable<LcfCodEspecificadorSt> GetLcfCodEspecificadorSt(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfCodEspecificadorSt); }
		private IEnumerable<LcfCodEspecificadorSt> GetLocalLcfCodEspecificadorSt(Telerik.Reporting.Processing.Report report)
        {
			IEnumerable<LcfCodEspecificadorSt> result = null;

			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._codigoEspecificadorSTContext == null)
                this._codigoEspecificadorSTContext = new CodigoEspecificadorSTDomainService(headers) { IsSecure = true };
			string queryCnd = string.Empty;
			string jqueryCnd = this.GetFilterExpression(report, typeof(LcfCodEspecificadorSt), new string[0]);
			
			if (!jqueryCnd.IsNullOrEmpty())
			{
				queryCnd = EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), jqueryCnd, false, false, false);
			}
			
			// When neither a condition nor an expression is set, the service is called with null
			// and "" instead; ToList runs the query here.
			if (!queryCnd.IsNullOrEmpty() || !jqueryCnd.IsNullOrEmpty())
                result = this._codigoEspecificadorSTContext.GetLcfCodEspecificadorStByEntitySearchNoAssociations(queryCnd, jqueryCnd).ToList();
            else
                result = this._codigoEspecificadorSTContext.GetLcfCodEspecificadorStByEntitySearchNoAssociations(null, "").ToList();

			return result;
        }
    }
}
#region Designer generated code
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    partial class CodigoEspecificadorSTDataSource
    {
        /// <summary>
        /// Path segment for this data source, with a trailing slash.
        /// </summary>
        private string url = "BeltaroAdmRegraFederadoCodigoEspecificadorST/";
    }
}
#endregion
