/*
 * Supplies Telerik Reporting object data sources with two stock query entity lists,
 * StkRomaneioItem and StkRomaneioItemDetalhes. Each public Get method passes the report item and a
 * private loader to BeltaroReportHelper.ReadAsCaller. The loader builds a query string from the
 * report's filters and parameters, parses it into an entity-search expression and reads rows
 * through a domain service shared by both loaders. The service is created on first use and kept
 * for the instance's lifetime. Only StkRomaneioItem rows get the details named in
 * DetailsForLoading.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Collections;
using System.Net.Http;
using System.Net.Http.Headers;

 
using Telerik.Reporting;
using Telerik.Reporting.Processing;

#endregion
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
	public class ConsultaSaldoRetornarDataSource
	{
		///<summary>Consulta Saldo Retornar - </summary>		
        private string url = "BeltaroAlratixEstoqueConsultaConsultaSaldoRetornar/";
		#region Attributes

		/// <summary>
		/// Detail names for FillDetails. A null or empty array means no detail filling.
		/// </summary>
		private string[] _detailsForLoading;
		/// <summary>
		/// Reports that already had the predefined translated text appended. Entries are never
		/// removed, so each report is extended at most once per instance.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

		/// <summary>
		/// Description: Domain Service for the following datasources: StkRomaneioItem, StkRomaneioItemDetalhes
		/// </summary>
        public Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.ConsultaSaldoRetornarDomainService _consultaSaldoRetornarContext;

        /// <summary>
        /// Read by the StkRomaneioItem loader when it runs, so it must be set beforehand to take
        /// effect.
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


		#region Tooling Region
        /// <summary>
        /// Resolves "= Parameters.X" filter values from report parameters and appends the
        /// predefined translated text once per report. It then returns JqueryExpression,
        /// PreDefinedQueryExpression and the filter text concatenated in that order; for example
        /// "A", "B" and "C" give "ABC".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, params string[] replacements)
        {
            //Obtém todos os os filtros da ObjectDataSource
            var filters = report.GetReportFilters();
            // Verifica a ocorrencia de '= Parameters' no inicio dos filtro para substituíto pelo valor do parametro.
            // Isto ocorre no casoo de filtro dependente de outro
            foreach (var filter in filters)
            {
                if ((filter.Value as string).Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var paramName = ((filter.Value as string).Split('.').GetValue(1)).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    // A multi-value parameter such as {3, 7} becomes "3,7". Strings are kept whole
                    // rather than split per character, and null becomes "".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe a expressão pré-definida vinda dos parametros do EntitySearchFilter e a inseri na expression translated
            var preDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "");
            // HashSet.Add returns false for a report already seen, which stops the second loader
            // from appending the same predefined text again.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "");
                // "(A)(B)" becomes "(A e B)" for the readable text only; the
                // "TranslatedJqueryExpression" parameter is assigned only when the report defines
                // it, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = $"{translatedJqueryExpression}{preDefinedTranslatedJqueryExpression}".Replace(")(", " e ");
            }
 
            var jexpression = filters.ConvertFilterToJExpression(entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jexpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jexpression;
            }

            //Verifica se existe a expressão jquery no ReportParameters (somente nos relatórios v1)
            //concatena os dois filtros
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jexpression = report.Parameters["JqueryExpression"].Value.ToString() + jexpression;
            }

            if (!jexpression.IsNullOrEmpty() && replacements?.Length > 0) //tratamento específico para o JExpression - Linha abaixo
            {
                foreach (var name in replacements)
                {
                    // Rewrites "name{" to the entity type's name followed by "{". For example,
                    // "Foo{" becomes "StkRomaneioItem{".
                    jexpression = jexpression.Replace(name + "{", entityType.Name + "{");
                }
            }
            return jexpression;
        }

        #endregion

        #region Select Region

        /// <summary>
        /// Entry point bound by the report's data source; the loader below takes a processing
        /// Report.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem> stkRomaneioItemData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The first loader to run builds the service with its report's headers. Later calls
            // reuse it and do not pass their own headers.
            if (_consultaSaldoRetornarContext == null) _consultaSaldoRetornarContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.ConsultaSaldoRetornarDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem), jexpression);
            }

            // This branch runs exactly when jexpression has text, since entitySearchExpression
            // stays empty otherwise; with no filters the service gets null and "". ToList fixes
            // the rows so FillDetails updates the returned objects.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemData = _consultaSaldoRetornarContext.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemData = _consultaSaldoRetornarContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList(); 
            
            // Details are filled only when DetailsForLoading names at least one.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var result in stkRomaneioItemData)
                {
                    result.FillDetails(_consultaSaldoRetornarContext, null, null, this.DetailsForLoading);
                }
            }

            return stkRomaneioItemData;
        }

        /// <summary>
        /// Same flow as GetStkRomaneioItem, but rows are returned without detail filling.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhes(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemDetalhes); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes> GetLocalStkRomaneioItemDetalhes(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes> stkRomaneioItemDetalhesData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaSaldoRetornarContext == null) _consultaSaldoRetornarContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.ConsultaSaldoRetornarDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes), jexpression);
            }

            // Runs the query for StkRomaneioItemDetalhes, or calls with null and "" when
            // jexpression is empty.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemDetalhesData = _consultaSaldoRetornarContext.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemDetalhesData = _consultaSaldoRetornarContext.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(null, "").ToList(); 

            return stkRomaneioItemDetalhesData;
        }

		#endregion
	}
}
