/*
 * Exposes two entity sets, CatCatalogo and LjvLoteBancoLoja, as a Breeze Web API over one lazily
 * built repository whose context is a CatalogoDomainService. Search endpoints turn a JSON search
 * text into a condition with EntitySearch.ParseFromJEntitySearch and pass both the condition and
 * the raw text to the matching context query method. The Excel and report exports run the same
 * search, then rewrite the entity metadata's column visibility, captions and order from a
 * caller-supplied captions string before handing it to the export helpers. Other endpoints return
 * assembly names, client-generation data, domain values and zipped report assemblies, and
 * SaveChanges saves a Breeze bundle and then disposes the context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web;
using System.Reflection;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Loja.Carga.BV.Catalogo;
using Beltaro.Operacional.Loja.Carga.BV.Domains;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// BeltaroOperacionalLojaCargaCatalogo Controller
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaCatalogo")]
	[BreezeController]
	public class BeltaroOperacionalLojaCargaCatalogoController : ApiController
	{
		/// <summary>
		/// Limit on cells (rows times visible columns) for the in-memory Excel export; at or above
		/// it the paginated exporter is used. For example, 10,000 rows with 230 visible columns
		/// gives 2,300,000, which is not below the limit, so the paginated path runs.
		/// </summary>
		const Int32 maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Backing field for the repository property; stays null until the first access in this
		/// controller instance.
		/// </summary>
		DataServiceRepository<CatalogoDomainService> _repository = null;
		/// <summary>
		/// Creates the repository on first use, registering CatCatalogo and LjvLoteBancoLoja as its
		/// entity types and setting IsSecure on its context before any endpoint uses it.
		/// </summary>
		DataServiceRepository<CatalogoDomainService> repository
		{
			get
			{
				if(_repository == null)
				{
					_repository = new DataServiceRepository<CatalogoDomainService>(new Type[] { typeof(CatCatalogo), 
						typeof(LjvLoteBancoLoja), });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Anonymous object with the full names of this Web API assembly and the domain service
			// assembly, plus the model assembly name reported by the context.
			return new
			{
				WebApiAssembly = typeof(BeltaroOperacionalLojaCargaCatalogoController).Assembly.FullName,
				ContextAssembly = typeof(CatalogoDomainService).Assembly.FullName,
				EntityProxyAssembly = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var clientDomains = repository.Context.GetClientDomains(erp);
			return clientDomains;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var clientService = repository.Context.GetClientService(erp);
			return clientService;
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var clientFactory = repository.Context.GetClientFactory(entityName, erp);
			return clientFactory;
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return clientFactory;
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the catalog namespace, so with the default empty
			// entityName the requested name ends in a dot.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Catalogo." + entityName, false, true);
            // When allComposition is false only entries whose ClassName equals entityName are
            // kept; with the default empty entityName that keeps only entries with an empty
            // ClassName.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed list of three strings; the third contains the literal text ActionName.
			return new string[]
			{
				"Beltaro.Operacional.Loja.Carga.BV",
				"BeltaroOperacionalLojaCargaCatalogo",
				"BeltaroOperacionalLojaCargaCatalogo/ActionName",
			};
		}
	
		[Route("GetEntities")]
		[HttpGet]
		public Object[] GetEntities()
		{
			// Every call throws, so clients always receive an error from this route.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
	
		/// <summary>
		/// GetTemplateReport
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip holds the template file resolved from reportPath plus the two report
			// assemblies from the site's bin folder, and is returned as Base64 text.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			// HttpContext.Current is used to map the bin path, so this only works while handling a
			// request under ASP.NET hosting.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
	
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same zip as GetTemplateReport but without a template: only the two assemblies,
			// Base64 encoded.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		/// <summary>
		/// GetCatCatalogo
		/// </summary>
		[Route("GetCatCatalogo")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetCatCatalogo()
		{
			return repository.Context.GetCatCatalogo();
		}

		/// <summary>
		/// GetCatCatalogoNoAssociations
		/// </summary>
		[Route("GetCatCatalogoNoAssociations")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetCatCatalogoNoAssociations()
		{
			return repository.Context.GetCatCatalogoNoAssociations();
		}

		/// <summary>
		/// GetCatCatalogoByEntitySearch
		/// </summary>
		[Route("GetCatCatalogoByEntitySearch")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed against CatCatalogo's type; the context receives both the
			// parsed condition and the original text.
			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(CatCatalogo), jEntitySearch);
			return repository.Context.GetCatCatalogoByEntitySearch(finalCondition, jEntitySearch);
		}

		/// <summary>
		/// GetCatCatalogoByEntitySearchNoAssociations
		/// </summary>
		[Route("GetCatCatalogoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearchNoAssociations(string jEntitySearch)
		{
			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(CatCatalogo), jEntitySearch);
			return repository.Context.GetCatCatalogoByEntitySearchNoAssociations(finalCondition, jEntitySearch);
		}

		/// <summary>
		/// GetCatCatalogoToExcel
		/// </summary>
		[Route("GetCatCatalogoToExcel")]
		[HttpPost]
		public string GetCatCatalogoToExcel(string[] parameters)
		{
			// Expects at least three elements: search JSON, translated expression text, and the
			// column captions string; fewer elements throw an index error.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var columnCaptions = parameters[2];
			// The map's keys select which properties become columns and its non-empty values
			// replace their captions.
			var mapColumnCaption = columnCaptions.ConvertToDictionary(",", "[", ":", "]");

			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(CatCatalogo), jEntitySearch);

			// The order is given by property name as text, so renaming IdCatalogoAtributo requires
			// changing this string.
			var query = repository.Context.GetCatCatalogoByEntitySearchNoAssociations(finalCondition, jEntitySearch).OrderBy("IdCatalogoAtributo asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo");

			// With an empty map the metadata is left as returned by the context; otherwise every
			// property not named in the map is hidden with Order -1.
			if (mapColumnCaption.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = mapColumnCaption.ContainsKey(item.Name);
					if (item.IsBrowsable && !mapColumnCaption[item.Name].IsNullOrEmpty())
						item.Caption = mapColumnCaption[item.Name];
					// Column order is the name's position among the map's keys, e.g. keys Nome, Id
					// give Nome order 0 and Id order 1.
					item.Order = item.IsBrowsable ? Array.IndexOf(mapColumnCaption.Keys.ToArray(), item.Name) : -1;
				}
			}

			String retorno;

			// Count() runs the query once just to size the export, and the export then enumerates
			// it again.
			if((query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
			{
				// Small exports are built in memory and the file bytes are returned Base64
				// encoded.
				retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { 
				Entities = query,
				Metadata = metadata.First(),
				JExpressionTranslated = jExpressionTranslated }));
			}
			else
			{
				// Large exports go through the paginated exporter, whose returned string is passed
				// back unchanged.
				retorno = ExcelExportPagination<CatCatalogo>.CreateExcelDocumentFileMapPath("CatCatalogo", new ExcelExportPagination<CatCatalogo>.EntitiesToExport
			    { 
				    Entities = query,
				    Metadata = metadata.First(),
				    JExpressionTranslated = jExpressionTranslated });
			}

			return retorno;
		}

		/// <summary>
		/// GetCatCatalogoToReportXml
		/// </summary>
		[Route("GetCatCatalogoToReportXml")]
		[HttpPost]
		public string GetCatCatalogoToReportXml(string[] parameters)
		{
			// Expects six elements in this order; the sixth must be text Convert.ToBoolean
			// accepts, such as True or False, or a FormatException is thrown.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columnCaptions = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			// The captions map is applied to the metadata exactly as in the Excel export.
			var mapColumnCaption = columnCaptions.ConvertToDictionary(",", "[", ":", "]");

			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(CatCatalogo), jEntitySearch);

			// Unlike the Excel export, no ordering is applied to this query.
			var query = repository.Context.GetCatCatalogoByEntitySearchNoAssociations(finalCondition, jEntitySearch);

			// The metadata is requested here with the two extra flags true, false rather than the
			// one-argument overload used by the Excel export.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo", true, false);

			if (mapColumnCaption.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = mapColumnCaption.ContainsKey(item.Name);
					if (item.IsBrowsable && !mapColumnCaption[item.Name].IsNullOrEmpty())
						item.Caption = mapColumnCaption[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(mapColumnCaption.Keys.ToArray(), item.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
			// The generated report definition is stored in the zip under the report name with a
			// .trdx extension; it names CatalogoDataSource and its GetCatCatalogo member as the
			// data source and carries the search and service URL.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CatalogoDataSource",
				DataSourceObject = "GetCatCatalogo",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
         	// The same two assemblies that GetReportDataSource packs are added beside the report
         	// definition.
         	beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// GetSampleCatCatalogo
		/// </summary>
		[Route("GetSampleCatCatalogo")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetSampleCatCatalogo(string details)
		{
		    // Runs an unfiltered search (null condition, empty text), keeps at most 100 rows and
		    // materializes them into a list.
		    var answer = repository.Context.GetCatCatalogoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// Any query options the client adds then operate on these in-memory rows, not on the
			// database.
			return answer.AsQueryable();
		}

		/// <summary>
		/// AddCatCatalogoEntitySearchId
		/// </summary>
		[Route("AddCatCatalogoEntitySearchId")]
		[HttpPost]
		public Guid AddCatCatalogoEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is parsed and cached; any further elements are ignored.
			var finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(CatCatalogo), jEntitySearch[0]);
			// The Guid returned by the cache helper is the key a client passes to the matching
			// ByEntitySearchId endpoint.
			return UserServiceHelper.AddEntySearchToCache(finalCondition, jEntitySearch[0]);
		}

		/// <summary>
		/// GetCatCatalogoByEntitySearchIdNoAssociations
		/// </summary>
		[Route("GetCatCatalogoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// The search is looked up by the Guid inside the context; the result is wrapped with
			// AsQueryable before being returned.
			var answer = repository.Context.GetCatCatalogoByEntitySearchIdNoAssociations(entitySearchId);
			return answer.AsQueryable();
		}
	
		/// <summary>
		/// GetLjvLoteBancoLoja
		/// </summary>
		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return repository.Context.GetLjvLoteBancoLoja();
		}

		/// <summary>
		/// GetLjvLoteBancoLojaNoAssociations
		/// </summary>
		[Route("GetLjvLoteBancoLojaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		/// <summary>
		/// GetLjvLoteBancoLojaByEntitySearch
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
			// Same parse-then-query flow as the CatCatalogo search, using LjvLoteBancoLoja's type.
			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(finalCondition, jEntitySearch);
		}

		/// <summary>
		/// GetLjvLoteBancoLojaByEntitySearchNoAssociations
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(finalCondition, jEntitySearch);
		}

		/// <summary>
		/// GetLjvLoteBancoLojaToExcel
		/// </summary>
		[Route("GetLjvLoteBancoLojaToExcel")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			// Same three-element layout and caption handling as the CatCatalogo Excel export.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var columnCaptions = parameters[2];
			var mapColumnCaption = columnCaptions.ConvertToDictionary(",", "[", ":", "]");

			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

			// Sorted by IdLoteBancoLoja, named as text, so a rename of that property must be
			// mirrored here.
			var query = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(finalCondition, jEntitySearch).OrderBy("IdLoteBancoLoja asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja");

			if (mapColumnCaption.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = mapColumnCaption.ContainsKey(item.Name);
					if (item.IsBrowsable && !mapColumnCaption[item.Name].IsNullOrEmpty())
						item.Caption = mapColumnCaption[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(mapColumnCaption.Keys.ToArray(), item.Name) : -1;
				}
			}

			String retorno;

			// Same cell-count check against maxObjectExcelReturned as the CatCatalogo export.
			if((query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
			{
				retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { 
				Entities = query,
				Metadata = metadata.First(),
				JExpressionTranslated = jExpressionTranslated }));
			}
			else
			{
				// The paginated exporter is given LjvLoteBancoLoja as its entity name.
				retorno = ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
			    { 
				    Entities = query,
				    Metadata = metadata.First(),
				    JExpressionTranslated = jExpressionTranslated });
			}

			return retorno;
		}

		/// <summary>
		/// GetLjvLoteBancoLojaToReportXml
		/// </summary>
		[Route("GetLjvLoteBancoLojaToReportXml")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			// Same six-element layout as the CatCatalogo report; the sixth element must parse as a
			// boolean.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columnCaptions = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var mapColumnCaption = columnCaptions.ConvertToDictionary(",", "[", ":", "]");

			String finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

			var query = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(finalCondition, jEntitySearch);

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja", true, false);

			if (mapColumnCaption.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = mapColumnCaption.ContainsKey(item.Name);
					if (item.IsBrowsable && !mapColumnCaption[item.Name].IsNullOrEmpty())
						item.Caption = mapColumnCaption[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(mapColumnCaption.Keys.ToArray(), item.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
			// The data source class is the same CatalogoDataSource; only the member name
			// GetLjvLoteBancoLoja differs from the CatCatalogo report.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CatalogoDataSource",
				DataSourceObject = "GetLjvLoteBancoLoja",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
         	beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// GetSampleLjvLoteBancoLoja
		/// </summary>
		[Route("GetSampleLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
		    // Unfiltered search capped at 100 rows, materialized before being returned as a
		    // queryable.
		    var answer = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return answer.AsQueryable();
		}

		/// <summary>
		/// AddLjvLoteBancoLojaEntitySearchId
		/// </summary>
		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			// Only the first element is parsed against LjvLoteBancoLoja and cached under a new
			// Guid.
			var finalCondition = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]);
			return UserServiceHelper.AddEntySearchToCache(finalCondition, jEntitySearch[0]);
		}

		/// <summary>
		/// GetLjvLoteBancoLojaByEntitySearchIdNoAssociations
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks the cached search up by Guid and returns its results as a queryable.
			var answer = repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId);
			return answer.AsQueryable();
		}
		/// <summary>
		/// SaveChanges
		/// </summary>
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle is applied through the repository and the result is kept
			// before the context is disposed.
			var answer = repository.SaveChanges(saveBundle);

			((DomainService)repository.Context).Dispose();

			return answer;
		}
	}
}
