/*
 * Supplies LnfNotaFiscalSaida rows to a Telerik report. The public getter takes a report item, and
 * the helper call passes a Processing.Report to the private reader. The reader builds one filter
 * string from the report's filters and parameters in GetFilterExpression, parses it with
 * EntitySearch, and queries the domain service. The service is created on the first read and kept
 * in a field, so later reads reuse it. GetFilterExpression also changes the report's
 * TranslatedJqueryExpression parameter, at most once per report instance, using a set held by this
 * object.
 */
namespace Beltaro.Adm.NF.BV.Reports
{
	using System;	
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Telerik.Reporting.Processing;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Telerik.Reporting;
	using Beltaro.Adm.NF.BV.AjusteNota;

	public class AjusteNotaDataSource
	{
		/// <summary>
		/// Public, so a caller can assign a service beforehand. When it is left null, the first
		/// read creates one from that report's headers, and every later read reuses it, even for
		/// another report.
		/// </summary>
		public AjusteNotaDomainService _ajusteNotaContext;
		
	    
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds each report whose TranslatedJqueryExpression has already had the predefined text
		/// appended. HashSet.Add returns false for a report it already holds, so a report read more
		/// than once never gets the text twice.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
			
			// Substituição dos prametros informados no Datasource
			foreach (Telerik.Reporting.Filter filter in filters)
			{
				// A value such as "= Parameters.Status.Value" splits into "= Parameters", "Status"
				// and "Value"; the second piece names the parameter. A list value like {1, 2}
				// becomes "1,2", while a string or single value is converted as it is.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					String parametroRelatorio = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[parametroRelatorio].Value;
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}
			
			// Pega a expressão do Jumper da Listagem e Relatorio para poder concatenar
			string JQueryExpressionPreDefinidaTraduzida = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

			// Add is evaluated last, so a report is marked only when both parameters are present
			// and the merge really happens. Example: "(A)" followed by "(B)" becomes "(A e B)".
			if(!JQueryExpressionPreDefinidaTraduzida.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string _JqueryExpressionTraduzidaParaFiltros = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				report.Parameters["TranslatedJqueryExpression"].Value = (_JqueryExpressionTraduzidaParaFiltros + JQueryExpressionPreDefinidaTraduzida).Replace(")(", " e ");
			}
			
			// Converte o Filtro para JExpression
			string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
			
			// Pega a expressão do Jumper da Listagem e Relatorio para poder concatenar
			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
			}
			
			// String url gerado pelo próprio MVC
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				// This prefix goes in front of PreDefinedQueryExpression, so the final order is
				// JqueryExpression, then PreDefinedQueryExpression, then the converted filters:
				// "a", "b" and "c" give "abc". This key is read without a ContainsKey check, so
				// the report must declare it.
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}
			
			// o jquery pode ter outras entidades como refêrencia e para usar na pesquisa
			// precisa extrair filtrada apenas para a entidade principal do relatório
			// essa troca é para funcionar o funcionamente interno da busca
			// "SYS_TransactionLog." --> "LogTransacao."
			if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string replacement in replacements)
				{
					// Each "Name{" becomes the entity type name followed by "{". The only caller
					// here passes an empty array, so this loop never runs in this class.
					filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
				}
			}
			return filterExpression;
		}
        
		/// <summary>
		/// Takes the report item as a plain object and lets the helper call the private reader,
		/// which needs a Processing.Report.
		/// </summary>
		public IEnumerable<Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida> GetLnfNotaFiscalSaida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalSaida); }
		private IEnumerable<Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida> GetLocalLnfNotaFiscalSaida(Telerik.Reporting.Processing.Report report)
		{
        	IEnumerable<Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida> dataSource = null;
			Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_ajusteNotaContext == null)
				_ajusteNotaContext = new AjusteNotaDomainService(headers) { IsSecure = true };

			string queryExpression = string.Empty;
			string filterExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida), new string[0]);
                        
			if (!filterExpression.IsNullOrEmpty())
			{
				queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida),
				                                                                   filterExpression, false, false, false);
			}
        
			// queryExpression is filled only when filterExpression is not empty. The else branch
			// is therefore taken exactly when no filter text was built, and the service then gets
			// null and an empty string.
			if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			{
				// ToList runs the query at this point, so the report gets a finished list and not
				// a deferred sequence.
				dataSource = _ajusteNotaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(queryExpression,filterExpression).ToList();
			}
			else
			{
				dataSource = _ajusteNotaContext.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null,String.Empty).ToList();
			}
            
			return dataSource;
		}
        
		private String url = "BeltaroAdmNfAjusteNota/";
	}
}
