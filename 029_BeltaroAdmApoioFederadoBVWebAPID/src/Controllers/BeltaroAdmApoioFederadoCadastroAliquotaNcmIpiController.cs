/*
 * Serves the LcfNcmIpi entity over an authenticated Breeze Web API, sending every data call
 * through one lazily built repository around CadastroAliquotaNcmIpiDomainService. Generic
 * endpoints return assembly names, client-side generation strings, metadata, domain values and
 * zipped report assemblies. Service endpoints return LcfNcmIpi and lookup queries, optionally
 * filtered by an entity search JSON string, or export the filtered rows to Excel or to a zipped
 * report template. Most data endpoints carry the authorize attribute, which checks a key built
 * from the module, controller and action names. SaveChanges hands a Breeze save bundle to the
 * repository and then disposes its context.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;

using Beltaro.Adm.Apoio.Federado.BV;
using Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi;
using Beltaro.Adm.Apoio.Federado.BV.Domains;

using Breeze.WebApi2;
using Breeze.ContextProvider;

using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	[RoutePrefix("BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi")]
	[BreezeController]
	public class BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiController : ApiController
	{
		#region repository
		/// <summary>
		/// Stays null until the repository property is first read, so each controller instance
		/// builds at most one repository.
		/// </summary>
		private DataServiceRepository<CadastroAliquotaNcmIpiDomainService> _repository = null;

		private DataServiceRepository<CadastroAliquotaNcmIpiDomainService> repository
		{
			get
			{
				// LcfNcmIpi is the only entity type registered. IsSecure is set before the first
				// return, so every caller gets a secured context.
				if (this._repository == null) {
					this._repository = new DataServiceRepository<CadastroAliquotaNcmIpiDomainService>(new Type[] { typeof(LcfNcmIpi) });
					this._repository.Context.IsSecure = true;
				}
				return this._repository;
			}
		}
		#endregion repository

		#region Generic methods

		#region AssemblyInfo
		[HttpGet]
		[Route("AssemblyInfo")]
		public object AssemblyInfo()
		{
			// Serialized as a JSON object holding three assembly full names; the model assembly
			// name comes from the context rather than from a type in this file.
			return new { 
				ControllerAssemblyFullName = typeof(BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiController).Assembly.FullName,
				DomainServiceAssemblyFullName = typeof(CadastroAliquotaNcmIpiDomainService).Assembly.FullName,
				ModelAssemblyFullName = this.repository.Context.GetModelAssemblyName()
			};
		}
		#endregion AssemblyInfo

		#region GetClientDomains
		[HttpGet]
		[Route("GetClientDomains")]
		public string[] GetClientDomains(bool erp = false)
		{
			// The erp flag is passed through unchanged; the same holds for the two
			// client-generation endpoints below.
			string[] result = this.repository.Context.GetClientDomains(erp);
			return result;
		}
		#endregion GetClientDomains

		#region GetClientService
		[HttpGet]
		[Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{
			string[] result = this.repository.Context.GetClientService(erp);
			return result;
		}
		#endregion GetClientService

		#region GetClientFactory
		[HttpGet]
		[Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] result = this.repository.Context.GetClientFactory(entityName, erp);
			return result;
		}
		#endregion GetClientFactory

		#region GetClientFactoryCustomEvents
		[HttpGet]
		[Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}
		#endregion GetClientFactoryCustomEvents

		#region GetMetaData
		[HttpGet]
		[Route("GetMetaData")]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed namespace, so an empty entityName asks for
			// the namespace followed by a trailing dot.
			var resultMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi." + entityName, false, true);

			// With allComposition false, only entries whose ClassName equals entityName are kept.
			// For example, "LcfNcmIpi" keeps that class's entry and drops any other entries in the
			// list.
			return allComposition ? resultMetaData : resultMetaData.Where(e => e.ClassName == entityName).ToList();
		}
		#endregion GetMetaData

		#region GetSecurityInfo
		[HttpGet]
		[Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
		{
			// Returns the module name, the route prefix and the action pattern. These are the same
			// parts the authorize attribute joins as module#controller#controller/action.
			return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi", "BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi/ActionName" };
		}
		#endregion GetSecurityInfo

		#region GetEntities
		[HttpGet]
		[Route("GetEntities")]
		public object[] GetEntities()
		{
			// Always throws, so callers learn that the service exposes no local entities.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		#endregion GetEntities

		#region ReportService
		[HttpGet]
		[Route("GetTemplateReport")]
		public string GetTemplateReport(string reportPath)
		{
			// The trailing separator is forced so that the prefix check below cannot match a
			// sibling folder whose name merely begins with the root folder's name.
			var rootPath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
			if (!rootPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				rootPath += System.IO.Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." segments before the check. So "Reports/a.trdx" passes,
			// while "../a.trdx" or "Reports/a.dll" throws ArgumentException.
			var templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
			if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

			// The zip holds the template plus the two report and model assemblies from bin and is
			// returned as a base64 string.
			var zip = new BeltaroZip();
			zip.AddFile(templatePath);
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion ReportService

		#region GetReportDataSource
		[HttpGet]
		[Route("GetReportDataSource")]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport, but without a template file.
			var zip = new BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion GetReportDataSource

		#region GetDomainsInfo
		[HttpGet]
		[Route("GetDomainsInfo")]
		public string[] GetDomainsInfo(string domainNames)
		{
			// A direct cast, so any other runtime type from DomainHelper throws
			// InvalidCastException; the same holds for GetDomainValues.
			return (string[])DomainHelper.GetDomainsInfo(domainNames);
		}
		#endregion GetDomainsInfo

		#region GetDomainValues
		[HttpGet]
		[Route("GetDomainValues")]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return (Dictionary<string, string>)DomainHelper.GetDomainValues(domainName);
		}
		#endregion GetDomainValues

		#endregion Generic methods

		#region Service methods

		#region GetAllLookUpLcfClassificacaoFiscal
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetAllLookUpLcfClassificacaoFiscal")]
		public IQueryable<LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
		{
			return this.repository.Context.GetAllLookUpLcfClassificacaoFiscal();
		}
		#endregion GetAllLookUpLcfClassificacaoFiscal

		#region GetLookUpLcfClassificacaoFiscalByEntitySearch
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetLookUpLcfClassificacaoFiscalByEntitySearch")]
		public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Unlike the LcfNcmIpi searches, this parse takes no entity type and passes true.
			// propertyName is forwarded as is.
			var filteredQuery = this.repository.Context.GetLookUpLcfClassificacaoFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
			return filteredQuery;
		}
		#endregion GetLookUpLcfClassificacaoFiscalByEntitySearch

		#region GetBmEntityProperties
		[HttpGet]
		[Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion GetBmEntityProperties

		#region GetLcfNcmIpi
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetLcfNcmIpi")]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpi()
		{
			return this.repository.Context.GetLcfNcmIpi();
		}
		#endregion GetLcfNcmIpi

		#region GetLcfNcmIpiNoAssociations
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetLcfNcmIpiNoAssociations")]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpiNoAssociations()
		{
			return this.repository.Context.GetLcfNcmIpiNoAssociations();
		}
		#endregion GetLcfNcmIpiNoAssociations

		#region GetLcfNcmIpiByEntitySearch
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetLcfNcmIpiByEntitySearch")]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearch(string jEntitySearch)
		{
			// Both the parsed EntitySearch and the raw JSON string are handed to the domain
			// service.
			var filteredQuery = this.repository.Context.GetLcfNcmIpiByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfNcmIpi), jEntitySearch, false, false, false), jEntitySearch);
			return filteredQuery;
		}
		#endregion GetLcfNcmIpiByEntitySearch

		#region GetLcfNcmIpiByEntitySearchNoAssociations
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetLcfNcmIpiByEntitySearchNoAssociations")]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearchNoAssociations(string jEntitySearch)
		{
			var filteredQuery = this.repository.Context.GetLcfNcmIpiByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfNcmIpi), jEntitySearch, false, false, false), jEntitySearch);
			return filteredQuery;
		}
		#endregion GetLcfNcmIpiByEntitySearchNoAssociations

		#region GetLcfNcmIpiToExcel
		/// <summary>
		/// The limit applies to rows times visible columns, not to rows alone. For example, 100,000
		/// rows × 20 columns = 2,000,000 goes to the in-memory export, while 200,000 × 20 =
		/// 4,000,000 goes to the paginated one.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		[HttpPost]
		[Route("GetLcfNcmIpiToExcel")]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public string GetLcfNcmIpiToExcel(string[] parameters)
		{
			// Parameters are positional: search JSON, translated expression, then the properties
			// to show. Fewer than three elements throws IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var propertiesToShow = parameters[2];

			// Parses the property list into a map from property name to an optional caption, using
			// the four separators given.
			var mapPropertiesToShow = propertiesToShow.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfNcmIpi), jEntitySearch, false, false, false);
			// Ordering by IdNcmIpi keeps the exported row order stable between the count and the
			// export.
			var queryToPrint = this.repository.Context.GetLcfNcmIpiByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdNcmIpi asc");
			List<BeltaroEntityReferenceInfo> resultMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", false, false);

			// An empty map leaves the metadata's own visibility, captions and order untouched.
			// Otherwise only listed properties stay visible, and a non-empty mapped caption
			// replaces the default. Order is the name's position among the map keys: "IdNcmIpi"
			// then "Aliquota" gives 0 and 1, and unlisted properties get -1.
			if (mapPropertiesToShow.Count > 0) {
				foreach (var prop in resultMetaData[0].Properties) {
					prop.IsBrowsable = mapPropertiesToShow.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !mapPropertiesToShow[prop.Name].IsNullOrEmpty())
						prop.Caption = mapPropertiesToShow[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(mapPropertiesToShow.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string resultToPrint;
			// Count() runs the filtered query once just to size the export before the rows are
			// read.
			if (queryToPrint.Count() * resultMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				resultToPrint = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { 
					Entities = queryToPrint, Metadata = resultMetaData.First(), JExpressionTranslated = jExpressionTranslated 
				} }));
			else
				resultToPrint = ExcelExportPagination<LcfNcmIpi>.CreateExcelDocumentFileMapPath("LcfNcmIpi", new ExcelExportPagination<LcfNcmIpi>.EntitiesToExport[] { new ExcelExportPagination<LcfNcmIpi>.EntitiesToExport { 
					Entities = queryToPrint, Metadata = resultMetaData.First(), JExpressionTranslated = jExpressionTranslated
				} });

			return resultToPrint;
		}
		#endregion GetLcfNcmIpiToExcel

		#region GetLcfNcmIpiToReportXml
		[HttpPost]
		[Route("GetLcfNcmIpiToReportXml")]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public string GetLcfNcmIpiToReportXml(string[] parameters)
		{
			// Six positional parameters are expected. The sixth goes through Convert.ToBoolean, so
			// any value other than "True" or "False" (case-insensitive) throws FormatException.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var propertiesToShow = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var mapPropertiesToShow = propertiesToShow.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfNcmIpi), jEntitySearch, false, false, false);
			// No ordering is applied here, unlike the Excel export.
			var queryToPrint = this.repository.Context.GetLcfNcmIpiByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Metadata is requested with the first flag true, whereas the Excel export passes
			// false.
			List<BeltaroEntityReferenceInfo> resultMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi", true, false);

			// Same visibility, caption and order rules as in the Excel export.
			if (mapPropertiesToShow.Count > 0) {
				foreach (var prop in resultMetaData[0].Properties) {
					prop.IsBrowsable = mapPropertiesToShow.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !mapPropertiesToShow[prop.Name].IsNullOrEmpty())
						prop.Caption = mapPropertiesToShow[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(mapPropertiesToShow.Keys.ToArray(), prop.Name) : -1;
				}
			}

			// The generated template is stored as reportName + ".trdx". It names the reports data
			// source class and its GetLcfNcmIpi member, and it embeds the search JSON so the
			// report can run the query later.
			var zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { 
				ReportName = reportName, Metadata = resultMetaData.First(),
				DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CadastroAliquotaNcmIpiDataSource",
				DataSourceObject = "GetLcfNcmIpi", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia
			}));
				
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion GetLcfNcmIpiToReportXml

		#region GetSampleLcfNcmIpi
		[HttpGet]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		[Route("GetSampleLcfNcmIpi")]
		public IQueryable<LcfNcmIpi> GetSampleLcfNcmIpi(string details)
		{
			// details is not used. A null search with empty JSON gives the unfiltered query; the
			// first 100 rows are loaded into a list, so the returned queryable no longer hits the
			// database.
			var records = this.repository.Context.GetLcfNcmIpiByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return records.AsQueryable();
		}
		#endregion GetSampleLcfNcmIpi

		#region SaveChanges
		[HttpPost()]
		[Route("SaveChanges")]
		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The context is disposed only after the save result has been obtained.
			var result = this.repository.SaveChanges(saveBundle);
			this.repository.Context.Dispose();
			return result;
		}
		#endregion SaveChanges

		#endregion Service methods
	}
}
