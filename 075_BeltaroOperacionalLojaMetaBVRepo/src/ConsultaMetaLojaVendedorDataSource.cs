/*
 * Serves seller goal comparison rows to Telerik reports. The public Get method gives the report
 * item and a private loader to BeltaroReportHelper.ReadAsCaller. The loader creates the shared
 * domain service on first use and gets an expression from GetFilterExpression, which merges the
 * report's filters with its expression parameters. It converts that expression to an XML search,
 * queries the service, and optionally fills details on each row. The service, the set of rewritten
 * reports and DetailsForLoading are instance state shared by all calls on one data source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
	public partial class ConsultaMetaLojaVendedorDataSource
	{
		/// <summary>
		/// Public and assigned lazily: the loaders build a service only while the field is null,
		/// then keep it along with its first headers.
		/// </summary>
		public Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.ConsultaMetaLojaVendedorDomainService _consultaMetaLojaVendedorContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds reports whose translated expression was already rewritten. Add returns false for a
		/// repeat, and as the last condition it also means a report is recorded only when the other
		/// two tests pass.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
		/// <summary>
		/// When this is non-null and non-empty, GetLocalWLjvMetaComparaLojaVendedor passes these
		/// names to FillDetails for each row. The grouped loader ignores it.
		/// </summary>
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
		/// Mutates the report's filter values, and possibly its TranslatedJqueryExpression
		/// parameter, while building the query expression for entityType.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters) 
            { 
                // Splitting "= Parameters.Vendedor" on '.' yields "= Parameters" and "Vendedor",
                // and the filter takes that parameter's value. A list such as {"A","B"} becomes
                // "A,B", while a plain string is converted as it is.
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

                // Groups are joined with " e " in the parameter itself, once per report, so a
                // second call on the same report does not duplicate the predefined part. This runs
                // only when the report defines TranslatedJqueryExpression.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            
            // Both expression parameters are prepended in turn, so JqueryExpression ends up first,
            // then PreDefinedQueryExpression, then the filter part. For example, "J", "P" and "C"
            // combine to "JPC".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }
            // This lookup has no ContainsKey guard, so the report must define a JqueryExpression
            // parameter.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
            }
            
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression) && replacements.Length>0)
            {
                // Replaces each "alias{" with the entity type name followed by "{", for example
                // "X{" becomes "WLjvMetaComparaLojaVendedor{".
                foreach (string alias in replacements)
                {
                    jExpression = jExpression.Replace(alias + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }

		public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLojaVendedor); }
		private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor> GetLocalWLjvMetaComparaLojaVendedor(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor> replyWLjvMetaComparaLojaVendedor = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if (_consultaMetaLojaVendedorContext == null)
                _consultaMetaLojaVendedorContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.ConsultaMetaLojaVendedorDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty; 

            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor), jExpression, false, true, false);
            }

            // The else branch runs only when no expression was built, and it sends null rather
            // than an empty XML string.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLojaVendedor = _consultaMetaLojaVendedorContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLojaVendedor = _consultaMetaLojaVendedorContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "").ToList();
            
			// The rows were filled by ToList above, so the details loaded here land on the objects
			// returned to the report.
			if(DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var objWLjvMetaComparaLojaVendedor in replyWLjvMetaComparaLojaVendedor)
                {
                    objWLjvMetaComparaLojaVendedor.FillDetails(_consultaMetaLojaVendedorContext, null, null, DetailsForLoading, 0);
                }
            }

            return replyWLjvMetaComparaLojaVendedor;
        }
        private string url = "BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/";
	}
}
