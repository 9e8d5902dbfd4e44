/*
 * Web API endpoints for three purchase-order query results: SimulacaoCondicaoPamentoParcelas,
 * SimulacaoCondicaoPagamento and MapaPedidoCompra, with largely the same set of routes for each.
 * Search-based endpoints first parse the caller's JSON entity search against the entity type with
 * EntitySearch.ParseFromJEntitySearch, then pass both the validated string and the raw JSON to the
 * matching repository.Context query. Export endpoints reshape the entity metadata from a
 * caller-supplied property/caption map. They then either build an Excel file, returned inline or
 * through the paginated exporter depending on size, or zip a report definition together with two
 * assemblies. Add...EntitySearchId endpoints cache a parsed search and return a Guid, and the
 * ...ByEntitySearchIdNoAssociations endpoints take a Guid instead of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Breeze.ContextProvider;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
	{
		#region Report Custom Caption
		/// <summary>
		/// Execute GetSimulacaoCondicaoPamentoParcelasToReport in Dynamic DataService.
		/// </summary>
		[Route("GetSimulacaoCondicaoPamentoParcelasToReportXml")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string GetSimulacaoCondicaoPamentoParcelasToReportXml(string[] parameters)
		{
			// The parameters array is positional: 0 report name, 1 search JSON, 2 translated
			// expression text, 3 property/caption JSON, 4 service-bus URL, 5 media flag. An array
			// with fewer than six elements throws IndexOutOfRangeException before any query runs.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case with surrounding
			// whitespace and returns false for null. Any other text, such as "1", throws
			// FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			// Keys are the property names to show and values are their captions. The position of a
			// name among the keys later becomes its column order.
			Dictionary<string, string> propertiesCaption = jProperties.ConvertToDictionary();
			
			
			// The search JSON is validated against the entity type, and the query receives both
			// the validated string and the original JSON.
			string validatedGetSimulacaoCondicaoPamentoParcelas = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch);
			var returnGetSimulacaoCondicaoPamentoParcelas = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(validatedGetSimulacaoCondicaoPamentoParcelas, jEntitySearch);
			
			var metadataGetSimulacaoCondicaoPamentoParcelas = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas", true);
			// With an empty map the metadata is left exactly as loaded, so every property keeps
			// its default visibility, caption and order.
			if (propertiesCaption.Count > 0)
				foreach (var prop in metadataGetSimulacaoCondicaoPamentoParcelas[0].Properties)
				{
					// A non-empty map acts as a whitelist: any property not named in it is hidden.
					prop.IsBrowsable = propertiesCaption.ContainsKey(prop.Name);
					// A listed property with an empty caption stays visible but keeps its default
					// caption.
					if (prop.IsBrowsable && !propertiesCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesCaption[prop.Name];
					// Order is the index of the property name in the key list, so with keys A then
					// B, A gets 0 and B gets 1. Hidden properties get -1.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), prop.Name) : -1;
				}
				
			// The report definition carries no rows. It names the PedidoCompraDataSource type in
			// the reports assembly and the member to call, and hands over the search JSON,
			// translated expression, service-bus URL and the metadata adjusted above.
			BeltaroZip beltaroZip = new BeltaroZip();
			
			// The zip entry is named after the report, so a reportName of "Compras" yields
			// "Compras.trdx".
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
			{ 
				ReportName = reportName, 
				Metadata = metadataGetSimulacaoCondicaoPamentoParcelas.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
				DataSourceObject = "GetSimulacaoCondicaoPamentoParcelas",
				JExpressionTranslated = jExpressionTranslated, 
				JQueryExpression = jEntitySearch, 
				ServiceBusUrl = serviceBusUrl, 
				HasMedia = hasMedia } ));
			// MapPath resolves "~/bin" through HttpContext.Current, so this only works inside a
			// live ASP.NET request. Both assemblies are packed next to the report definition.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
			// The zip bytes are Base64-encoded so the archive can travel back as a plain string.
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		#endregion
		
		#region Lookup Post
		/// <summary>
		/// Serves at most 100 rows from an unfiltered search (null validated search, empty JSON).
		/// The details argument is accepted but not read here.
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSampleSimulacaoCondicaoPamentoParcelas")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSampleSimulacaoCondicaoPamentoParcelas(string details)
		{
			// get first 100 records
			List<SimulacaoCondicaoPamentoParcelas> listaPedidoCompra = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listaPedidoCompra.AsQueryable();
		}
		/// <summary>
		/// Add JEntitySearch to cache (return EntitySearchId). Available without login
		/// </summary>
		[Route("AddSimulacaoCondicaoPamentoParcelasEntitySearchId")]
		[HttpPost()]
		public Guid AddSimulacaoCondicaoPamentoParcelasEntitySearchId(string[] jEntitySearch)
		{
		
			// Only the first array element is used. It is parsed against
			// SimulacaoCondicaoPamentoParcelas, then cached in validated form along with the raw
			// JSON, and the Guid from the cache call is returned.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch[0]), jEntitySearch[0]);
		}
		#endregion
		
		#region Lookup Gets
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPamentoParcelasByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks rows up by a Guid search id rather than by search JSON, and returns them
			// without associated entities.
			return repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
		
		
		#region Lookup Post
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPagamento")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
		{
			// Returns the whole result of the context's GetSimulacaoCondicaoPagamento query. The
			// NoAssociations route below differs only in which context query it calls.
			return repository.Context.GetSimulacaoCondicaoPagamento().AsQueryable();
		}
		#endregion
		#region Lookup Gets
		
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPagamentoNoAssociations")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoNoAssociations()
		{
			return repository.Context.GetSimulacaoCondicaoPagamentoNoAssociations().AsQueryable();
		}
		#endregion
		
		#region Lookups By EntitySearch
		/// <summary>
		/// Get Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento using EntitySearch
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPagamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch(string jEntitySearch)
		{
			// Parses the search against SimulacaoCondicaoPagamento before querying, the same way
			// as the Parcelas export above.
			string validatedGetSimulacaoCondicaoPagamento = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch);
			var returnGetSimulacaoCondicaoPagamento = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearch(validatedGetSimulacaoCondicaoPagamento, jEntitySearch);
			
			return returnGetSimulacaoCondicaoPagamento.AsQueryable();
		}
		/// <summary>
		/// Get Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento NoAssociations using EntitySearch
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			string validatedGetSimulacaoCondicaoPagamento = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch);
			// Same flow as the preceding route, but calls the context's NoAssociations query.
			var returnGetSimulacaoCondicaoPagamento = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(validatedGetSimulacaoCondicaoPagamento, jEntitySearch);
			
			return returnGetSimulacaoCondicaoPagamento.AsQueryable();
		}
		#endregion
		
		#region Export To Excel
		/// <summary>
		/// Export Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento using EntitySearch 
		/// </summary>
		[Route("GetSimulacaoCondicaoPagamentoToExcel")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string GetSimulacaoCondicaoPagamentoToExcel(string[] parameters)
		{
			// The parameters array is positional: 0 search JSON, 1 translated expression text, 2
			// property/caption JSON. A shorter array throws before any query runs.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jProperties = parameters[2];
			Dictionary<string, string> propertiesCaption = jProperties.ConvertToDictionary();
			
			// Validation uses the SimulacaoCondicaoPagamento type, so property names in the search
			// are checked against that entity.
			string validatedGetSimulacaoCondicaoPagamento = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch);
			// Rows are sorted by IdGalralioPedido and then Id before export, so the paged export reads
			// them in a stable order.
			IQueryable<SimulacaoCondicaoPagamento> returnGetSimulacaoCondicaoPagamento = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(validatedGetSimulacaoCondicaoPagamento, jEntitySearch)
				.AsQueryable().OrderBy("IdGalralioPedido asc, Id asc");		
			
			string entitiesExportedMapPath;
			
			// Metadata is fetched with the single-argument overload here, while the report export
			// passes true as a second argument.
			var metadataGetSimulacaoCondicaoPagamento = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento");
			// The same whitelist, caption and ordering rules as the report export apply. An empty
			// map leaves every column at its defaults.
			if (propertiesCaption.Count > 0)
				foreach (var prop in metadataGetSimulacaoCondicaoPagamento[0].Properties)
				{
					prop.IsBrowsable = propertiesCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), prop.Name) : -1;
				}
			
			// Export size is rows times browsable columns. For example, 500 rows with 8 visible
			// columns give 4000. Below maxObjectExcelReturned, the file bytes are returned
			// Base64-encoded; otherwise the paginated exporter runs and its returned string is
			// passed back instead, so callers receive one of two string forms. Count() executes
			// the ordered query once just to size it, and the exporter enumerates it again.
			if (returnGetSimulacaoCondicaoPagamento.Count() * metadataGetSimulacaoCondicaoPagamento[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				entitiesExportedMapPath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
				new ExcelExport.EntitiesToExport() { Entities = returnGetSimulacaoCondicaoPagamento, Metadata = metadataGetSimulacaoCondicaoPagamento.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				entitiesExportedMapPath = ExcelExportPagination<SimulacaoCondicaoPagamento>.CreateExcelDocumentFileMapPath("SimulacaoCondicaoPagamento", 
				new ExcelExportPagination<SimulacaoCondicaoPagamento>.EntitiesToExport[] { 
				new ExcelExportPagination<SimulacaoCondicaoPagamento>.EntitiesToExport() { Entities = returnGetSimulacaoCondicaoPagamento,                                  
				Metadata = metadataGetSimulacaoCondicaoPagamento.First(), JExpressionTranslated = jExpressionTranslated } });
			
			return entitiesExportedMapPath;		
		}
		#endregion
		
		#region Export To Report
		/// <summary>
		/// Export Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento using EntitySearch 
		/// </summary>
		[Route("GetSimulacaoCondicaoPagamentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string GetSimulacaoCondicaoPagamentoToReportXml(string[] parameters)
		{
			// Same six-element positional layout as the Parcelas report endpoint, including the
			// strict boolean parse of element 5.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propertiesCaption = jProperties.ConvertToDictionary();
			
			
			string validatedGetSimulacaoCondicaoPagamento = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch);
			// This result is not passed to the report. The report gets the search JSON and reads
			// its data through the data-source member named below.
			var returnGetSimulacaoCondicaoPagamento = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(validatedGetSimulacaoCondicaoPagamento, jEntitySearch);
			
			var metadataGetSimulacaoCondicaoPagamento = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento", true);
			// The same whitelist, caption and ordering rules as the other exports. Column order
			// follows the order of the keys in the map.
			if (propertiesCaption.Count > 0)
				foreach (var prop in metadataGetSimulacaoCondicaoPagamento[0].Properties)
				{
					prop.IsBrowsable = propertiesCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), prop.Name) : -1;
				}
				
			BeltaroZip beltaroZip = new BeltaroZip();
			
			// DataSourceObject names GetSimulacaoCondicaoPagamento as the member of
			// PedidoCompraDataSource that the report definition refers to.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
			{ 
				ReportName = reportName, 
				Metadata = metadataGetSimulacaoCondicaoPagamento.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
				DataSourceObject = "GetSimulacaoCondicaoPagamento",
				JExpressionTranslated = jExpressionTranslated, 
				JQueryExpression = jEntitySearch, 
				ServiceBusUrl = serviceBusUrl, 
				HasMedia = hasMedia } ));
			// Requires HttpContext.Current, as in the other report export. Both assemblies are
			// read from the site's bin folder at request time.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		#endregion
		
		#region Lookup Post
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSampleSimulacaoCondicaoPagamento")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSampleSimulacaoCondicaoPagamento(string details)
		{
			// get first 100 records
			List<SimulacaoCondicaoPagamento> listaPedidoCompra = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// Only this sample endpoint uses details. The string is split on '-' with empty pieces
			// dropped, so "A--B" yields A and B, and each of the up to 100 rows is filled from
			// repository.Context. A null or empty details value returns the rows as fetched.
			if(!details.IsNullOrEmpty())
			{
				foreach(var obj in listaPedidoCompra)
				{	
					// Each row triggers its own FillDetails call, so the cost grows with the row
					// count, up to 100 calls.
					obj.FillDetails(repository.Context, null, null, details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries), 5);	
				}
			}	
			return listaPedidoCompra.AsQueryable();
		}
		/// <summary>
		/// Add JEntitySearch to cache (return EntitySearchId). Available without login
		/// </summary>
		[Route("AddSimulacaoCondicaoPagamentoEntitySearchId")]
		[HttpPost()]
		public Guid AddSimulacaoCondicaoPagamentoEntitySearchId(string[] jEntitySearch)
		{
		
			// Only jEntitySearch[0] is read. It is parsed against SimulacaoCondicaoPagamento and
			// cached in both validated and raw form, and the resulting Guid is returned.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch[0]), jEntitySearch[0]);
		}
		#endregion
		
		#region Lookup Gets
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSimulacaoCondicaoPagamentoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks rows up by a Guid search id instead of search JSON, without associated
			// entities.
			return repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
		
		
		#region Lookup Post
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetMapaPedidoCompra")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetMapaPedidoCompra()
		{
			// Returns the whole result of the context's GetMapaPedidoCompra query, with no
			// filtering or paging.
			return repository.Context.GetMapaPedidoCompra().AsQueryable();
		}
		#endregion
		#region Lookup Gets
		
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetMapaPedidoCompraNoAssociations")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraNoAssociations()
		{
			// Same as the previous route, but uses the context's NoAssociations query.
			return repository.Context.GetMapaPedidoCompraNoAssociations().AsQueryable();
		}
		#endregion
		
		#region Lookups By EntitySearch
		/// <summary>
		/// Get Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra using EntitySearch
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetMapaPedidoCompraByEntitySearch")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearch(string jEntitySearch)
		{
			// The search JSON is validated against MapaPedidoCompra before the context query runs.
			string validatedGetMapaPedidoCompra = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch);
			var returnGetMapaPedidoCompra = repository.Context.GetMapaPedidoCompraByEntitySearch(validatedGetMapaPedidoCompra, jEntitySearch);
			
			return returnGetMapaPedidoCompra.AsQueryable();
		}
		/// <summary>
		/// Get Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra NoAssociations using EntitySearch
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetMapaPedidoCompraByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearchNoAssociations(string jEntitySearch)
		{
			string validatedGetMapaPedidoCompra = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch);
			// Same flow as the preceding route, but calls the NoAssociations context query.
			var returnGetMapaPedidoCompra = repository.Context.GetMapaPedidoCompraByEntitySearchNoAssociations(validatedGetMapaPedidoCompra, jEntitySearch);
			
			return returnGetMapaPedidoCompra.AsQueryable();
		}
		#endregion
		
		#region Export To Excel
		/// <summary>
		/// Export Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra using EntitySearch 
		/// </summary>
		[Route("GetMapaPedidoCompraToExcel")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string GetMapaPedidoCompraToExcel(string[] parameters)
		{
			// The parameters array is positional: 0 search JSON, 1 translated expression text, 2
			// property/caption JSON.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jProperties = parameters[2];
			Dictionary<string, string> propertiesCaption = jProperties.ConvertToDictionary();
			
			string validatedGetMapaPedidoCompra = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch);
			// Rows are ordered by IdMapa ascending alone. If IdMapa values repeat, the relative
			// order of those rows is not fixed by this sort.
			IQueryable<MapaPedidoCompra> returnGetMapaPedidoCompra = repository.Context.GetMapaPedidoCompraByEntitySearchNoAssociations(validatedGetMapaPedidoCompra, jEntitySearch)
				.AsQueryable().OrderBy("IdMapa asc");		
			
			string entitiesExportedMapPath;
			
			var metadataGetMapaPedidoCompra = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra");
			// An empty map leaves the metadata untouched. Otherwise only the listed properties are
			// exported, in key order.
			if (propertiesCaption.Count > 0)
				foreach (var prop in metadataGetMapaPedidoCompra[0].Properties)
				{
					prop.IsBrowsable = propertiesCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), prop.Name) : -1;
				}
			
			// Uses the same size rule as the SimulacaoCondicaoPagamento export: rows times visible
			// columns is compared with maxObjectExcelReturned to choose between the inline Base64
			// file and the paginated exporter's string.
			if (returnGetMapaPedidoCompra.Count() * metadataGetMapaPedidoCompra[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				entitiesExportedMapPath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
				new ExcelExport.EntitiesToExport() { Entities = returnGetMapaPedidoCompra, Metadata = metadataGetMapaPedidoCompra.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				entitiesExportedMapPath = ExcelExportPagination<MapaPedidoCompra>.CreateExcelDocumentFileMapPath("MapaPedidoCompra", 
				new ExcelExportPagination<MapaPedidoCompra>.EntitiesToExport[] { 
				new ExcelExportPagination<MapaPedidoCompra>.EntitiesToExport() { Entities = returnGetMapaPedidoCompra,                                  
				Metadata = metadataGetMapaPedidoCompra.First(), JExpressionTranslated = jExpressionTranslated } });
			
			return entitiesExportedMapPath;		
		}
		#endregion
		
		#region Export To Report
		/// <summary>
		/// Export Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra using EntitySearch 
		/// </summary>
		[Route("GetMapaPedidoCompraToReportXml")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string GetMapaPedidoCompraToReportXml(string[] parameters)
		{
			// Same six-element positional layout as the other report endpoints. A short array or a
			// non-boolean element 5 throws.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propertiesCaption = jProperties.ConvertToDictionary();
			
			
			string validatedGetMapaPedidoCompra = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch);
			// This result is not handed to the report. The definition carries the search JSON
			// instead.
			var returnGetMapaPedidoCompra = repository.Context.GetMapaPedidoCompraByEntitySearchNoAssociations(validatedGetMapaPedidoCompra, jEntitySearch);
			
			var metadataGetMapaPedidoCompra = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra", true);
			// Applies the same whitelist, caption and ordering rules to the MapaPedidoCompra
			// metadata.
			if (propertiesCaption.Count > 0)
				foreach (var prop in metadataGetMapaPedidoCompra[0].Properties)
				{
					prop.IsBrowsable = propertiesCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), prop.Name) : -1;
				}
				
			BeltaroZip beltaroZip = new BeltaroZip();
			
			// The definition points at the GetMapaPedidoCompra member of PedidoCompraDataSource
			// and is stored as reportName + ".trdx".
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
			{ 
				ReportName = reportName, 
				Metadata = metadataGetMapaPedidoCompra.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
				DataSourceObject = "GetMapaPedidoCompra",
				JExpressionTranslated = jExpressionTranslated, 
				JQueryExpression = jEntitySearch, 
				ServiceBusUrl = serviceBusUrl, 
				HasMedia = hasMedia } ));
			// Like the other report exports, this depends on a live request for MapPath and packs
			// both assemblies from the bin folder.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		#endregion
		
		#region Lookup Post
		/// <summary>
		/// Serves at most 100 unfiltered rows. The details argument is accepted but never read.
		/// </summary>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetSampleMapaPedidoCompra")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetSampleMapaPedidoCompra(string details)
		{
			// get first 100 records
			List<MapaPedidoCompra> listaPedidoCompra = repository.Context.GetMapaPedidoCompraByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listaPedidoCompra.AsQueryable();
		}
		/// <summary>
		/// Add JEntitySearch to cache (return EntitySearchId). Available without login
		/// </summary>
		[Route("AddMapaPedidoCompraEntitySearchId")]
		[HttpPost()]
		public Guid AddMapaPedidoCompraEntitySearchId(string[] jEntitySearch)
		{
		
			// Only the first element is used. It is parsed against MapaPedidoCompra before being
			// cached, and the cache's Guid is returned.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch[0]), jEntitySearch[0]);
		}
		#endregion
		
		#region Lookup Gets
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[Route("GetMapaPedidoCompraByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks rows up by a Guid search id and returns them without associated entities.
			return repository.Context.GetMapaPedidoCompraByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
	}
}
