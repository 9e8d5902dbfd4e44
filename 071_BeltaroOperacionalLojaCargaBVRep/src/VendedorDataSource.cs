/*
 * Supplies rows of seven seller-related entity types to reports, with one public method per type.
 * Each public method passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller and returns its result. The loader builds a query text in
 * GetFilterExpression from the report's filters and parameters, parses it into an entity search,
 * and queries VendedorDomainService, returning the rows as a list. The service instance is created
 * by whichever loader runs first and is then reused by all loaders. GetFilterExpression also
 * changes filter values and the TranslatedJqueryExpression parameter on the report it receives.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Vendedor;


namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// One instance holds the service and the set of already-translated reports, so state carries
	/// across calls made on the same instance.
	/// </summary>
	public class VendedorDataSource
    	{

		/// <summary>
		/// Shared by every loader and created only when null, so it keeps the headers of the first
		/// report that loaded data; later reports' headers are not passed to it. Being public, it
		/// can also be assigned beforehand, and then no loader builds its own.
		/// </summary>
		public VendedorDomainService _vendedorContext;

		private string url = "BeltaroOperacionalLojaCargaVendedor/";

		private string[] _detailsForLoading;
		/// <summary>
		/// Records reports whose TranslatedJqueryExpression has already received the predefined
		/// text, so repeated GetFilterExpression calls on the same report don't append it twice.
		/// Entries are never removed, so every such report stays referenced for the life of this
		/// instance.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		
		public string[] DetailsForLoading {
		get { return _detailsForLoading; }
		set { _detailsForLoading = value; }
		}

		/// <summary>
		/// Resolves parameter-bound filter values first, then converts the filters, then puts
		/// PreDefinedQueryExpression and JqueryExpression in front. The filter objects returned by
		/// GetReportFilters are changed in place before conversion.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
		   List<Telerik.Reporting.Filter> filter = BeltaroReportHelper.GetReportFilters(report);
		   foreach (Telerik.Reporting.Filter f in filter)
			{
				// A value such as "= Parameters.Lojas", whose part before the first dot is "=
				// Parameters", marks a filter bound to a report parameter; other filter values are
				// left as they are.
				if(f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{	
					// Only the segment after the first dot is used as the parameter name, so "=
					// Parameters.Lojas.Value" also resolves to "Lojas".
					var FilterValue = f.Value.Split('.').GetValue(1).ToString();

					object parameterValue = report.Parameters[FilterValue].Value;
					// Multi-value parameters become a comma list: a value holding 1, 2 and 3 gives
					// "1,2,3". Strings are excluded because they are enumerable and would
					// otherwise be split into comma-separated characters; a null value gives an
					// empty string through Convert.ToString.
					f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
					 
				}
			}
		   // Reports without this parameter get an empty string, which skips the block below.
		   var PreDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression"))?
				Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value):"";
		  	// The Add call is evaluated last, so a report is recorded only when the predefined
		  	// text and the target parameter both exist; it returns false for a report already
		  	// recorded, which blocks a second append.
		  	if (!PreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
		  	{
				  var TranslatedJqueryExpression =  (report.Parameters.ContainsKey("TranslatedJqueryExpression"))?
				Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value):"";
				// The predefined translated text is appended after the user's; where one
				// parenthesized group meets the next, ")(" becomes " e ", joining them with the
				// word used between conditions. Example: "(A)" + "(B)" gives "(A e B)". This
				// assignment runs only where the report defines a TranslatedJqueryExpression
				// parameter, and once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (TranslatedJqueryExpression + PreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
		  	}

		  	// Conversion sees the filter values as resolved above, not the "= Parameters"
		  	// references.
		  	string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filter, entityType);

		   // The two prefixes are applied in this order so the result reads JqueryExpression, then
		   // PreDefinedQueryExpression, then the converted filters: with "A", "B" and "C" it is
		   // "ABC", joined with no separator.
		   if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		  	{
				filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
		  	}

			// Unlike the other parameters, JqueryExpression is read without a ContainsKey check,
			// so every report using this data source needs to define it.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
			}
		  	// O sistema gera uma expressão com a primeira letra minúscula, reportando que o dado não existe.
		  	// Portanto, buscamos por tudo o que começa com a letra minúscula e colocando maiúscula.
		  	if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
		  	{
			  	foreach (string replacement in replacements)
			  	{
				  	// With replacements {"catVendedor"} and entity CatVendedor, "catVendedor{"
				  	// becomes "CatVendedor{". The loaders in this class pass an empty array, so
				  	// for them the text is returned unchanged.
				  	filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
			  	}
		  	}
		  	return filterExpression;
	   }
	   /// <summary>
	   /// Binds a report item to the CatVendedor loader; whatever ReadAsCaller returns is passed
	   /// back unchanged.
	   /// </summary>
	   public IEnumerable<CatVendedor> GetCatVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatVendedor); }
	   /// <summary>
	   /// The headers are read on every call but are used only if this call is the one that creates
	   /// the service.
	   /// </summary>
	   private IEnumerable<CatVendedor> GetLocalCatVendedor(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatVendedor> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  // The empty replacements array means no case rewriting is applied to the expression.
		  string filterExpression = GetFilterExpression(report, typeof(CatVendedor), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  // An entity search is parsed only from a non-empty expression; otherwise it stays an
			  // empty string.
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedor), filterExpression, false, false, false);
		  }

		  // When either value is non-empty both go to the service; when both are empty, null and
		  // an empty string are passed instead.
		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatVendedorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatVendedorByEntitySearchNoAssociations(null, string.Empty).ToList();

		  // ToList has already run the query, so the caller receives materialized rows rather than
		  // a deferred sequence.
		  return data;}
	   public IEnumerable<CatMetaCenario> GetCatMetaCenario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatMetaCenario); }
	   /// <summary>
	   /// Same flow as the CatVendedor loader, differing only in the entity type used for filtering
	   /// and parsing and in the service query called.
	   /// </summary>
	   private IEnumerable<CatMetaCenario> GetLocalCatMetaCenario(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatMetaCenario> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  // Creates the shared service only if no earlier loader has done so.
		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(CatMetaCenario), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaCenario), filterExpression, false, false, false);
		  }

		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatMetaCenarioByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatMetaCenarioByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}
	   public IEnumerable<CatMetaValor> GetCatMetaValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatMetaValor); }
	   /// <summary>
	   /// Same flow as the other loaders, for CatMetaValor rows.
	   /// </summary>
	   private IEnumerable<CatMetaValor> GetLocalCatMetaValor(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatMetaValor> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(CatMetaValor), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaValor), filterExpression, false, false, false);
		  }

		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatMetaValorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatMetaValorByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}
	   public IEnumerable<CatMetaPeriodo> GetCatMetaPeriodo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatMetaPeriodo); }
	   /// <summary>
	   /// Same flow as the other loaders, for CatMetaPeriodo rows; the report's filters are
	   /// resolved against this entity type.
	   /// </summary>
	   private IEnumerable<CatMetaPeriodo> GetLocalCatMetaPeriodo(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatMetaPeriodo> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(CatMetaPeriodo), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaPeriodo), filterExpression, false, false, false);
		  }

		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatMetaPeriodoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatMetaPeriodoByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}
	   public IEnumerable<CatMetaVendedor> GetCatMetaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatMetaVendedor); }
	   /// <summary>
	   /// Same flow as the other loaders, for CatMetaVendedor rows.
	   /// </summary>
	   private IEnumerable<CatMetaVendedor> GetLocalCatMetaVendedor(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatMetaVendedor> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(CatMetaVendedor), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaVendedor), filterExpression, false, false, false);
		  }

		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatMetaVendedorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatMetaVendedorByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}
	   public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
	   /// <summary>
	   /// Same flow as the other loaders, for LjvLoteBancoLoja rows, using the same shared service
	   /// instance as the catalog loaders.
	   /// </summary>
	   private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<LjvLoteBancoLoja> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), filterExpression, false, false, false);
		  }

		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}
	   public IEnumerable<CatVendedorLoja> GetCatVendedorLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatVendedorLoja); }
	   /// <summary>
	   /// Same flow as the other loaders, for CatVendedorLoja rows; the result is returned as a
	   /// materialized list.
	   /// </summary>
	   private IEnumerable<CatVendedorLoja> GetLocalCatVendedorLoja(Telerik.Reporting.Processing.Report report)
	  {
		  IEnumerable<CatVendedorLoja> data = null;
		  Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

		  if (_vendedorContext == null)
			  _vendedorContext = new VendedorDomainService(headers) { IsSecure = true };

		  string entitySearch = string.Empty;
		  string filterExpression = GetFilterExpression(report, typeof(CatVendedorLoja), new string[] { });

		  if (!filterExpression.IsNullOrEmpty())
		  {
			  entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedorLoja), filterExpression, false, false, false);
		  }

		  // Either a non-empty search or a non-empty expression sends both to the service;
		  // otherwise the unfiltered form of the call is used.
		  if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
			  data = _vendedorContext.GetCatVendedorLojaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
		  else
			  data = _vendedorContext.GetCatVendedorLojaByEntitySearchNoAssociations(null, string.Empty).ToList();

		  return data;}

}}
