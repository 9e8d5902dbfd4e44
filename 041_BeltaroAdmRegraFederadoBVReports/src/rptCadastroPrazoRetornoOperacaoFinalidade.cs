/*
 * Feeds LcfOperacaoPrazoRetorno rows to a Telerik report. ReadAsCaller receives the report item
 * and the local reader. The reader turns the report's filters and expression parameters into one
 * search expression, parses it into a query condition, and queries a domain service built on first
 * use. The per-report set makes the merge of preset translated text run only once for each report
 * instance.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    
    public partial class CadastroPrazoRetornoOperacaoFinalidadeDataSource
    {
        /// <summary>
        /// Built lazily from the headers of the first report read; every later read reuses it.
        /// </summary>
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService _cadastroPrazoRetornoOperacaoFinalidadeContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Shared across calls; a report held here has already had its translated text merged.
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
                // Split('.') keeps everything before the first dot for this test and the next
                // segment as the parameter name.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // Multi-value parameters are flattened, so a list of "A" and "B" becomes
                    // "A,B"; a null value becomes an empty string through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string predefTranslatedQ = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The && chain calls Add last, so a report is recorded only when a preset text exists
            // and the target parameter is defined.
            if (!predefTranslatedQ.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string transQ = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Overwrites the report parameter itself; "(X)" plus preset "(Y)" becomes "(X e
                // Y)".
                report.Parameters["TranslatedJqueryExpression"].Value = (transQ + predefTranslatedQ).Replace(")(", " e ");
            }

			string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Each prefix goes in front, so JqueryExpression ends up first and the filter-derived
            // text last.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

			// Indexed without a ContainsKey check, so the report must declare JqueryExpression.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
			}
			
			// Skipped here, since the reader passes no replacements.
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
		/// Public method the report binds to; the private reader below takes the processing Report.
		/// </summary>
		public IEnumerable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetorno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacaoPrazoRetorno); }
		private IEnumerable<LcfOperacaoPrazoRetorno> GetLocalLcfOperacaoPrazoRetorno(Telerik.Reporting.Processing.Report report)
        {
			IEnumerable<LcfOperacaoPrazoRetorno> result = null;

			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._cadastroPrazoRetornoOperacaoFinalidadeContext == null)
                this._cadastroPrazoRetornoOperacaoFinalidadeContext = new CadastroPrazoRetornoOperacaoFinalidadeDomainService(headers) { IsSecure = true };
			string queryCnd = string.Empty;
			string jqueryCnd = this.GetFilterExpression(report, typeof(LcfOperacaoPrazoRetorno), new string[0]);
			
			if (!jqueryCnd.IsNullOrEmpty())
			{
				queryCnd = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jqueryCnd, false, false, false);
			}
			
			// Without any condition the service is called with null and ""; either way ToList
			// materialises the rows before they are returned.
			if (!queryCnd.IsNullOrEmpty() || !jqueryCnd.IsNullOrEmpty())
                result = this._cadastroPrazoRetornoOperacaoFinalidadeContext.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(queryCnd, jqueryCnd).ToList();
            else
                result = this._cadastroPrazoRetornoOperacaoFinalidadeContext.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(null, "").ToList();

			return result;
        }
    }
}
#region Designer generated code
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    partial class CadastroPrazoRetornoOperacaoFinalidadeDataSource
    {
        /// <summary>
        /// Designer-generated path segment ending in a slash.
        /// </summary>
        private string url = "BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade/";
    }
}
#endregion
