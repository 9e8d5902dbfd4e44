/*
 * Supplies a Telerik report data source with CondicaoNotaFiscalEntrada rows read through
 * NotaFiscalEntradaCondicaoPagamentoDomainService. The public getter gives ReadAsCaller a private
 * loader. That loader builds the query text in GetFilterExpression, parses a parent expression
 * from it and asks the service for matching rows. The service is created on the first call with
 * that report's headers and reused afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Telerik.Reporting;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using System.Web.Http;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento;

namespace Beltaro.Adm.NF.BV.Reports
{
	public class NotaFiscalEntradaCondicaoPagamentoDataSource
	{
		/// <summary>
		/// Set on first use and kept for the life of the instance, so only the first report's
		/// headers reach the service.
		/// </summary>
		public Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.NotaFiscalEntradaCondicaoPagamentoDomainService _notaFiscalEntradaCondicaoPagamentoContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Keeps the predefined translated text from being appended more than once to the same
		/// report.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		/// <summary>
		/// Not read by the single loader in this class.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		/// <summary>
		/// Result order is JqueryExpression, then PreDefinedQueryExpression, then the converted
		/// filters; for "A", "B" and "C" that gives "ABC".
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
            var filter = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter item in filter)
            {
                // A filter such as "= Parameters.Year.Value" takes the value of parameter Year.
                // Lists are joined as "1,2", and other values go through Convert.ToString.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameter = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

			var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
				
			if(!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) {
				var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				// Display text only: the predefined part is appended and ")(" joins become " e ",
				// so "(a)(b)" gives "(a e b)". This is skipped if TranslatedJqueryExpression is
				// absent, and runs only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
			}

            string resultadoConsulta = BeltaroReportHelper.ConvertFilterToJExpression(filter, entityType);

			if(report.Parameters.ContainsKey("PreDefinedQueryExpression")) {
				if (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
				{
					resultadoConsulta = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + resultadoConsulta;
				}
			}

			// JqueryExpression is read directly, without the ContainsKey check used for the
			// optional parameters.
			if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
				resultadoConsulta = report.Parameters["JqueryExpression"].Value.ToString() + resultadoConsulta;

			// The loader passes no replacements, so the expression is returned unchanged here.
			if (!resultadoConsulta.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string item in replacements)
				{
					resultadoConsulta = resultadoConsulta.Replace(item + "{", entityType.Name + "{");
				}
			}

			return resultadoConsulta;
		}
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCondicaoNotaFiscalEntrada); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada> GetLocalCondicaoNotaFiscalEntrada(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Headers are computed every call but only matter when the service is built.
			if (_notaFiscalEntradaCondicaoPagamentoContext == null) _notaFiscalEntradaCondicaoPagamentoContext = new Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.NotaFiscalEntradaCondicaoPagamentoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada), expression, false, false, false);
			}
			// Since the parent expression is empty whenever the query is, an unfiltered report
			// goes to the else branch and calls the service with null and "". ToList runs the
			// query before returning.
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalEntradaCondicaoPagamentoContext.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalEntradaCondicaoPagamentoContext.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(null, "").ToList();
			return returnValue;
		}
		private string url = "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento/";
    }
}
