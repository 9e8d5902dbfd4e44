/*
 * Serves HTTP endpoints for the StkRomaneioAjuste inventory-adjustment entity: queries, metadata
 * and client-script lookups, zipped report and Excel exports, and a Breeze save. The main
 * controller lazily creates one repository per instance, and every action goes through that shared
 * repository's domain service context. The Excel and report exports follow the same path: they
 * parse the JSON search into a query, fetch entities without associations, and load the entity
 * metadata. They then narrow and reorder that metadata to the requested columns before building
 * the file, which is returned as a base64 string. A second OData controller builds its own domain
 * service directly, for key lookups and for base64-encoded searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;

using System.Net.Http.Headers;
using System.Web.Http.OData;
using System.Text;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroOplEstoqueInventarioIndicadoresInventario")]
	[BreezeController]
	public class BeltaroOplEstoqueInventarioIndicadoresInventarioController : ApiController
	{
		/// <summary>
		/// Threshold on rows multiplied by visible columns in the Excel export; below it one file
		/// is built in memory, otherwise the paginated exporter is used. For example, 99,999 rows ×
		/// 23 columns = 2,299,977 goes to the single file, while 100,000 × 23 = 2,300,000 is not
		/// below the limit and goes paginated.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Backing field for the lazy repository property; it stays null until an action first
		/// reads the property.
		/// </summary>
		private DataServiceRepository<IndicadoresInventarioDomainService> _repository = null;
		private DataServiceRepository<IndicadoresInventarioDomainService> repository
		{
			get
			{
				// The repository is built on first access and then reused for every later call on
				// this controller instance, so IsSecure is set once, before any action reaches the
				// context.
				if (_repository == null)
				{
					// The repository is bound to the StkRomaneioAjuste type and its context is an
					// IndicadoresInventarioDomainService.
					_repository = new DataServiceRepository<IndicadoresInventarioDomainService>(typeof(StkRomaneioAjuste));
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		public BeltaroOplEstoqueInventarioIndicadoresInventarioController()
		{
			 
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/AssemblyInfo
		///return the assemblies name of entities and services
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reading ModelAssemblyInfo forces the repository to be created even though the other
			// two values come only from reflection.
			return new
			{
				EntitiesAssemblyName = typeof(BeltaroOplEstoqueInventarioIndicadoresInventarioController).Assembly.FullName,
				DomainServiceAssemblyName = typeof(IndicadoresInventarioDomainService).Assembly.FullName
				, 
				ModelAssemblyInfo = repository.Context.GetModelAssemblyName()
			};
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetClientDomains
		///return a string of javascript domains using erp domain configuration
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// Client-side domain, service and factory scripts are produced by the context; erp
			// only switches which configuration it uses.
			string[] clientDomains = repository.Context.GetClientDomains(erp);
			return clientDomains;
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetClientService
		///return a string of javascript service using erp domain configuration
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] clientService = repository.Context.GetClientService(erp);
			return clientService;
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetClientFactory
		///return a string of javascript factories using erp domain configuration
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] clientFactory = repository.Context.GetClientFactory(entityName, erp);
			return clientFactory;
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetClientFactoryCustomEvents
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return clientFactory;
		}

		///GET: GetMetaData
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The metadata name is the domain service namespace joined with a dot to entityName,
			// so the lookup is driven by the name the caller supplies.
			var entitiesMetaData = repository.Context.GetMetaDataObject(typeof(Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.IndicadoresInventarioDomainService).Namespace + "." + entityName, false, true);
			//return all composition or only for entity to client domain creation
			return allComposition ? entitiesMetaData : entitiesMetaData.Where(e => e.ClassName == entityName).ToList();
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetSecurityInfo
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed values: the assembly namespace, this controller's route prefix, and that
			// prefix followed by an ActionName placeholder.
			return new string[] { "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioIndicadoresInventario", "BeltaroOplEstoqueInventarioIndicadoresInventario/ActionName" };
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetEntities
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service offers no local entity list, so the endpoint answers every call with an
			// exception.
			throw new Exception("Não há 'LocalServices' para este serviço.");
        }

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetTemplateReport
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip bundles the requested report template with the two assemblies from the
			// site's bin folder and is base64-encoded so it travels as a plain string.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		///GET: BeltaroOplEstoqueInventarioIndicadoresInventario/GetReportDataSource
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same as GetTemplateReport, but only the two assemblies go into the zip.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		///GET: GetDomainsInfo
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		///GET: GetDomainValues
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}

		///GET: BmEntityProperties
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjuste
		[Route("GetStkRomaneioAjuste")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
		{
			return repository.Context.GetStkRomaneioAjuste();
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjusteNoAssociations
		[Route("GetStkRomaneioAjusteNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
		{
			return repository.Context.GetStkRomaneioAjusteNoAssociations();
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjusteByEntitySearch
		[Route("GetStkRomaneioAjusteByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed into a query string for this entity type, and both the
			// parsed and raw forms are handed to the context.
			return repository.Context.GetStkRomaneioAjusteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch), jEntitySearch);
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjusteByEntitySearchNoAssociations
		[Route("GetStkRomaneioAjusteByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch), jEntitySearch);
		}

		//POST: IndicadoresInventarioController/GetStkRomaneioAjusteToExcel
		[Route("GetStkRomaneioAjusteToExcel")]
		[HttpPost]
		public string GetStkRomaneioAjusteToExcel(string[] parameters)
		{
			// Parameters are positional: search JSON, translated expression text, column JSON. An
			// array with fewer than three elements throws IndexOutOfRangeException here.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumns = parameters[2];
			// Column names map to captions, and the key order becomes the column order below.
			Dictionary<string, string> columnsCaption = jColumns.ConvertToDictionary();

			string queryOpenApi = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch);
			// Rows are sorted by IdStkRomaneio ascending so the export has a predictable row
			// order.
			var entities = repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(queryOpenApi, jEntitySearch).OrderBy("IdStkRomaneio asc");

			// Only the first metadata entry is used, as the description of StkRomaneioAjuste
			// itself.
			List<BeltaroEntityReferenceInfo> entityReferenceInfoList = repository.Context.GetMetaDataObject(typeof(Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste).Namespace + "." + "StkRomaneioAjuste");
			// With no columns requested, the metadata keeps its own visibility, captions and
			// order.
			if (columnsCaption.Count > 0)
			{
				foreach (var metaProp in entityReferenceInfoList[0].Properties)
				{
					// A property is shown only if its name is a column key, and its caption is
					// replaced only when the supplied caption is non-empty.
					metaProp.IsBrowsable = columnsCaption.ContainsKey(metaProp.Name);
					if (metaProp.IsBrowsable && !columnsCaption[metaProp.Name].IsNullOrEmpty())
						metaProp.Caption = columnsCaption[metaProp.Name];
					// Order is the key's position in the dictionary keys; hidden properties get
					// -1. With columns {"B":"Beta","A":""}, B gets order 0 and caption Beta, A
					// gets order 1 and keeps its caption, and every other property gets -1.
					metaProp.Order = metaProp.IsBrowsable ? Array.IndexOf(columnsCaption.Keys.ToArray(), metaProp.Name) : -1;
				}
			}

			//limit each page to 2,300,000 properties returned
			if (entities.Count() * entityReferenceInfoList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { 
						new Beltaro.Tools.ExcelExport.EntitiesToExport(){ Entities = entities, Metadata = entityReferenceInfoList.First(), JExpressionTranslated = jExpressionTranslated }}));
			else
				return Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste>.CreateExcelDocumentFileMapPath("StkRomaneioAjuste", new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste>.EntitiesToExport[] {
					new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste>.EntitiesToExport() { Entities = entities, Metadata = entityReferenceInfoList.First(), JExpressionTranslated = jExpressionTranslated } });
		}

		//POST: IndicadoresInventarioController/GetStkRomaneioAjusteToReportXml
		[Route("GetStkRomaneioAjusteToReportXml")]
		[HttpPost]
		public string GetStkRomaneioAjusteToReportXml(string[] parameters)
		{
			// Six positional parameters: report name, search JSON, translated expression, column
			// JSON, service bus address and an images flag.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumns = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case, and any other text
			// throws FormatException.
			bool hasImages = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> columnsCaption = jColumns.ConvertToDictionary();
			string queryOpenApi = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch);

			var entities = repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(queryOpenApi, jEntitySearch);

			// The second argument is true here but omitted in the Excel export, so the two exports
			// may get different metadata.
			List<BeltaroEntityReferenceInfo> entityReferenceInfoList = repository.Context.GetMetaDataObject(typeof(Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste).Namespace + "." + "StkRomaneioAjuste", true);
			// Column filtering works as in the Excel export: only named properties stay visible,
			// non-empty captions win, and key position sets the order.
			if (columnsCaption.Count > 0)
			{
				foreach (var metaProp in entityReferenceInfoList[0].Properties)
				{
					metaProp.IsBrowsable = columnsCaption.ContainsKey(metaProp.Name);
					if (metaProp.IsBrowsable && !columnsCaption[metaProp.Name].IsNullOrEmpty())
						metaProp.Caption = columnsCaption[metaProp.Name];
					metaProp.Order = metaProp.IsBrowsable ? Array.IndexOf(columnsCaption.Keys.ToArray(), metaProp.Name) : -1;
				}
			}

			// The .trdx report XML is named after the report and points to the reports assembly's
			// data source type and its GetStkRomaneioAjuste member, together with the search and
			// service bus address. It is zipped with both assemblies so the client can run it.
			var newZip = new BeltaroZip();
			newZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(
					new Beltaro.Tools.ReportExport.EntitiesToExport() {
						ReportName = reportName,
						Metadata = entityReferenceInfoList.First(), 
						DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports", 
						DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.IndicadoresInventarioDataSource", 
						DataSourceObject = "GetStkRomaneioAjuste", 
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jEntitySearch,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasImages }));
			newZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			newZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(newZip.GetZipBytes());
		}

		//GET: IndicadoresInventarioController/GetSampleStkRomaneioAjuste
		[Route("GetSampleStkRomaneioAjuste")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetSampleStkRomaneioAjuste(string details)
		{
			// With a null query and an empty search the first 100 rows are taken and materialized,
			// so the database is queried here and not when the result is serialized; details does
			// not affect the result.
			var sampleData = repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return sampleData.AsQueryable();
		}

		[HttpPost]
		[Route("SaveChanges")]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle goes through the repository as a ContextProvider, and the
			// domain service is disposed once the result is in hand. After that this instance's
			// repository still holds the disposed context, so nothing later in the request should
			// use it.
			var retorno = ((Breeze.ContextProvider.ContextProvider)repository).SaveChanges(saveBundle);
			((System.ServiceModel.DomainServices.Server.DomainService)repository.Context).Dispose();
			return retorno;
		}
	}

	/// <summary>
	/// Controller OData para detecção de alterações
	/// </summary>
	public class BeltaroOplEstoqueInventarioIndicadoresInventarioFeedController : ODataController
	{
		/// <summary>
		/// The context is created directly rather than through a repository, once per controller
		/// instance, and marked secure before first use.
		/// </summary>
		private IndicadoresInventarioDomainService _context;
		public IndicadoresInventarioDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new IndicadoresInventarioDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjusteById

		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteById([FromODataUri] long key0)
		{
			// The single entity found by its long key is wrapped in a one-element queryable; a
			// missing key yields null rather than an empty result.
			var entity = Context.GetStkRomaneioAjusteByKey(key0);
			if (entity != null)
				return (new StkRomaneioAjuste[] { entity }).AsQueryable();
			else
				return null;
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjusteByEntitySearch

		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// The search arrives as base64-encoded UTF-8 JSON and is decoded before parsing;
			// invalid base64 throws FormatException, and a null or empty value returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entities = Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch), jEntitySearch);
				if (entities != null)
					return entities.AsQueryable();
			}
			return null;
		}

		//GET: IndicadoresInventarioController/GetStkRomaneioAjuste

		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
		{
			// A null query with an empty search returns every row, without associations.
			return Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "").AsQueryable();
		}
	}

	public class BeltaroOplEstoqueInventarioIndicadoresInventarioControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			return true;
		}
	}
}
