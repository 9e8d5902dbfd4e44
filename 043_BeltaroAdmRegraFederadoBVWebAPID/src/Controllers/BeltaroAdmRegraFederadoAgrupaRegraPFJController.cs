/*
 * Serves Web API and OData endpoints for LcfAgrupadorRegraPfj records and a LookUpGeoPais lookup,
 * passing each query and save to an AgrupaRegraPFJDomainService. The main controller builds its
 * repository on first use, marks the repository's context secure and sends every data call through
 * it. The feed controller does the same with a bare domain service. The export actions parse a
 * JSON search and mark the requested metadata columns as browsable, with captions and order. They
 * then build an Excel file or a zipped report definition and return it as Base64 text. The data
 * actions carry the authorize attribute at the end of the file, which checks a permission key made
 * from the module name, controller name and action name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using Breeze.ContextProvider;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Breeze.WebApi2;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The basic-authentication filter covers every action here; the per-action permission check
	/// applies only where the authorize attribute is placed.
	/// </summary>
	[RoutePrefix("BeltaroAdmRegraFederadoAgrupaRegraPFJ")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoAgrupaRegraPFJController : ApiController
	{
		/// <summary>
		/// Stays null until the repository property is first read, then is reused for the rest of
		/// this controller instance.
		/// </summary>
		private DataServiceRepository<AgrupaRegraPFJDomainService> _repository = null;
		/// <summary>
		/// Limit on exported rows multiplied by browsable columns; at or above it the export
		/// switches to the paginated writer. For example, 100,000 rows × 23 columns = 2,300,000 is
		/// not below the limit, so it goes to the paginated writer.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		private DataServiceRepository<AgrupaRegraPFJDomainService> repository
		{ 
			get
			{ 
				// IsSecure is set before the first return, so every caller of the property gets a
				// secure context.
				if (_repository == null)
				{
					_repository = new DataServiceRepository<AgrupaRegraPFJDomainService>(typeof(LcfAgrupadorRegraPfj));
					_repository.Context.IsSecure = true;
				}
				return _repository;
			} 
		}
		
		public BeltaroAdmRegraFederadoAgrupaRegraPFJController() : base()
		{
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reports the full names of the assemblies holding this controller and the domain
			// service, plus the model assembly name the context gives.
			return new 
			{ 
				Controllers = typeof(BeltaroAdmRegraFederadoAgrupaRegraPFJController).Assembly.FullName,
				Entities = typeof(AgrupaRegraPFJDomainService).Assembly.FullName,
				DomainContext = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			return repository.Context.GetClientDomains(erp);
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Builds the full type name from the namespace prefix plus entityName; with the
			// default empty entityName, only the prefix and its trailing dot are passed.
			List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ." + entityName, false, true);
			// When allComposition is false, only entries whose ClassName equals entityName are
			// kept and related entries are dropped.
			return allComposition ? metaDataInfo : metaDataInfo.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// The third entry follows the same module, controller and controller/action shape that
			// the authorize attribute formats into its key.
			return new string[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoAgrupaRegraPFJ", "BeltaroAdmRegraFederadoAgrupaRegraPFJ/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This action has no data to return; every call throws.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			BeltaroZip templateReport = new BeltaroZip();
			// Bundles the report template with the two report assemblies from the site's bin
			// folder, then returns the zip bytes as Base64.
			templateReport.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			templateReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			templateReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return System.Convert.ToBase64String(templateReport.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip reportDataSourceZip = new BeltaroZip();
			reportDataSourceZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			reportDataSourceZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return System.Convert.ToBase64String(reportDataSourceZip.GetZipBytes());
		}

		#region Metodos Gerais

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

		#endregion
		
		#region Metodos LookUpGeoPais
		
		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetAllLookUpGeoPais")]
		[HttpGet]
		public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
		{
			return repository.Context.GetAllLookUpGeoPais();
		}

		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetLookUpGeoPaisByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Unlike the calls below, this parse takes no entity type and passes true as its
			// second argument.
			return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion

		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetLcfAgrupadorRegraPfj")]
		[HttpGet]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfj()
		{
			return repository.Context.GetLcfAgrupadorRegraPfj();
		}

		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetLcfAgrupadorRegraPfjNoAssociations")]
		[HttpGet]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjNoAssociations()
		{
			return repository.Context.GetLcfAgrupadorRegraPfjNoAssociations();
		}

		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetLcfAgrupadorRegraPfjByEntitySearch")]
		[HttpGet]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjByEntitySearch(string jEntitySearch)
		{
			// Both the parsed search and the raw JSON text are handed on to the context.
			return repository.Context.GetLcfAgrupadorRegraPfjByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraPfj), jEntitySearch), jEntitySearch);
		}

		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraPfj), jEntitySearch), jEntitySearch);
		}

		[Route("GetLcfAgrupadorRegraPfjToExcel")]
		[HttpPost]
		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		public string GetLcfAgrupadorRegraPfjToExcel(string[] parameters)
		{
			// Expects at least three elements: search JSON, translated expression text and column
			// list; a shorter array throws IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var columnsToExport = parameters[2];
			// Keys are read below as property names and values as optional captions; a key's
			// position in the key list becomes that column's order.
			var columnsToExportDictionary = columnsToExport.ConvertToDictionary(",", "[", ":", "]");

			var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraPfj), jEntitySearch);
			// Sorted ascending by IdAgrupadorRegra through a dynamic LINQ string, so the exported
			// rows come out in key order.
			var entitiesToExport = repository.Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch).OrderBy("IdAgrupadorRegra asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj", false, false);

			// With an empty column list the metadata keeps its own browsable flags, captions and
			// order.
			if (columnsToExportDictionary.Count > 0)
			{
				foreach (var prop in metadata[0].Properties)
				{
					//Configura todas as propriedades para não ser browsable tendo em vista que estaremos mostrando apenas as propriedades contidas no objeto columnsToExport
					prop.IsBrowsable = columnsToExportDictionary.ContainsKey(prop.Name);
					// A caption is replaced only when a non-empty value was supplied; otherwise
					// the metadata caption stays.
					if (prop.IsBrowsable && !(columnsToExportDictionary[prop.Name]).IsNullOrEmpty())
						prop.Caption = columnsToExportDictionary[prop.Name];

					// With keys A, B, C, property B gets Order 1; properties not listed get -1.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToExportDictionary.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string base64Zip;
			// Count() runs the query once here, and the export runs it again. For example, 50,000
			// rows × 10 browsable columns = 500,000 is below the limit, so the in-memory Excel
			// bytes are encoded here. Larger sets go to the paginated writer, which returns its
			// own string.
			if (entitiesToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
				base64Zip = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entitiesToExport, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				base64Zip = ExcelExportPagination<LcfAgrupadorRegraPfj>.CreateExcelDocumentFileMapPath("LcfAgrupadorRegraPfj", new ExcelExportPagination<LcfAgrupadorRegraPfj>.EntitiesToExport[] { new ExcelExportPagination<LcfAgrupadorRegraPfj>.EntitiesToExport() { Entities = entitiesToExport, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

			return base64Zip;
		}

		[Route("GetLcfAgrupadorRegraPfjToReportXml")]
		[HttpPost]
		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		public string GetLcfAgrupadorRegraPfjToReportXml(string[] parameters)
		{
			// Expects six elements: report name, query JSON, translated expression, column list,
			// service bus URL and a media flag.
			var reportName = parameters[0];
			var jQueryExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columnsToExport = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean gives false for null and throws FormatException for any text other
			// than true or false.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var columnsToExportDictionary = columnsToExport.ConvertToDictionary(",", "[", ":", "]");

			var translatedQueryParameter = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraPfj), jQueryExpression);
			var entitiesToExport = repository.Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(translatedQueryParameter, jQueryExpression);
			// Unlike the Excel export, this metadata call passes true as its first flag.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj", true, false);

			if (columnsToExportDictionary.Count > 0)
			{
				foreach (var prop in metadata[0].Properties)
				{
					//Configura todas as propriedades para não ser browsable tendo em vista que estaremos mostrando apenas as propriedades contidas no objeto columnsToExport
					prop.IsBrowsable = columnsToExportDictionary.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !(columnsToExportDictionary[prop.Name]).IsNullOrEmpty())
						prop.Caption = columnsToExportDictionary[prop.Name];

					prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToExportDictionary.Keys.ToArray(), prop.Name) : -1;
				}
			}

			var fileZip = new BeltaroZip();
			// The report definition goes in as a .trdx text entry named after the report. It names
			// the data source class and method and carries the query, translated expression and
			// URL instead of the rows.
			fileZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.AgrupaRegraPFJDataSource",
				DataSourceObject = "GetLcfAgrupadorRegraPfj",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The same two assemblies as in GetReportDataSource are packed beside the definition.
			fileZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			fileZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(fileZip.GetZipBytes());
		}


		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("GetSampleLcfAgrupadorRegraPfj")]
		[HttpGet]
		public IQueryable<LcfAgrupadorRegraPfj> GetSampleLcfAgrupadorRegraPfj(string details)
		{
			// No filter: a null search and empty JSON, capped at the first 100 rows and loaded
			// into a list before being wrapped as a queryable.
			var result = repository.Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
			return result.AsQueryable();
		}
 
 
		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The repository applies the Breeze save bundle and returns its SaveResult.
			SaveResult result = repository.SaveChanges(saveBundle);
			// The context is disposed once the save result is in hand; the result is still
			// returned afterwards.
			repository.Context.Dispose();
			return result;
		}
	}
	
	/// <summary>
	/// Exposes OData routes for the same entity, using its own lazily created secure domain service
	/// instead of the repository.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoAgrupaRegraPFJFeedController : System.Web.Http.OData.ODataController
	{
		private AgrupaRegraPFJDomainService _context;
		public AgrupaRegraPFJDomainService Context
		{
			get
			{
				// Created on first read and marked secure before it is returned, like the
				// repository in the main controller.
				if (_context == null)
				{
					_context = new AgrupaRegraPFJDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		
		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjById([System.Web.Http.OData.FromODataUri] int key0)
		{
			// Looks up one record by its integer key; a hit is wrapped in a one-element queryable,
			// and a miss returns null.
			var result = Context.GetLcfAgrupadorRegraPfjByKey(key0);
			if (result != null)
				return (new LcfAgrupadorRegraPfj[]{result}).AsQueryable();
			else
				return null;
		}


		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfjByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives as Base64 of UTF-8 JSON and is decoded before parsing; text
				// that is not valid Base64 throws FormatException. A null or empty value skips the
				// search and returns null.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraPfj), jEntitySearch), jEntitySearch);
				if (result != null)
					return result;
			}
			return null;
		}


		[BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute]
		public IQueryable<LcfAgrupadorRegraPfj> GetLcfAgrupadorRegraPfj()
		{
			// Returns every record without a filter, using a null search and empty JSON.
			return Context.GetLcfAgrupadorRegraPfjByEntitySearchNoAssociations((string)null, "");
		}
 
	}
	
	/// <summary>
	/// Deve-se definir os métodos presentes na BeltaroAdmRegraFederadoAgrupaRegraPFJController e que serão utilizados/autorizados no sistema
	/// exemplo: [Route("MetodoQualquer")]
	/// </summary>
	public class BeltaroAdmRegraFederadoAgrupaRegraPFJControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The key joins the module name, the controller name, and the controller name with the
			// action name. For example, SaveChanges gives
			// Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoAgrupaRegraPFJ#BeltaroAdmRegraFederadoAgrupaRegraPFJ/SaveChanges.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoAgrupaRegraPFJ", actionContext.ActionDescriptor.ActionName));
		}
	} 
}
