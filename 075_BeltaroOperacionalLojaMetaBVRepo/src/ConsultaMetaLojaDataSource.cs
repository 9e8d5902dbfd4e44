/*
 * Serves store goal comparison rows to Telerik reports. Each public Get method passes the report
 * item to BeltaroReportHelper.ReadAsCaller with a private loader that takes the processing report.
 * The loader creates the shared domain service from the report headers on first use, and asks
 * GetFilterExpression for an expression that merges the report's filters with its expression
 * parameters. It then converts that expression to an XML search and runs the matching service
 * query. The set of already-rewritten reports and the DetailsForLoading array are instance state
 * that every call on the same data source object shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
	public partial class ConsultaMetaLojaDataSource
	{
		/// <summary>
		/// This field is public, so the service can be assigned from outside. The loaders only
		/// create one while it is null, and after that they keep reusing it along with its original
		/// headers.
		/// </summary>
		public Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService _consultaMetaLojaContext;
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Records each report whose TranslatedJqueryExpression has already been rewritten.
		/// HashSet.Add returns false for a report already present, and that false result stops the
		/// rewrite below from running again. Entries are never removed in this class, so each
		/// report stays referenced for as long as the data source lives.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        
		/// <summary>
		/// Names of the details to load for each WLjvMetaComparaLoja row; a null or empty array
		/// skips that step. GetLocalWLjvMetaComparaLojaAgrupada and
		/// GetLocalWLjvMetaComparaLojaVendedor do not read it.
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
		/// Returns the query expression for entityType, built from the report's filters and its
		/// expression parameters. As a side effect it may change both the filter values and the
		/// report's TranslatedJqueryExpression parameter.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters) 
            { 
                // A filter written as "= Parameters.Name" is bound to a report parameter:
                // splitting on '.' gives "= Parameters" and "Name", and the filter value is
                // replaced by that parameter's current value. A list value such as {3, 7} becomes
                // "3,7", while a string is kept whole. These changes are made to the filter
                // objects before ConvertFilterToJExpression reads them.
                if(filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var key = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[key].Value;
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
 
            // The translated expression is display text. Adjacent groups are joined with " e ", so
            // "(a)(b)" becomes "(a e b)". This also rewrites the report parameter itself, once per
            // report, so running this method twice on the same report does not append the
            // predefined part twice.
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(preDefinedTranslatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Reached only when the report defines TranslatedJqueryExpression.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string jExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            
            // Each step here prepends its text, so the final order is JqueryExpression, then
            // PreDefinedQueryExpression, then the part built from the filters. For example,
            // filters giving "C", a predefined "P" and a jquery "J" produce "JPC".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
            {
                jExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jExpression;
            }
            // Unlike PreDefinedQueryExpression, this parameter is read without a ContainsKey
            // check, so the report is expected to define JqueryExpression.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
            {
                jExpression = report.Parameters["JqueryExpression"].Value.ToString() + jExpression;
            }
            
            // Each alias prefix is renamed to the entity's type name. With alias "X" and entity
            // WLjvMetaComparaLoja, the text "X{" becomes "WLjvMetaComparaLoja{".
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression) && replacements.Length>0)
            {
                foreach (string alias in replacements)
                {
                    jExpression = jExpression.Replace(alias + "{", entityType.Name + "{");
                }
            }

            return jExpression;
        }

		public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLoja); }
		private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetLocalWLjvMetaComparaLoja(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> replyWLjvMetaComparaLoja = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if (_consultaMetaLojaContext == null)
                _consultaMetaLojaContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty; 

            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja), jExpression, false, true, false);
            }

            // The else branch is reached only when jExpression came back empty, because xmlSearch
            // is derived from it. In that case the query receives null instead of an empty XML
            // string.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLoja = _consultaMetaLojaContext.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLoja = _consultaMetaLojaContext.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(null, "").ToList();
            
			// ToList has already filled the result, so FillDetails works on the same row objects
			// that this method returns. Each row receives the shared service and the
			// DetailsForLoading names.
			if(DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var objWLjvMetaComparaLoja in replyWLjvMetaComparaLoja)
                {
                    objWLjvMetaComparaLoja.FillDetails(_consultaMetaLojaContext, null, null, DetailsForLoading, 0);
                }
            }

            return replyWLjvMetaComparaLoja;
        }

		/// <summary>
		/// Follows the same path as GetWLjvMetaComparaLoja, but for the seller-level entity and
		/// without the details step.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLojaVendedor); }
		private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetLocalWLjvMetaComparaLojaVendedor(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> replyWLjvMetaComparaLojaVendedor = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            if (_consultaMetaLojaContext == null)
                _consultaMetaLojaContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty; 

            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor), jExpression, false, true, false);
            }

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLojaVendedor = _consultaMetaLojaContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLojaVendedor = _consultaMetaLojaContext.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "").ToList();

            return replyWLjvMetaComparaLojaVendedor;
        }
        private string url = "BeltaroOperacionalLojaMetaConsultaMetaLoja/";
	}
}
