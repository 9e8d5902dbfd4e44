/*
 * Feeds Telerik Reporting object data sources with lists of LcfImpostoRegra, DadosImport and
 * Regra_LISTA records, all read through one RegraImpostoLocalImportacaoDomainService. Each public
 * getter hands the report item to BeltaroReportHelper.ReadAsCaller together with a private reader
 * that takes the processing Report. Each reader creates the shared service on first use from the
 * report's headers. It then builds a search expression with GetFilterExpression from the report's
 * filters and expression parameters, and queries with it, or with no filter when it comes out
 * empty. Only the Regra_LISTA reader then loads the detail views named in DetailsForLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class RegraImpostoLocalImportacaoDataSource
    {
		#region Methods
		/// <summary>
		/// The first reader to run creates this service from its report's headers, and every later
		/// reader on this instance reuses it. Because the field is public, a service assigned from
		/// outside is used as is, and the report headers are then not applied.
		/// </summary>
		public RegraImpostoLocalImportacaoDomainService _regraImpostoLocalImportacaoContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports whose TranslatedJqueryExpression has already received the pre-defined
		/// translation. HashSet.Add returns false for a report already present, so a later reader
		/// for the same report does not append the text a second time.
		/// </summary>
		private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();
		/// <summary>
		/// These are the view names passed to FillDetails for each loaded Regra_LISTA; a null or
		/// empty array skips detail loading.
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
		/// Returns the search expression for entityType. As a side effect it also rewrites the
		/// report's bound filter values and its TranslatedJqueryExpression parameter in place.
		/// </summary>
		private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter reportFilter in reportFilters)
            {
                // A filter value such as "= Parameters.Codigo.Value" splits on '.' into "=
                // Parameters", "Codigo" and so on. The second part names the report parameter
                // whose current value replaces the filter's value.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    var parameterValue = report.Parameters[parameterName].Value;
                    // Collections other than strings are flattened to a comma list, so a
                    // multi-value parameter holding 1, 2 and 3 becomes "1,2,3". Anything else, a
                    // string included, goes through Convert.ToString.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var preDefinedQueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedQueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string queryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joining with ")(" replaced by " e " turns two bracketed groups into one
                // conjunction: "(A)" + "(B)" becomes "(A e B)". This runs only when the
                // TranslatedJqueryExpression parameter exists, and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (queryExpression + preDefinedQueryExpression).Replace(")(", " e ");
            }

            // The expression is assembled by prefixing. With JqueryExpression "(a)",
            // PreDefinedQueryExpression "(b)" and filter expression "(c)", the result is
            // "(a)(b)(c)".
            var jEntitySearch = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters,entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value+ jEntitySearch;
            }
            // Unlike the other parameters here, JqueryExpression is read without a ContainsKey
            // check, so the report is expected to define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value + jEntitySearch;
            }
            // Each replacement name followed by "{" is renamed to the entity type name; for
            // example, "Foo{" becomes "LcfImpostoRegra{" when reading LcfImpostoRegra.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name+ "{");
                }
            }
            return jEntitySearch;
        }

		/// <summary>
		/// The private reader is passed as a delegate taking the processing Report, and whatever
		/// ReadAsCaller returns is returned unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra> GetLcfImpostoRegra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegra); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra> GetLocalLcfImpostoRegra(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra> lcfImpostoRegra = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Because only the first reader to run creates the service, its headers serve every
			// later read on this instance, even for another report.
			if (_regraImpostoLocalImportacaoContext == null)
				_regraImpostoLocalImportacaoContext = new RegraImpostoLocalImportacaoDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search expression is also parsed into a where string, and both are handed to
                // the service.
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra), jEntitySearch, false, false, false);
            }
            // When both come out empty, the parameterless overload is called, so the query runs
            // with no filter.
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				lcfImpostoRegra = _regraImpostoLocalImportacaoContext.GetLcfImpostoRegraByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				lcfImpostoRegra = _regraImpostoLocalImportacaoContext.GetLcfImpostoRegraByEntitySearchNoAssociations().ToList();
			return lcfImpostoRegra;
		}

		/// <summary>
		/// This getter follows the same pattern for DadosImport, but DetailsForLoading is not
		/// applied to these records.
		/// </summary>
		public IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport> GetDadosImport(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDadosImport); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport> GetLocalDadosImport(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport> dadosImport = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_regraImpostoLocalImportacaoContext == null)
				_regraImpostoLocalImportacaoContext = new RegraImpostoLocalImportacaoDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport), jEntitySearch, false, false, false);
            }
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				dadosImport = _regraImpostoLocalImportacaoContext.GetDadosImportByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				dadosImport = _regraImpostoLocalImportacaoContext.GetDadosImportByEntitySearchNoAssociations().ToList();
			return dadosImport;
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA> GetRegra_LISTA(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalRegra_LISTA); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA> GetLocalRegra_LISTA(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA> regra_LISTA = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_regraImpostoLocalImportacaoContext == null)
				_regraImpostoLocalImportacaoContext = new RegraImpostoLocalImportacaoDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA), jEntitySearch, false, false, false);
            }
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				regra_LISTA = _regraImpostoLocalImportacaoContext.GetRegra_LISTAByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				regra_LISTA = _regraImpostoLocalImportacaoContext.GetRegra_LISTAByEntitySearchNoAssociations().ToList();
			// Details are filled on the entities already materialized by ToList, reusing the same
			// service instance.
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
				foreach (var entity in regra_LISTA)
				{
					entity.FillDetails(_regraImpostoLocalImportacaoContext, viewNames:DetailsForLoading);
				}
			return regra_LISTA;
		}
		#endregion
		private string url = "BeltaroAdmCadastroBaseRegraImpostoLocalImportacao/";
    }
}
