/*
 * Serves seller trend rows to Telerik reports through a single query.
 * GetWLjvMetaComparaLojaVendedor hands the report item and the private loader to
 * BeltaroReportHelper.ReadAsCaller. The loader creates the domain service from the report headers
 * on first use, then asks GetFilterExpression for an expression that combines the filters with the
 * expression parameters. It converts that expression to an XML search and returns the service's
 * rows as a list. The service field and the set of rewritten reports persist across calls on the
 * same data source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
	public class ConsultaTendenciaMetaDataSource
	{
		/// <summary>
		/// Public, and created by the loader only when still null. After that it is reused with the
		/// headers of the first report.
		/// </summary>
		public Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.ConsultaTendenciaMetaDomainService _consultaTendenciaMetaContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports whose TranslatedJqueryExpression has already been rewritten. HashSet.Add
		/// returning false on a repeat is what keeps the rewrite to one pass per report.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
		public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
                        
            set
            {
                _detailsForLoading = value;
            }
        }
        
		/// <summary>
		/// Builds the expression for entityType from filters and expression parameters. Along the
		/// way it rewrites bound filter values and possibly the report's
		/// TranslatedJqueryExpression.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters) 
            { 
                // A value like "= Parameters.Periodo" splits into "= Parameters" and "Periodo",
                // and the filter then takes that parameter's value. A list such as {1, 2} is
                // joined as "1,2", and a string stays whole.
                if(filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var key = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[key].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
 
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(preDefinedTranslatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Rewrites the report's TranslatedJqueryExpression in place by joining groups with
                // " e ", once per report and only when the report defines that parameter.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            
            // Each parameter is prepended, so the result reads JqueryExpression, then
            // PreDefinedQueryExpression, then the filter part. For example, "J", "P" and "C" give
            // "JPC".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }
            // Read without a ContainsKey check, so the report has to define JqueryExpression.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
            }
            
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression) && replacements.Length>0)
            {
                // Each "alias{" is renamed to the entity's type name followed by "{".
                foreach (string alias in replacements)
                {
                    jExpression = jExpression.Replace(alias + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }

		public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLojaVendedor); }
		private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor> GetLocalWLjvMetaComparaLojaVendedor(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor> replyWLjvMetaComparaLojaVendedor = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            // Once created, this service and its headers are reused by every later call on this
            // object.
            if (_consultaTendenciaMetaContext == null)
                _consultaTendenciaMetaContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.ConsultaTendenciaMetaDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty; 

            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor), jExpression, false, true, false);
            }

            // xmlSearch is only parsed from a non-empty jExpression, so the else branch runs
            // exactly when no expression exists. It then passes a null search.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLojaVendedor = _consultaTendenciaMetaContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLojaVendedor = _consultaTendenciaMetaContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "").ToList();

            return replyWLjvMetaComparaLojaVendedor;
        }
        private string url = "BeltaroOperacionalLojaMetaConsultaTendenciaMeta/";
	}
}
