/*
 * Supplies LjvCanalVendaLoja and LjvCanalVendaLojaAutorizacao rows to Telerik reports. Each public
 * Get method passes a private loader to BeltaroReportHelper.ReadAsCaller. The loader builds the
 * query text with GetFilterExpression, queries the shared CadastroOrigemVendaLojaDomainService and
 * returns the rows as a list. The service is created once, from the headers of the first report
 * loaded, and DetailsForLoading applies only to LjvCanalVendaLoja rows.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Telerik.Reporting.Processing;
using Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja;
using System.Web;
using Telerik.Reporting;
using ParameterFilterType = Telerik.Reporting.Filter;

namespace Beltaro.CadastroBase.BV.Reports
{
	/// <summary>
	/// Classe de modelo de relatório.
	/// </summary>
	public class CadastroOrigemVendaLojaDataSource 
	{
	    /// <summary>
	    /// Stays null until a loader first needs it, then holds a service built from that report's
	    /// headers for all later loads on this instance.
	    /// </summary>
	    public CadastroOrigemVendaLojaDomainService _cadastroOrigemVendaLojaContext;
    
		/// <summary>
		/// Detail names filled into each LjvCanalVendaLoja row; null or empty skips filling.
		/// </summary>
		private string[] _detailsForLoading;
		/// <summary>
		/// Remembers reports already merged, so repeated loads of one report do not append the
		/// predefined translated text again.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		
		/// <summary>
		/// Propriedade para obter ou definir os detalhes a carregar no DataSource.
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
		/// The final text is JqueryExpression, then PreDefinedQueryExpression, then the converted
		/// filters, because each later step prepends to what came before. Filter values are
		/// rewritten before the conversion so that it sees real values. A report without a
		/// JqueryExpression parameter makes the indexer throw.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			var reportFilters = BeltaroReportHelper.GetReportFilters(report);
			
			foreach (var reportFilter in reportFilters)
            {
                // A value qualifies only when the text before its first dot is exactly "=
                // Parameters". "= Parameters.Canal" becomes the value of parameter Canal, while
                // "=Parameters.Canal" or a plain literal is left unchanged.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    var parameterValue = report.Parameters[parameterName].Value;;
                   	reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }                
            }
			
			string preTranslatedJExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			if (!preTranslatedJExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) 
            {
				var currTranslatedExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
            	// Concatenates current and predefined translated text, turning each ")(" boundary
            	// into " e "; skipped when TranslatedJqueryExpression is absent, and done once per
            	// report.
            	report.Parameters["TranslatedJqueryExpression"].Value = (currTranslatedExpression + preTranslatedJExpression).Replace(")(", " e ");
			}
			
			string strExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
			 
			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                strExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + strExpression;
            }
			
			// Prepended after the predefined text, so it ends up at the very front.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                strExpression = report.Parameters["JqueryExpression"].Value.ToString() + strExpression;
            }
			 
			// Renames "Name{" to the entity type's name followed by "{" for each listed name; both
			// loaders below pass an empty list, so nothing is renamed here.
			if (!strExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    strExpression = strExpression.Replace(replacement+"{", entityType.Name+"{");
                }
            }
            return strExpression;
		}
		/// <summary>
		/// ReadAsCaller is given reportItem and the report-based loader, and its result is returned
		/// unchanged.
		/// </summary>
		public IEnumerable<LjvCanalVendaLoja> GetLjvCanalVendaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCanalVendaLoja); }
		private IEnumerable<LjvCanalVendaLoja> GetLocalLjvCanalVendaLoja(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<LjvCanalVendaLoja> resultado = null;
			var remoteHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			
			if(_cadastroOrigemVendaLojaContext == null)
            {
              _cadastroOrigemVendaLojaContext = new CadastroOrigemVendaLojaDomainService(remoteHeaders) { IsSecure = true };
            }
			
			string entitySearch = string.Empty;
            var queryExpression = GetFilterExpression(report, typeof(LjvCanalVendaLoja), new string[] { });
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), queryExpression);
            }

            // If parsing yields no search text but the expression is non-empty, the query still
            // runs with the expression. Only when both are empty does the service get null and
            // empty text.
            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                resultado = _cadastroOrigemVendaLojaContext.GetLjvCanalVendaLojaByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                resultado = _cadastroOrigemVendaLojaContext.GetLjvCanalVendaLojaByEntitySearchNoAssociations(null, "").ToList();
            
			// FillDetails receives the shared service and the detail names for each row of the
			// list built above; the list keeps the filled rows for the caller.
			if(DetailsForLoading != null && DetailsForLoading.Length>0)
			{
				foreach(var entidade1 in resultado)
				{
					entidade1.FillDetails(_cadastroOrigemVendaLojaContext, null, null, DetailsForLoading);
				}
			}
			
			return resultado;
		}
		
		
		public IEnumerable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCanalVendaLojaAutorizacao); }
		private IEnumerable<LjvCanalVendaLojaAutorizacao> GetLocalLjvCanalVendaLojaAutorizacao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<LjvCanalVendaLojaAutorizacao> resultado = null;
			var remoteHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			
			if(_cadastroOrigemVendaLojaContext == null)
            {
              _cadastroOrigemVendaLojaContext = new CadastroOrigemVendaLojaDomainService(remoteHeaders) { IsSecure = true };
            }
			
			string entitySearch = string.Empty;
            var queryExpression = GetFilterExpression(report, typeof(LjvCanalVendaLojaAutorizacao), new string[] { });
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLojaAutorizacao), queryExpression);
            }

            // Same query choice as for LjvCanalVendaLoja, but no details are filled for these
            // rows.
            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                resultado = _cadastroOrigemVendaLojaContext.GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                resultado = _cadastroOrigemVendaLojaContext.GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(null, "").ToList();
            					
			return resultado;
		}
		
		
		private string url = "BeltaroCadastroBaseCadastroOrigemVendaLoja/";
		
   }
}
