using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Linq;
using Newtonsoft.Json;
using System.Web;

using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	#region DataSources
	/// <summary>
	/// Report data source for LcfCodigoFiscalOperacao records. It turns the report filters and
	/// predefined expressions into one search and fetches the results from the domain service.
	/// </summary>
	public class CfopDataSource
	{
		#region DomainService
		/// <summary>
		/// Created on the first call of GetLocalLcfCodigoFiscalOperacao and reused afterwards, so
		/// the headers from that first call persist.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.Cfop.CfopDomainService _cfopContext;
		#endregion
		#region DetailsForLoading
		private string[] _detailsForLoading;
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
		#endregion
		/// <summary>
		/// Pega a expressão Jquery do Relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		/// <param name="entityType">Tipo da entidade que dará Generics ao EntitySearch</param>
		/// <param name="replacements">Objetos que em relatórios que possuem a expressão referenciando este objeto e a classe, não podem ser substituídos </param>
		/// <returns>Retorna a expressão Jquery</returns>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> Filters = (List<Telerik.Reporting.Filter>)Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
			foreach (Telerik.Reporting.Filter filter in Filters)
			{
				// Values shaped like "= Parameters.X" become the current value of parameter X.
				// Only the part after the first dot names the parameter.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

			string predefinedFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			//Caso tenha um filtro prédefinido, adiciona-o à expressão traduzida do filtro
			if (!predefinedFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string fullFilter = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				// Joins the translated and predefined filters and replaces ")(" with " e ". For
				// example, "(A)(B)" becomes "(A e B)". TranslatedJqueryExpression is set only when
				// it exists, and only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (fullFilter + predefinedFilter).Replace(")(", " e ");
			}
			string expression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);

			//link sistêmico: possibilidade de pré definição de uma expressão de consulta ao relatório
			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
			{
				expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
			}

			//adicionando as condições do filtro Jquery, caso exista
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				// Prefixing in this order yields JqueryExpression, then PreDefinedQueryExpression,
				// then the converted filters.
				expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
			}

			if (!expression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (var replacement in replacements)
				{
					// Each listed "Name{" becomes this entity type's name followed by "{".
					expression = expression.Replace(replacement + "{", entityType.Name + "{");
				}
			}

			return expression;
		}
		#region LcfCodigoFiscalOperacao
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfCodigoFiscalOperacao); }
		/// <summary>
		/// Pega a listagem de LcfCodigoFiscalOperacao para o relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao> GetLocalLcfCodigoFiscalOperacao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao> ret = null;
			Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_cfopContext == null)
				_cfopContext = new Beltaro.Adm.Apoio.Federado.BV.Cfop.CfopDomainService(headers) { IsSecure = true };

			string jexpression = string.Empty;

			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao), new string[] { });

			//gerando a expressão para ser utilizada na JExpression
			if (!jqueryfilter.IsNullOrEmpty())
			{

				jexpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao), jqueryfilter, false, false, false);
			}

			// Any non-empty filter takes this branch. With no filter, the service searches with
			// null and "".
			if (!jexpression.IsNullOrEmpty() || jqueryfilter.IsNullOrEmpty() == false)
				ret = _cfopContext.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
			else
				ret = _cfopContext.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").ToList();
			return ret;
		}
		#endregion
		private string url = "BeltaroAdmApoioFederadoCfop/";
	}
	#endregion
}
