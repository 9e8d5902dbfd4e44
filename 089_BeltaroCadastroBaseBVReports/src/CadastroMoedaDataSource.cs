/*
 * Supplies TcsMoedaIndicador, TcsMoedaIndicadorCotacao and
 * TcsMoedaIndicadorCotacaoParentComposition rows to Telerik reports. Each public Get method passes
 * its private loader to BeltaroReportHelper.ReadAsCaller. That loader builds one query text from
 * the report's filters and parameters through GetFilterExpression, asks the shared
 * CadastroMoedaDomainService for matching rows and returns them as a list. The first loader that
 * runs creates the service from its report's headers, and later calls reuse it. Only the
 * TcsMoedaIndicador loader applies DetailsForLoading.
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
using Beltaro.CadastroBase.BV.CadastroMoeda;
using System.Web;
using Telerik.Reporting;
using ParameterFilterType = Telerik.Reporting.Filter;

namespace Beltaro.CadastroBase.BV.Reports
{
	/// <summary>
	/// Classe de modelo de relatório.
	/// </summary>
	public class CadastroMoedaDataSource 
	{
	    /// <summary>
	    /// The first loader to run creates this from its own report's headers, and every later
	    /// report served by this instance reuses it, so headers of later reports never reach the
	    /// service. Setting it from outside before a load skips that creation.
	    /// </summary>
	    public CadastroMoedaDomainService _cadastroMoedaContext;
    
		/// <summary>
		/// Detail names passed to FillDetails for each loaded TcsMoedaIndicador; null or an empty
		/// array means no details are filled.
		/// </summary>
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports whose predefined translated text has already been merged. HashSet.Add returns
		/// false for a report already present, so a report read by several loaders of this instance
		/// gets the text appended only once instead of once per loader.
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
		/// Builds the query text in a fixed order: resolve parameter references in the filter
		/// values, merge the translated text, convert the filters, then prepend
		/// PreDefinedQueryExpression and JqueryExpression. With JqueryExpression "A",
		/// PreDefinedQueryExpression "B" and converted filters "C", the result is "ABC". The filter
		/// objects are changed in place, and the conversion reads the substituted values. The
		/// report must define JqueryExpression, because its indexer is read without a key check.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			var reportFilters = BeltaroReportHelper.GetReportFilters(report);
			
			foreach (var reportFilter in reportFilters)
            {
                // A filter value such as "= Parameters.Loja" is replaced by that parameter's
                // current value (a null value as empty text, a multi-value one joined with ",");
                // only the text after the first dot is taken as the name, and a missing parameter
                // throws.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    var parameterValue = report.Parameters[parameterName].Value;;
                   	reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }                
            }
			
			// An absent parameter gives empty text, which skips the merge below.
			string preTranslatedJExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			if (!preTranslatedJExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) 
            {
				var currTranslatedExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
            	// The translated texts are joined and each ")(" seam becomes " e ", so "(A)" and
            	// "(B)" turn into "(A e B)". This runs only when the report defines
            	// TranslatedJqueryExpression, and once per report.
            	report.Parameters["TranslatedJqueryExpression"].Value = (currTranslatedExpression + preTranslatedJExpression).Replace(")(", " e ");
			}
			
			string strExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
			 
			// Used only when the report defines it and its value is non-empty.
			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                strExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + strExpression;
            }
			
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                strExpression = report.Parameters["JqueryExpression"].Value.ToString() + strExpression;
            }
			 
			// Each replacement name directly followed by "{" is renamed to the entity type's name.
			// In the composition loader, "TcsMoedaIndicador{" becomes
			// "TcsMoedaIndicadorCotacaoParentComposition{". An empty expression or an empty list
			// leaves the text unchanged.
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
		/// ReadAsCaller receives reportItem and the loader, which takes a processing report; its
		/// result is returned as is.
		/// </summary>
		public IEnumerable<TcsMoedaIndicador> GetTcsMoedaIndicador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsMoedaIndicador); }
		private IEnumerable<TcsMoedaIndicador> GetLocalTcsMoedaIndicador(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<TcsMoedaIndicador> resultado = null;
			var remoteHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			
			if(_cadastroMoedaContext == null)
            {
              _cadastroMoedaContext = new CadastroMoedaDomainService(remoteHeaders) { IsSecure = true };
            }
			
			string entitySearch = string.Empty;
            var queryExpression = GetFilterExpression(report, typeof(TcsMoedaIndicador), new string[] { });
            // The search text is parsed only from a non-empty expression, so entitySearch stays
            // empty when neither filters nor parameter expressions produced any text.
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), queryExpression);
            }

            // When both texts are empty, the service gets null and empty text. ToList keeps the
            // rows in one list, so the detail loop below and the caller work on the same objects.
            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorByEntitySearchNoAssociations(null, "").ToList();
            
			// Details are filled only here; the other two loaders ignore DetailsForLoading.
			if(DetailsForLoading != null && DetailsForLoading.Length>0)
			{
				foreach(var entidade1 in resultado)
				{
					entidade1.FillDetails(_cadastroMoedaContext, null, null, DetailsForLoading);
				}
			}
			
			return resultado;
		}
		
		
		public IEnumerable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsMoedaIndicadorCotacao); }
		private IEnumerable<TcsMoedaIndicadorCotacao> GetLocalTcsMoedaIndicadorCotacao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<TcsMoedaIndicadorCotacao> resultado = null;
			var remoteHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			
			if(_cadastroMoedaContext == null)
            {
              _cadastroMoedaContext = new CadastroMoedaDomainService(remoteHeaders) { IsSecure = true };
            }
			
			string entitySearch = string.Empty;
            var queryExpression = GetFilterExpression(report, typeof(TcsMoedaIndicadorCotacao), new string[] { });
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicadorCotacao), queryExpression);
            }

            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(null, "").ToList();
            					
			return resultado;
		}
		
		
		public IEnumerable<TcsMoedaIndicadorCotacaoParentComposition> GetTcsMoedaIndicadorCotacaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsMoedaIndicadorCotacaoParentComposition); }
		private IEnumerable<TcsMoedaIndicadorCotacaoParentComposition> GetLocalTcsMoedaIndicadorCotacaoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<TcsMoedaIndicadorCotacaoParentComposition> resultado = null;
			var remoteHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			
			if(_cadastroMoedaContext == null)
            {
              _cadastroMoedaContext = new CadastroMoedaDomainService(remoteHeaders) { IsSecure = true };
            }
			
			string entitySearch = string.Empty;
            // TcsMoedaIndicador is passed as the name to rewrite, so filter text written against
            // that type is aimed at the composition type before it is parsed.
            var queryExpression = GetFilterExpression(report, typeof(TcsMoedaIndicadorCotacaoParentComposition), new string[] {"TcsMoedaIndicador"});
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicadorCotacaoParentComposition), queryExpression);
            }

            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorCotacaoParentCompositionByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                resultado = _cadastroMoedaContext.GetTcsMoedaIndicadorCotacaoParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            					
			return resultado;
		}
		
		
		private string url = "BeltaroCadastroBaseCadastroMoeda/";
		
   }
}
