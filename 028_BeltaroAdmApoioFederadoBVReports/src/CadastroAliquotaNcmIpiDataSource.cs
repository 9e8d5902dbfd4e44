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
	/// Report data source for LcfNcmIpi records. It builds one search expression from the report's
	/// filters and parameters, then fetches the matching records from the domain service.
	/// </summary>
	public class CadastroAliquotaNcmIpiDataSource
	{
		#region DomainService
		/// <summary>
		/// Created on first use by GetLocalLcfNcmIpi and reused afterwards, so later calls keep the
		/// headers taken from the first report.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.CadastroAliquotaNcmIpiDomainService _cadastroAliquotaNcmIpiContext;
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
				// Filter values written as "= Parameters.X" are replaced in place by the current
				// value of parameter X. Only the segment after the first dot is used as the
				// parameter name.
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
				// Joins adjacent groups with " e ". For example, "(A)" + "(B)" becomes "(A e B)".
				// This writes to TranslatedJqueryExpression only when that parameter exists, and
				// only once per report.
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
				// This is prefixed after the predefined query, so the final order is
				// JqueryExpression + PreDefinedQueryExpression + converted filters.
				expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
			}

			if (!expression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (var replacement in replacements)
				{
					// Rewrites references such as "Name{" to the entity's own type name. Only the
					// listed names are changed.
					expression = expression.Replace(replacement + "{", entityType.Name + "{");
				}
			}

			return expression;
		}
		#region LcfNcmIpi
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi> GetLcfNcmIpi(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfNcmIpi); }
		/// <summary>
		/// Pega a listagem de LcfNcmIpi para o relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi> GetLocalLcfNcmIpi(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi> ret = null;
			Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_cadastroAliquotaNcmIpiContext == null)
				_cadastroAliquotaNcmIpiContext = new Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.CadastroAliquotaNcmIpiDomainService(headers) { IsSecure = true };

			string jexpression = string.Empty;

			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi), new string[] { });

			//gerando a expressão para ser utilizada na JExpression
			if (!jqueryfilter.IsNullOrEmpty())
			{

				jexpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi), jqueryfilter, false, false, false);
			}

			// True whenever the filter is non-empty. With no filter, the service is called with a
			// null expression and an empty filter.
			if (!jexpression.IsNullOrEmpty() || jqueryfilter.IsNullOrEmpty() == false)
				ret = _cadastroAliquotaNcmIpiContext.GetLcfNcmIpiByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
			else
				ret = _cadastroAliquotaNcmIpiContext.GetLcfNcmIpiByEntitySearchNoAssociations(null, "").ToList();
			return ret;
		}
		#endregion
		private string url = "BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi/";
	}
	#endregion
}
