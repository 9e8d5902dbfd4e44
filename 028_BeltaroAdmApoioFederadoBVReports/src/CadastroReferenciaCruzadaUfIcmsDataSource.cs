/*
 * Supplies data for Telerik reports from three entity lists of the CadastroReferenciaCruzadaUfIcms
 * domain service. Each public Get method passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader creates the shared domain service if needed,
 * builds a filter string with GetFilterExpression, parses it into an EntitySearch expression and
 * queries the service. GetFilterExpression changes the report's filters in place, and it rewrites
 * the TranslatedJqueryExpression parameter at most once per report, which the
 * _reportsWithPreDefinedTranslation set tracks. Because all three loaders share one service
 * instance, headers are taken only from the report that runs first on that instance.
 */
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
	public class CadastroReferenciaCruzadaUfIcmsDataSource
	{
		#region DomainService
		/// <summary>
		/// Shared by all three loaders and created on first use with that report's headers. If a
		/// caller sets it beforehand, or an earlier report created it, no new service is built and
		/// later reports' headers are ignored.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService _cadastroReferenciaCruzadaUfIcmsContext;
		#endregion
		#region DetailsForLoading
		private string[] _detailsForLoading;
		/// <summary>
		/// HashSet.Add returns false for a report already seen, so the predefined translated filter
		/// is appended to TranslatedJqueryExpression only once per report instance, even when
		/// several loaders run for the same report.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		/// <summary>
		/// Only the GeoUnidadeFederacao loader reads this. When it is non-null and non-empty, each
		/// loaded entity gets its details filled using these names.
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
			// The explicit cast throws InvalidCastException unless GetReportFilters returns an
			// actual List of filters.
			List<Telerik.Reporting.Filter> Filters = (List<Telerik.Reporting.Filter>)Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
			foreach (Telerik.Reporting.Filter filter in Filters)
			{
				// A filter value such as "= Parameters.Uf" splits into "= Parameters" and "Uf", so
				// it is replaced with the value of the Uf parameter. A value with no dot never
				// matches. With more dots, as in "= Parameters.A.B", only "A" is used as the name.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// Multi-value parameters are joined with commas, so ["SP","RJ"] becomes
					// "SP,RJ". Strings are kept whole, and a null value becomes "". The filters
					// are edited in place, so this loop must run before ConvertFilterToJExpression
					// below.
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

			// If the parameter is missing, this is an empty string, and the merge below is
			// skipped.
			string predefinedFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			//Caso tenha um filtro prédefinido, adiciona-o à expressão traduzida do filtro
			if (!predefinedFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string fullFilter = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				// Merges adjacent parenthesized groups with " e ". For example, "(A)" + "(B)"
				// gives "(A e B)". TranslatedJqueryExpression is assigned only when it exists, and
				// only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (fullFilter + predefinedFilter).Replace(")(", " e ");
			}
			// Built from the filters after parameter substitution, using entityType for the
			// conversion.
			string expression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);

			//link sistêmico: possibilidade de pré definição de uma expressão de consulta ao relatório
			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
			{
				// Plain concatenation with no separator. Because JqueryExpression is prepended
				// afterwards, with J="a", P="b" and filter "c" the result is "abc".
				expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
			}

			//adicionando as condições do filtro Jquery, caso exista
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				// Unlike PreDefinedQueryExpression, this parameter is read without a ContainsKey
				// check, so the code expects every report to define it.
				expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
			}

			// Replacement happens only when there is an expression and at least one name. Of the
			// loaders here, only LcfIcmsInterestadualParentComposition passes a non-empty array.
			if (!expression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (var replacement in replacements)
				{
					// Repoints entity references to the requested type. For example, with
					// entityType LcfIcmsInterestadualParentComposition, "GeoUnidadeFederacao{"
					// becomes "LcfIcmsInterestadualParentComposition{".
					expression = expression.Replace(replacement + "{", entityType.Name + "{");
				}
			}

			return expression;
		}
		#region GeoUnidadeFederacao
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetGeoUnidadeFederacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGeoUnidadeFederacao); }
		/// <summary>
		/// Pega a listagem de GeoUnidadeFederacao para o relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetLocalGeoUnidadeFederacao(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> ret = null;
			// Headers are read on every call, but they are used only when the shared service still
			// has to be created.
			Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_cadastroReferenciaCruzadaUfIcmsContext == null)
				_cadastroReferenciaCruzadaUfIcmsContext = new Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService(headers) { IsSecure = true };

			string jexpression = string.Empty;

			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao), new string[] { });

			//gerando a expressão para ser utilizada na JExpression
			if (!jqueryfilter.IsNullOrEmpty())
			{

				// Parsing happens only for a non-empty filter. Otherwise jexpression stays empty.
				jexpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao), jqueryfilter, false, false, false);
			}

			// jexpression can be non-empty only after parsing a non-empty jqueryfilter, so the
			// first branch runs exactly when jqueryfilter has text. The else branch passes null
			// and "", which queries with no filter. ToList materializes the results before they
			// are returned to the report.
			if (!jexpression.IsNullOrEmpty() || jqueryfilter.IsNullOrEmpty() == false)
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
			else
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(null, "").ToList();
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				// Runs after materialization, so FillDetails works on the same list instances that
				// are returned.
				foreach (Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao Entity in ret)
				{
					// Each entity receives the shared service and the DetailsForLoading names,
					// along with the other arguments exactly as given.
					Entity.FillDetails(_cadastroReferenciaCruzadaUfIcmsContext, null, null, DetailsForLoading, 0);
				}
			}
			return ret;
		}
		#endregion
		#region LcfIcmsInterestadual
		/// <summary>
		/// Entry point for the LcfIcmsInterestadual list. Its loader follows the same steps as the
		/// one above but does not load details.
		/// </summary>
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetLcfIcmsInterestadual(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfIcmsInterestadual); }
		/// <summary>
		/// Pega a listagem de LcfIcmsInterestadual para o relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetLocalLcfIcmsInterestadual(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> ret = null;
			Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_cadastroReferenciaCruzadaUfIcmsContext == null)
				_cadastroReferenciaCruzadaUfIcmsContext = new Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService(headers) { IsSecure = true };

			string jexpression = string.Empty;

			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual), new string[] { });

			//gerando a expressão para ser utilizada na JExpression
			if (!jqueryfilter.IsNullOrEmpty())
			{

				jexpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual), jqueryfilter, false, false, false);
			}

			if (!jexpression.IsNullOrEmpty() || jqueryfilter.IsNullOrEmpty() == false)
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetLcfIcmsInterestadualByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
			else
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetLcfIcmsInterestadualByEntitySearchNoAssociations(null, "").ToList();
			return ret;
		}
		#endregion
		#region LcfIcmsInterestadualParentComposition
		/// <summary>
		/// Entry point for LcfIcmsInterestadualParentComposition. ReadAsCaller receives the private
		/// loader, which takes the processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfIcmsInterestadualParentComposition); }
		/// <summary>
		/// Pega a listagem de LcfIcmsInterestadualParentComposition para o relatório
		/// </summary>
		/// <param name="report">Objeto que contém os dados do relatório</param>
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition> GetLocalLcfIcmsInterestadualParentComposition(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition> ret = null;
			Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_cadastroReferenciaCruzadaUfIcmsContext == null)
				_cadastroReferenciaCruzadaUfIcmsContext = new Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService(headers) { IsSecure = true };

			string jexpression = string.Empty;

			// "GeoUnidadeFederacao" is passed for replacement, so expressions written as
			// GeoUnidadeFederacao{...} are rewritten to target this composition type before
			// parsing.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition), new string[] { "GeoUnidadeFederacao" });

			//gerando a expressão para ser utilizada na JExpression
			if (!jqueryfilter.IsNullOrEmpty())
			{

				jexpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition), jqueryfilter, false, false, false);
			}

			if (!jexpression.IsNullOrEmpty() || jqueryfilter.IsNullOrEmpty() == false)
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
			else
				ret = _cadastroReferenciaCruzadaUfIcmsContext.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(null, "").ToList();
			return ret;
		}
		#endregion
		private string url = "BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms/";
	}
	#endregion
}
