/*
 * Supplies LcfNaturezaReceita rows to a Telerik report. The public getter passes the report item
 * and the local reader to ReadAsCaller. The reader builds a filter expression from the report's
 * filters and parameters, parses it into a query condition, and fetches rows through a domain
 * service that is created once and then reused. Building the filter also merges preset translated
 * text into the report's TranslatedJqueryExpression, at most once per report instance.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    
    public partial class CadastroNaturezaReceitaDataSource
    {
        /// <summary>
        /// Created on the first read from that report's headers and reused afterwards, so later
        /// reports keep the first report's headers.
        /// </summary>
        public CadastroNaturezaReceitaDomainService _cadastroNaturezaReceitaContext;
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Reports that already received the preset translation; Add returns false on a repeat, so
        /// the text is never appended twice.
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
                // Only values whose part before the first dot is "= Parameters" are bound, so "=
                // Parameters.Cod" reads parameter Cod.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // A non-string sequence holding 10 and 20 becomes "10,20"; any other value
                    // goes through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string predefTranslatedQ = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            if (!predefTranslatedQ.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // Merging "(A)" with preset "(B)" gives "(A e B)", because the ")(" seam becomes "
                // e ".
                string transQ = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // This writes back into the report parameter. It runs once per report, when a preset
                // translated text exists and the report defines TranslatedJqueryExpression.
                report.Parameters["TranslatedJqueryExpression"].Value = (transQ + predefTranslatedQ).Replace(")(", " e ");
            }

			string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // After both prefixes the order is JqueryExpression, then PreDefinedQueryExpression,
            // then the text converted from filters.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }

			// There is no ContainsKey check here, so every report using this source must define
			// JqueryExpression.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
			}
			
			// Each "X{" listed in replacements becomes the entity type's name plus "{". The reader
			// passes an empty array, so this step is skipped.
			if (!jExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string item in replacements)
                {
                    jExpression = jExpression.Replace(item + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }
		
		public IEnumerable<LcfNaturezaReceita> GetLcfNaturezaReceita(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfNaturezaReceita); }
		private IEnumerable<LcfNaturezaReceita> GetLocalLcfNaturezaReceita(Telerik.Reporting.Processing.Report report)
        {
			IEnumerable<LcfNaturezaReceita> result = null;

			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._cadastroNaturezaReceitaContext == null)
                this._cadastroNaturezaReceitaContext = new CadastroNaturezaReceitaDomainService(headers) { IsSecure = true };
			string queryCnd = string.Empty;
			string jqueryCnd = this.GetFilterExpression(report, typeof(LcfNaturezaReceita), new string[0]);
			
			if (!jqueryCnd.IsNullOrEmpty())
			{
				queryCnd = EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jqueryCnd, false, false, false);
			}
			
			// When both strings are empty, the service gets a null condition and an empty
			// expression instead. In either branch, ToList runs the query before the list is
			// returned.
			if (!queryCnd.IsNullOrEmpty() || !jqueryCnd.IsNullOrEmpty())
                result = this._cadastroNaturezaReceitaContext.GetLcfNaturezaReceitaByEntitySearchNoAssociations(queryCnd, jqueryCnd).ToList();
            else
                result = this._cadastroNaturezaReceitaContext.GetLcfNaturezaReceitaByEntitySearchNoAssociations(null, "").ToList();

			return result;
        }
    }
}
#region Designer generated code
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    partial class CadastroNaturezaReceitaDataSource
    {
        /// <summary>
        /// Path segment with a trailing slash, kept in the designer-generated half of this partial
        /// class.
        /// </summary>
        private string url = "BeltaroAdmRegraFederadoCadastroNaturezaReceita/";
    }
}
#endregion
