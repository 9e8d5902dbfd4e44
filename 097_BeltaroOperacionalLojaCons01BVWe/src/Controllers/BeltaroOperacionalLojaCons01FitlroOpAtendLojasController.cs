/*
 * Serves ListaLoja store data and its client-side metadata over Web API routes, plus an OData feed
 * and an authorization filter used by both controllers. The main controller creates one
 * DataServiceRepository per instance on first use and sends metadata, lookup, query, export,
 * report and save requests through its domain service context. The Excel and report exports run
 * the same steps in order: parse the property map, append it to the query expression, parse that
 * into an entity search, query without associations, then change the metadata's visibility,
 * captions and order before building base64 output. The feed controller keeps its own lazily
 * created domain service. The authorize attribute checks each marked action against a key built
 * from the service, controller and action names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Microsoft.Data.Edm;


namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Controller para processandomento das requisições OData e API
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCons01FitlroOpAtendLojas")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCons01FitlroOpAtendLojasController : ApiController
	{
		/// <summary>
		/// Limit on rows times visible columns for a single in-memory Excel file; at or above it
		/// the paged exporter is used instead, e.g. 100,000 rows × 23 columns = 2,300,000 is not
		/// below the limit and goes to the paged path.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Built on first access and reused for the rest of this controller instance; only
		/// ListaLoja is registered as an entity type, and IsSecure is set before any caller can
		/// reach the context.
		/// </summary>
		private DataServiceRepository<FitlroOpAtendLojasDomainService> repository
		{
			get {
				if (_repository == null) 
				{
					_repository = new DataServiceRepository<FitlroOpAtendLojasDomainService>(new Type[] { typeof(ListaLoja) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		/// <summary>
		/// Stays null until the repository property first runs, so routes that never touch the
		/// repository never build one.
		/// </summary>
		private DataServiceRepository<FitlroOpAtendLojasDomainService> _repository = null;

		/// <summary>
		/// Contructor do controller.
		/// </summary>
		public BeltaroOperacionalLojaCons01FitlroOpAtendLojasController() : base()
		{
		}

		/// <summary>
		/// This route and the client-metadata routes down to GetDomainValues, plus
		/// GetBmEntityProperties, have no per-action authorize attribute and are covered only by
		/// the class-level filters.
		/// </summary>
		[Route("AssemblyInfo"), HttpGet]
		public object AssemblyInfo()
		{
			return new { UIAssemblyFullName = typeof(BeltaroOperacionalLojaCons01FitlroOpAtendLojasController).Assembly.FullName
				, BusinessAssemblyFullName = typeof(FitlroOpAtendLojasDomainService).Assembly.FullName
				, ClientTools = ""
			};
		}

		/// <summary>
		/// This method exposes all domains to the client (UI)
		/// </summary>
		/// <param name="erp">
		///   true: Url/GetClientDomains/erp - GetClientDomains -> Methods Host GetDomain -> '[HttpGet] GetTpPedidoErpDomain'
		///   false or empty: Url/GetClientDomains - GetClientDomains -> Methods Host GetDomain -> 'GetDomains'
		/// </param>
		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// The erp flag is passed through unchanged; the context chooses which domain files to
			// list.
			string [] fileNames = repository.Context.GetClientDomains(erp);
			return fileNames;
		}

		/// <summary>
		/// This method exposes all services to the client (UI)
		/// </summary>
		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string [] fileNames = repository.Context.GetClientService(erp);
			return fileNames;
		}

		/// <summary>
		/// This method exposes all factories to the client (UI)
		/// </summary>
		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			// entityName is not checked here; an unknown name is left to the context to handle.
			string [] fileNames = repository.Context.GetClientFactory(entityName, erp);
			return fileNames;
		}

		/// <summary>
		/// This method exposes all factories (CustomEvents) to the client (UI)
		/// </summary>
		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string [] fileNames = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return fileNames;
		}

		/// <summary>
		/// Retorna o MetaData da entidade. 
		/// </summary>
		/// <param name="entityName">Nome da entidade a ser compilada</param>
		/// <param name="allComposition">Se a propriedade 'true' deve retornar composição de todos os meta-dados que fazem parte da propriedade metadata da entidade, caso the propriedade 'false', retorna apenas a composição da meta dado entitade desejada</param>
	    [Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
		  // The namespace is prefixed to the short entity name. When allComposition is false, only
		  // entries whose ClassName equals the name given are kept, e.g. "ListaLoja" drops the
		  // metadata of any composed types.
		  List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas." + entityName, false, true);
		  return allComposition ? metaData : metaData.Where(e=>e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// This method exposes the secutrity to the client (UI).
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			// These three values match the parts that the authorize attribute joins as
			// "{0}#{1}#{1}/{2}", with "ActionName" standing where the attribute puts the real
			// action name.
			return new string[] { 
				"Beltaro.Operacional.Loja.Cons01.BV" // Business service
				,"BeltaroOperacionalLojaCons01FitlroOpAtendLojas" // Controller name
				,"BeltaroOperacionalLojaCons01FitlroOpAtendLojas/ActionName"}; // Acrescentar action 'ActionName' que será passada como parametro do BeltaroAuthorize.
		}

		/// <summary>
		/// This method exposes local entities to the client (UI).
		/// </summary>
		/// <returns>Return an array of local entity</returns>
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
		  // There are no local entities, so this route throws on every call.
		  throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// This method exposes report templates to the client (UI).
		/// </summary>
		[Route("GetTemplateReport"), HttpGet]        
		public string GetTemplateReport(string reportPath)
		{
		  // Bundles the requested template with the reports and business assemblies from bin into
		  // one archive, returned as base64 text so it fits in a JSON string.
		  BeltaroZip zip = new BeltaroZip();
		  zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
		  zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
		  zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
		  return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// This method exposes datasource of data source to the client (UI).
		/// </summary>
		[Route("GetReportDataSource"), HttpGet]        
		public string GetReportDataSource()
		{
		  // Same archive as GetTemplateReport but without a template, giving the client only the
		  // assemblies that hold the data source.
		  BeltaroZip zip = new BeltaroZip();
		  zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
		  zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
		  return Convert.ToBase64String(zip.GetZipBytes());
		}
		/// <summary>
		/// This method exposes the access to get one domain to the client (UI)
		/// </summary>
		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Delegates directly to DomainHelper; the repository is not used.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// This method exposes the access to get one domain to the client (UI)
		/// </summary>
		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		/// <summary>
		/// Each lookup has two routes: GetAll returns the full list, and ByEntitySearch first
		/// parses the client's JSON search and then filters on the named property. Returning
		/// IQueryable lets Breeze apply the URL's query options to the result.
		/// </summary>
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetAllLookUpListaLojaCidade"), HttpGet]
		public IQueryable<LookUpListaLojaCidade> GetAllLookUpListaLojaCidade()
		{
			return repository.Context.GetAllLookUpListaLojaCidade().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetLookUpListaLojaCidadeByEntitySearch"), HttpGet]
		public IQueryable<LookUpListaLojaCidade> GetLookUpListaLojaCidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup routes use the untyped parse overload, unlike the ListaLoja routes, which
			// pass typeof(ListaLoja).
			string entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpListaLojaCidadeByEntitySearch(propertyName, entitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetAllLookUpListaLojaCodLoja"), HttpGet]
		public IQueryable<LookUpListaLojaCodLoja> GetAllLookUpListaLojaCodLoja()
		{
			return repository.Context.GetAllLookUpListaLojaCodLoja().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetLookUpListaLojaCodLojaByEntitySearch"), HttpGet]
		public IQueryable<LookUpListaLojaCodLoja> GetLookUpListaLojaCodLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpListaLojaCodLojaByEntitySearch(propertyName, entitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetAllLookUpListaLojaLoja"), HttpGet]
		public IQueryable<LookUpListaLojaLoja> GetAllLookUpListaLojaLoja()
		{
			return repository.Context.GetAllLookUpListaLojaLoja().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetLookUpListaLojaLojaByEntitySearch"), HttpGet]
		public IQueryable<LookUpListaLojaLoja> GetLookUpListaLojaLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpListaLojaLojaByEntitySearch(propertyName, entitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetAllLookUpListaLojaUf"), HttpGet]
		public IQueryable<LookUpListaLojaUf> GetAllLookUpListaLojaUf()
		{
			return repository.Context.GetAllLookUpListaLojaUf().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetLookUpListaLojaUfByEntitySearch"), HttpGet]
		public IQueryable<LookUpListaLojaUf> GetLookUpListaLojaUfByEntitySearch(string propertyName, string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpListaLojaUfByEntitySearch(propertyName, entitySearch).AsQueryable();
		}

		/// <summary>
		/// This method exposes the access to get one entity to the client (UI).
		/// </summary>
		[Route("GetBmEntityProperties"), HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		  return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}     

		/// <summary>
		/// Returns ListaLoja with associations; the NoAssociations route below returns the same
		/// entity without them.
		/// </summary>
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetListaLoja"), HttpGet]
		public IQueryable<ListaLoja> GetListaLoja()
		{
			return repository.Context.GetListaLoja().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetListaLojaNoAssociations"), HttpGet]
		public IQueryable<ListaLoja> GetListaLojaNoAssociations()
		{
			return repository.Context.GetListaLojaNoAssociations().AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetListaLojaByEntitySearch"), HttpGet]
		public IQueryable<ListaLoja> GetListaLojaByEntitySearch(string jEntitySearch)
		{
			// Both the parsed search and the raw JSON are passed on, so the context receives the
			// client's original expression as well.
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ListaLoja), jEntitySearch, false, false, true);
			return repository.Context.GetListaLojaByEntitySearch(entitySearch, jEntitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetListaLojaByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<ListaLoja> GetListaLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ListaLoja), jEntitySearch, false, false, true);
			return repository.Context.GetListaLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable();
		}

		[Route("GetListaLojaToExcel"), HttpPost]
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		//string[] parameters, where:
		//[0] = jsonQueryExpression
		//[1] = jsonExpressionTranslated
		//[2] = jsonProperties
		public string GetListaLojaToExcel(string[] parameters)
		{
			// parameters must hold at least three items; fewer raise IndexOutOfRangeException
			// before any query runs.
			string jsonQueryExpression = parameters[0];
			string jsonExpressionTranslated = parameters[1];
			
			string arrayProperties = parameters[2];
			// Keys are property names and values are optional captions, as used in the metadata
			// loop below.
			Dictionary<string, string> mapProperties = StringExtension.ConvertToDictionary(arrayProperties,",","[",":","]");
			// Appends a clause listing the requested properties, e.g. keys Cidade and Uf give
			// "LinqValidProperties{LinqValidProperties#==#SCidade,Uf}". It is concatenated
			// straight onto the client's expression with no separator, and an empty map leaves
			// nothing after "S".
			jsonQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string .Join(",", mapProperties.Keys)+"}";

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ListaLoja), jsonQueryExpression, false, false, true);

			// Rows are sorted by Cidade through a dynamic LINQ string, so the property name is
			// only checked when the query is built.
			IQueryable<ListaLoja> entities = repository.Context.GetListaLojaByEntitySearchNoAssociations(entitySearch, jsonQueryExpression).AsQueryable().OrderBy("Cidade asc");

			// The second argument is false here and true in the report route; the first element is
			// assumed to describe ListaLoja itself.
			IList<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", false, false);
			// With an empty map the metadata keeps its default visibility, captions and order.
			if(mapProperties.Count > 0)
			{
			foreach(PropertyDefinitions metadata in metadataList[0].Properties)
			{
				// Only properties named in the map stay visible; all others are hidden from the
				// export.
				metadata.IsBrowsable = mapProperties.ContainsKey(metadata.Name);
				// A non-empty value in the map replaces the caption; an empty one keeps the
				// metadata caption.
				if(metadata.IsBrowsable && !mapProperties[metadata.Name].IsNullOrEmpty()) metadata.Caption = mapProperties[metadata.Name];
				
				// Order follows each key's position in the map, e.g. keys [Uf, Cidade] give Uf 0
				// and Cidade 1, while hidden properties get -1.
				metadata.Order = metadata.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), metadata.Name) : -1;
			}
			}

			// Count() runs the query once just to size the export before it is enumerated again.
			// For example, 50,000 rows × 10 visible columns = 500,000 is below the limit, so the
			// workbook is built in memory and base64-encoded; otherwise the string returned by the
			// paged exporter is passed back as is.
			if (entities.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			return Convert.ToBase64String(
				ExcelExport.CreateExcelDocumentFile( 
					new ExcelExport.EntitiesToExport[] {
						new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = jsonExpressionTranslated }
					}
				)
			);
			else
			return ExcelExportPagination<ListaLoja>.CreateExcelDocumentFileMapPath("ListaLoja", new ExcelExportPagination<ListaLoja>.EntitiesToExport[] {
						new ExcelExportPagination<ListaLoja>.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = jsonExpressionTranslated }
					}
				);
		}

		[Route("GetListaLojaToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		public string GetListaLojaToReportXml(string[] parameters)
		{
			//string[] parameters, where:
			//[0] = reportName
			//[1] = jsonQueryExpression
			//[2] = jsonExpressionTranslated
			//[3] = jsonProperties
			//[4] = serviceBus (Binding URL + Endpoint)
			//[5] = hasMedia
			string reportName = parameters[0];
			// Indexes are shifted by one compared with the Excel route, because slot 0 holds the
			// report name.
			string jsonQueryExpression = parameters[1];
			string jsonExpressionTranslated = parameters[2];
			string arrayProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true"/"false" in any case and turns null into false; any
			// other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			
			Dictionary<string, string> mapProperties = StringExtension.ConvertToDictionary(arrayProperties,",","[",":","]");
			// The same property clause as in the Excel route; the extended expression is also
			// stored in the report as JQueryExpression.
			jsonQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string .Join(",", mapProperties.Keys)+"}";

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ListaLoja), jsonQueryExpression, false, false, true);

			IEnumerable<ListaLoja> entities = repository.Context.GetListaLojaByEntitySearchNoAssociations(entitySearch, jsonQueryExpression);

			// Unlike the Excel route, the metadata is requested with true as the second argument.
			IList<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja", true, false);
			if(mapProperties.Count > 0)
			{
			foreach(PropertyDefinitions metadata in metadataList[0].Properties)
			{
				metadata.IsBrowsable = mapProperties.ContainsKey(metadata.Name);
				if(metadata.IsBrowsable && !mapProperties[metadata.Name].IsNullOrEmpty()) metadata.Caption = mapProperties[metadata.Name];
				
				metadata.Order = metadata.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), metadata.Name) : -1;
			}
			}

			// The archive holds a ".trdx" entry named after the report, with XML built from the
			// adjusted metadata. That XML names FitlroOpAtendLojasDataSource.GetListaLoja in the
			// reports assembly as its data source, along with the query strings and service bus
			// URL.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport( 
					new ReportExport.EntitiesToExport()
					{ 
						ReportName = reportName,
						Metadata = metadataList.First(),
						DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", 
						DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.FitlroOpAtendLojasDataSource",
						DataSourceObject = "GetListaLoja",
						JExpressionTranslated = jsonExpressionTranslated,
						JQueryExpression = jsonQueryExpression,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}
				)
			);
			// Both assemblies are added next to the report definition, matching the contents of
			// GetReportDataSource.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		[Route("GetSampleListaLoja"), HttpGet]
		public IQueryable<ListaLoja> GetSampleListaLoja(string details)
		{
			// No search and an empty JSON expression; Take(100) limits the sample and ToList loads
			// it before it is returned.
			List<ListaLoja> entities =  repository.Context.GetListaLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList<ListaLoja>();
			return entities.AsQueryable<ListaLoja>();
		}

		/// <summary>
		/// This method allow the Save Changes function to work.
		/// </summary>
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]         
		[Route("SaveChanges"), HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The context is disposed only after the save result has been taken, so the result
			// stays valid once the context is gone.
			SaveResult ret = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return ret;
		}
	}
	
	/// <summary>
	/// Custom OData controller
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCons01FitlroOpAtendLojasFeedController : ODataController
	{
		private FitlroOpAtendLojasDomainService _context = null;

		/// <summary>
		/// Created on first access and marked secure before first use, like the main controller's
		/// repository.
		/// </summary>
		public FitlroOpAtendLojasDomainService Context
		{
			get {
				if (_context == null) 
				{ 
					_context =  new FitlroOpAtendLojasDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		public IQueryable<ListaLoja> GetListaLojaById([FromODataUri]System.Guid key0)
		{
			return null;
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		public IQueryable<ListaLoja> GetListaLojaByEntitySearch([FromODataUri]string jEntitySearch)
		{
			// Null or empty input returns null. Otherwise the value is base64 text with UTF-8 JSON
			// inside; malformed base64 makes FromBase64String throw FormatException.
			if(!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The last parse flag is false here, while the main controller's ListaLoja routes
				// pass true.
				IEnumerable<ListaLoja> entity = Context.GetListaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ListaLoja), jEntitySearch, false, false, false), jEntitySearch);
				if(entity != null) return entity.AsQueryable<ListaLoja>();
			}
			return null;
		}

		[BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorize]
		public IQueryable<ListaLoja> GetListaLoja()
		{
			// Returns every row without associations, with no search applied.
			return Context.GetListaLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
	}

	/// <summary>
	/// Filter for the controller methods (verify permission access).
	/// </summary>	
	public class BeltaroOperacionalLojaCons01FitlroOpAtendLojasControllerAuthorizeAttribute : AuthorizeAttribute
	{    
		/// <summary>
		/// Builds a key such as
		/// "Beltaro.Operacional.Loja.Cons01.BV#BeltaroOperacionalLojaCons01FitlroOpAtendLojas#BeltaroOperacionalLojaCons01FitlroOpAtendLojas/GetListaLoja",
		/// where {1} is used twice and {2} is the action being called.
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// Securities
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01FitlroOpAtendLojas", actionContext.ActionDescriptor.ActionName));
		}
	}	
}
