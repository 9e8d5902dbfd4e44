/*
 * Supplies Telerik report data for StkRomaneio and its related Stk types, with one public reader
 * per type. Each public method hands the report item to BeltaroReportHelper.ReadAsCaller together
 * with a private reader. Every reader builds a filter string from the report's filters and
 * expression parameters through GetFilterExpression, parses it with EntitySearch, and queries the
 * shared RomaneioNfEntradaDomainService. That service is created by whichever reader runs first,
 * from that report's header values. ParentComposition readers rename parent entity names in the
 * filter to their own type name. Only the StkRomaneio and StkRomaneioItem readers then fill the
 * details listed in DetailsForLoading.
 */
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
    /// <summary>
    /// Classe que implementa os dados para o relatório 
    /// </summary>
    public class RomaneioNfEntradaDataSource
	{
		/// <summary>
		/// Created lazily by the first reader from that report's header values and then reused by
		/// every later reader on this instance. Because it is public, it can also be assigned
		/// before any reader runs, and then no service is created here.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.RomaneioNfEntradaDomainService _romaneioNfEntradaContext;
		
		private string url = "BeltaroOperacionalEstoqueRomaneioNfEntrada/";
		
		private string[] _detailsForLoading;
		/// <summary>
		/// Records reports whose TranslatedJqueryExpression has already had the predefined
		/// translation appended. HashSet.Add returns false for a report already present, so
		/// repeated GetFilterExpression calls for one report append it only once. A report stays in
		/// the set for the life of this object.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

		/// <summary>
		/// Property que indica os details que deverão ser carregados no DataSource.
		/// </summary>
		public string[] DetailsForLoading
		{
			// Only GetLocalStkRomaneio and GetLocalStkRomaneioItem read this; null or an empty
			// array skips detail loading.
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}

		/// <summary>
		/// Gera o parâmetro de filtro.
		/// </summary>
		/// <param name="report">Relatório com os filtros e parâmetros.</param>
		/// <param name="entityType">Entidade que será realizada a pesquisa.</param>
		/// <param name="replacements">Entidades cujos nomes serão trocados pelo da entidade pesquisada.</param>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			// Carregando os filtros do relatório
			System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
			
			// Tratando parâmetro de filtro por relacionamento
			// Por ser uma expressão, acaba vindo = Parameters.Value
            foreach (Telerik.Reporting.Filter filter in reportFilters)
			{
				// A filter bound to a report parameter arrives as expression text such as "=
				// Parameters.P.Value"; splitting on dots and comparing the first piece detects it.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					// The second dot-separated piece is taken as the parameter name, so for "=
					// Parameters.P.Value" the lookup key is "P" and the rest is ignored.
					string parameterName = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[parameterName].Value;
					// Multi-value parameters are joined with commas, e.g. an array {3, 7} becomes
					// "3,7". A string is excluded from that test because it is itself enumerable
					// and would otherwise be joined character by character. Single values go
					// through Convert.ToString, which turns null into an empty string.
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

            // A missing parameter yields an empty string, which makes the merge below skip.
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is evaluated last because of short-circuiting, so a report is recorded only when
            // it has a non-empty predefined translation and a TranslatedJqueryExpression parameter
            // to receive it.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string currentTranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joining two parenthesized texts leaves ")(" at the seam, which becomes " e ":
                // "(A)" + "(B)" gives "(A e B)". Any ")(" already inside either text is replaced
                // as well.
                report.Parameters["TranslatedJqueryExpression"].Value = (currentTranslatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }
 			// Realizando o parsing do filtro
			var newFilter = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verificando se existe alguma expressão JQuery para concatenar o resultado da regra com o filtro do relatório
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Strings are joined with no separator. After the next step the final order is
                // JqueryExpression, then PreDefinedQueryExpression, then the converted report
                // filters, e.g. "J" + "P" + "F" gives "JPF".
                newFilter = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + newFilter;
            }
			// Unlike the other parameters, this one is indexed without a ContainsKey check, so the
			// report is expected to define JqueryExpression.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				newFilter = report.Parameters["JqueryExpression"].Value.ToString() + newFilter;
			}
			

			// Alterando as propriedades do filtro para compatibilizar com o entity search
			if (!newFilter.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (var replacement in replacements)
				{
					// Only names directly followed by "{" are renamed, so "StkRomaneio" does not
					// match inside "StkRomaneioItem{". For entity
					// StkRomaneioItemParentComposition, "StkRomaneio{...}" becomes
					// "StkRomaneioItemParentComposition{...}".
					newFilter = newFilter.Replace(replacement + "{", entityType.Name + "{");
				}
			}
			// Callers test the result with IsNullOrEmpty and treat an empty result as no filter.
			return newFilter;
		}

		/// <summary>
		/// ReadAsCaller receives the report item and the private reader, whose parameter is the
		/// processing report. The same pattern repeats for each entity type below.
		/// </summary>
		public IEnumerable<StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<StkRomaneio> GetLocalStkRomaneio( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneio> traStkRomaneioReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Header values are taken from this report, but only when no service exists yet. Later
			// calls reuse the service built for the first report, whatever their own headers.
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// An empty replacements array, because filters for this type already use its own name.
			string  filter = GetFilterExpression(report, typeof(StkRomaneio), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                // baseFilter is produced only from a non-empty filter, so it can be non-empty only
                // when filter is too.
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), filter, false, false, false);
			}
			// Given that, this test is true exactly when filter is non-empty. Otherwise the query
			// receives null and an empty string, the form used here for no filter.
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioReports = _romaneioNfEntradaContext.GetStkRomaneioByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioReports = _romaneioNfEntradaContext.GetStkRomaneioByEntitySearchNoAssociations(null, "").ToList();

			// Carregando os details informados no DataSource
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				// ToList above materialized the results, so details filled here stay on the same
				// objects that are returned. Each entity receives the shared service and the
				// requested detail names.
				foreach (StkRomaneio stkRomaneioReport in traStkRomaneioReports)
				{
					stkRomaneioReport.FillDetails(_romaneioNfEntradaContext, null, null, DetailsForLoading);
				}
			}

			// The list is returned even when empty; detail loading never removes entries.
			return traStkRomaneioReports;
		}
		public IEnumerable<StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<StkRomaneioItem> GetLocalStkRomaneioItem( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItem> traStkRomaneioItemReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Same lazy creation as in GetLocalStkRomaneio; whichever reader runs first builds the
			// service for all of them.
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// No renaming for this type; the filter keeps whatever entity names the report wrote.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItem), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), filter, false, false, false);
			}
			// True exactly when filter is non-empty, as in GetLocalStkRomaneio.
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemReports = _romaneioNfEntradaContext.GetStkRomaneioItemByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemReports = _romaneioNfEntradaContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

			// Carregando os details informados no DataSource
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach (StkRomaneioItem stkRomaneioItemReport in traStkRomaneioItemReports)
				{
					// Driven by the same DetailsForLoading array as the StkRomaneio reader, so one
					// setting applies to both types.
					stkRomaneioItemReport.FillDetails(_romaneioNfEntradaContext, null, null, DetailsForLoading);
				}
			}

			return traStkRomaneioItemReports;
		}
		public IEnumerable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemParentComposition); }
		private IEnumerable<StkRomaneioItemParentComposition> GetLocalStkRomaneioItemParentComposition( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItemParentComposition> traStkRomaneioItemParentCompositionReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Filters written against the parent StkRomaneio are renamed to
			// StkRomaneioItemParentComposition before EntitySearch parses them with this type.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItemParentComposition), new string[]{"StkRomaneio"});    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").ToList();

			// No detail loading for this type, so DetailsForLoading has no effect here.
			return traStkRomaneioItemParentCompositionReports;
		}
		public IEnumerable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRelacionadas); }
		private IEnumerable<StkRomaneioNotasRelacionadas> GetLocalStkRomaneioNotasRelacionadas( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioNotasRelacionadas> traStkRomaneioNotasRelacionadasReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Plain entity reader: no renaming and no detail loading.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioNotasRelacionadas), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioNotasRelacionadasReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioNotasRelacionadasReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").ToList();

			return traStkRomaneioNotasRelacionadasReports;
		}
		public IEnumerable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRelacionadasParentComposition); }
		private IEnumerable<StkRomaneioNotasRelacionadasParentComposition> GetLocalStkRomaneioNotasRelacionadasParentComposition( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioNotasRelacionadasParentComposition> traStkRomaneioNotasRelacionadasParentCompositionReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// StkRomaneio filter names are renamed to
			// StkRomaneioNotasRelacionadasParentComposition, as in the other ParentComposition
			// readers.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioNotasRelacionadasParentComposition), new string[]{"StkRomaneio"});    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadasParentComposition), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioNotasRelacionadasParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioNotasRelacionadasParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(null, "").ToList();

			// Returned without detail loading.
			return traStkRomaneioNotasRelacionadasParentCompositionReports;
		}
		public IEnumerable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacao); }
		private IEnumerable<StkRomaneioItemRelacao> GetLocalStkRomaneioItemRelacao( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItemRelacao> traStkRomaneioItemRelacaoReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Same flow as the other plain readers; the query runs without a filter when
			// GetFilterExpression returns empty.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItemRelacao), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemRelacaoReports = _romaneioNfEntradaContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemRelacaoReports = _romaneioNfEntradaContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").ToList();

			return traStkRomaneioItemRelacaoReports;
		}
		public IEnumerable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacaoParentComposition); }
		private IEnumerable<StkRomaneioItemRelacaoParentComposition> GetLocalStkRomaneioItemRelacaoParentComposition( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItemRelacaoParentComposition> traStkRomaneioItemRelacaoParentCompositionReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Two parent names are renamed here. Each is matched with its trailing "{", so the
			// order of the array does not change the result, since neither renamed text contains
			// the other pattern.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItemRelacaoParentComposition), new string[]{"StkRomaneioItem","StkRomaneio"});    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacaoParentComposition), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemRelacaoParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemRelacaoParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

			// Returned without detail loading.
			return traStkRomaneioItemRelacaoParentCompositionReports;
		}
		public IEnumerable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemCriticas); }
		private IEnumerable<StkRomaneioItemCriticas> GetLocalStkRomaneioItemCriticas( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItemCriticas> traStkRomaneioItemCriticasReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Plain entity reader: no renaming and no detail loading.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItemCriticas), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemCriticasReports = _romaneioNfEntradaContext.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemCriticasReports = _romaneioNfEntradaContext.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").ToList();

			return traStkRomaneioItemCriticasReports;
		}
		public IEnumerable<StkRomaneioItemCriticasParentComposition> GetStkRomaneioItemCriticasParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemCriticasParentComposition); }
		private IEnumerable<StkRomaneioItemCriticasParentComposition> GetLocalStkRomaneioItemCriticasParentComposition( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioItemCriticasParentComposition> traStkRomaneioItemCriticasParentCompositionReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// StkRomaneio filter names are renamed to StkRomaneioItemCriticasParentComposition
			// before parsing.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioItemCriticasParentComposition), new string[]{"StkRomaneio"});    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticasParentComposition), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioItemCriticasParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioItemCriticasParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(null, "").ToList();

			// Returned without detail loading.
			return traStkRomaneioItemCriticasParentCompositionReports;
		}
		public IEnumerable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRetornoDevolucao); }
		private IEnumerable<StkRomaneioNotasRetornoDevolucao> GetLocalStkRomaneioNotasRetornoDevolucao( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioNotasRetornoDevolucao> traStkRomaneioNotasRetornoDevolucaoReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// Same flow as the other plain readers, sharing the service created by the first
			// reader.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioNotasRetornoDevolucao), new string[0]);    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioNotasRetornoDevolucaoReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioNotasRetornoDevolucaoReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").ToList();

			return traStkRomaneioNotasRetornoDevolucaoReports;
		}
		public IEnumerable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRetornoDevolucaoParentComposition); }
		private IEnumerable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetLocalStkRomaneioNotasRetornoDevolucaoParentComposition( Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<StkRomaneioNotasRetornoDevolucaoParentComposition> traStkRomaneioNotasRetornoDevolucaoParentCompositionReports = null;
			var filtersDictionary = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_romaneioNfEntradaContext == null) _romaneioNfEntradaContext = new RomaneioNfEntradaDomainService(filtersDictionary) { IsSecure = true };
            string baseFilter = string.Empty;	
			// StkRomaneio filter names are renamed to
			// StkRomaneioNotasRetornoDevolucaoParentComposition before parsing.
			string  filter = GetFilterExpression(report, typeof(StkRomaneioNotasRetornoDevolucaoParentComposition), new string[]{"StkRomaneio"});    
			if (!filter.IsNullOrEmpty())
			{            
                baseFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucaoParentComposition), filter, false, false, false);
			}
			if (!baseFilter.IsNullOrEmpty() || !filter.IsNullOrEmpty())
				traStkRomaneioNotasRetornoDevolucaoParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(baseFilter, filter).ToList();
			else
				traStkRomaneioNotasRetornoDevolucaoParentCompositionReports = _romaneioNfEntradaContext.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

			// Returned without detail loading; DetailsForLoading applies only to the StkRomaneio
			// and StkRomaneioItem readers.
			return traStkRomaneioNotasRetornoDevolucaoParentCompositionReports;
		}
	}
}
