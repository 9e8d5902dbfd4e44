/*
 * Exposes the OrigemMercadoria domain service over Breeze Web API routes: client and metadata
 * info, country lookups, LcfOrigemMercadoria queries, Excel and report exports, and saving. Every
 * data call goes through one repository, created on first use, whose context is marked secure
 * before it is returned. Most data endpoints carry the authorize attribute from the next file,
 * which builds its key from the same segments that GetSecurityInfo returns. The two export
 * endpoints take a positional string array, parse the JSON entity search, reshape the entity
 * metadata from a column configuration, and return Base64 text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.DataService;
using Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.Reflection;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Data;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{ 
	[RoutePrefix("BeltaroAdmApoioFederadoOrigemMercadoria")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmApoioFederadoOrigemMercadoriaController : ApiController
	{
		/// <summary>
		/// Export cap on cells (rows times visible columns). Below it the Excel file is built in
		/// memory; at or above it the paginated exporter is used.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Backing field for the lazy repository; it stays null until the first request member
		/// touches the repository property.
		/// </summary>
		private DataServiceRepository<OrigemMercadoriaDomainService> _repository = null;
		private DataServiceRepository<OrigemMercadoriaDomainService> repository
		{
			get
			{
				// The repository is built only once per controller instance, and it registers
				// LcfOrigemMercadoria as the entity type it handles.
				if (_repository == null)
				{
					_repository = new DataServiceRepository<OrigemMercadoriaDomainService>(new Type[] { typeof(LcfOrigemMercadoria) });
					// The secure flag is set right after construction, so no caller ever gets a
					// context without it.
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns an anonymous object naming the assemblies of this controller and the domain
            // service, plus the model assembly name that the context reports.
            return new
            {
                serviceAssembly = typeof(BeltaroAdmApoioFederadoOrigemMercadoriaController).Assembly.FullName,
                dataAssembly = typeof(OrigemMercadoriaDomainService).Assembly.FullName,
                modelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed straight to the context; the controller does not change the
            // list that comes back.
            var response = repository.Context.GetClientDomains(erp);
            return response;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var response = repository.Context.GetClientService(erp);
            return response;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var response = repository.Context.GetClientFactory(entityName, erp);
            return response;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var response = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return response;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the model namespace, so the caller passes a bare
            // class name such as LcfOrigemMercadoria.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria." + entityName, false, true);
            // With allComposition false, only entries whose ClassName equals the requested name
            // are kept. With true, every entry the context returned is passed on, including
            // related classes.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These are the application, the controller and the action pattern. The authorize
            // attribute joins the same values with '#', with ActionName replaced by the real
            // action.
            return new[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoOrigemMercadoria", "BeltaroAdmApoioFederadoOrigemMercadoria/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local entity list, so the endpoint always throws.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template together with the two report and model assemblies from the
            // site's bin folder, so the client gets everything it needs in one Base64 archive.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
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

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetAllLookUpGeoPais")]
		[HttpGet]
		public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
		{
		   return repository.Context.GetAllLookUpGeoPais();
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetLookUpGeoPaisByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
		{
		   // The entity search is parsed without a target type and with the extra flag set to
		   // true, unlike the LcfOrigemMercadoria searches below, which pass the entity type.
		   return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		   return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetLcfOrigemMercadoria")]
		[HttpGet]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoria()
		{
		   return repository.Context.GetLcfOrigemMercadoria();
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetLcfOrigemMercadoriaNoAssociations")]
		[HttpGet]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaNoAssociations()
		{
		   return repository.Context.GetLcfOrigemMercadoriaNoAssociations();
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetLcfOrigemMercadoriaByEntitySearch")]
		[HttpGet]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearch(string jEntitySearch)
		{
			// The raw JSON is passed along with the parsed expression, so the context gets both
			// forms of the same search.
			return repository.Context.GetLcfOrigemMercadoriaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfOrigemMercadoria), jEntitySearch), jEntitySearch);
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetLcfOrigemMercadoriaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOrigemMercadoria), jEntitySearch), jEntitySearch);
		}

		[Route("GetLcfOrigemMercadoriaToExcel")]
		[HttpPost]
		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		public string GetLcfOrigemMercadoriaToExcel(string[] parameters)
		{
			// Expected layout: [0] JSON entity search, [1] translated filter text for the sheet,
			// [2] column configuration. A shorter array throws IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jColumnConfigurations = parameters[2];
			var colConfigurations = jColumnConfigurations.ConvertToDictionary(",", "[", ":", "]");

			var jsQueryExpressionForExcel = EntitySearch.ParseFromJEntitySearch(typeof(LcfOrigemMercadoria), jEntitySearch);
			// A fixed order by IdOrigemMercadoria keeps rows in the same order in both export
			// paths.
			var query = repository.Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(jsQueryExpressionForExcel, jEntitySearch).OrderBy("IdOrigemMercadoria asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", false, false);
			// With an empty configuration the metadata's own visibility, captions and order are
			// kept. Otherwise only the listed columns stay visible, the non-empty values become
			// captions, and Order is the key's position. Example: keys [Descricao,
			// IdOrigemMercadoria] give Descricao Order 0, IdOrigemMercadoria Order 1, and any
			// other property Order -1 and hidden.
			if (colConfigurations.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = colConfigurations.ContainsKey(item.Name);
					if ((item.IsBrowsable) && (!colConfigurations[item.Name].IsNullOrEmpty())) item.Caption = colConfigurations[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(colConfigurations.Keys.ToArray(), item.Name) : -1;
				}
			}

            byte[] excel;
			// Count() runs a separate count query before the export enumerates the rows. Example:
			// 10,000 rows times 20 visible columns is 200,000, which is under the cap, so the file
			// is built in memory. 200,000 rows times 12 columns is 2,400,000, so the paginated
			// exporter is used.
			if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excel = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{ 
					new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
				});
			else
                return ExcelExportPagination<LcfOrigemMercadoria>.CreateExcelDocumentFileMapPath("LcfOrigemMercadoria", new ExcelExportPagination<LcfOrigemMercadoria>.EntitiesToExport[]
				{ 
					new ExcelExportPagination<LcfOrigemMercadoria>.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
				});

            return Convert.ToBase64String(excel);
		}

		[Route("GetLcfOrigemMercadoriaToReportXml")]
		[HttpPost]
		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		public string GetLcfOrigemMercadoriaToReportXml(string[] parameters)
		{
			// Expected layout: [0] report name, [1] JSON search, [2] translated filter, [3] column
			// configuration, [4] service URL, [5] media flag. Convert.ToBoolean throws
			// FormatException unless [5] reads true or false.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jColumnConfigurations = parameters[3];
			var nugetServerUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var colConfigurations = jColumnConfigurations.ConvertToDictionary(",", "[", ":", "]");
			var jsQueryExpressionForExcel = EntitySearch.ParseFromJEntitySearch(typeof(LcfOrigemMercadoria), jEntitySearch);

			var result = repository.Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(jsQueryExpressionForExcel, jEntitySearch);
			// Unlike the Excel export, the metadata is fetched with the first flag true. The rows
			// are not ordered, and they are not counted against the cap.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria", true, false);
			if (colConfigurations.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = colConfigurations.ContainsKey(item.Name);
					if ((item.IsBrowsable) && (!colConfigurations[item.Name].IsNullOrEmpty())) item.Caption = colConfigurations[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(colConfigurations.Keys.ToArray(), item.Name) : -1;
				}
			}

			var zip = new BeltaroZip();
			// The report definition is added as text named after the report with the .trdx
			// extension. It points at the data source class and method in the Reports assembly and
			// carries the search JSON, so the report can run the same query again itself.
			zip.AddStringContent(reportName+".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.OrigemMercadoriaDataSource",
				DataSourceObject="GetLcfOrigemMercadoria",
				JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = nugetServerUrl,
                HasMedia = hasMedia
			}));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("GetSampleLcfOrigemMercadoria")]
		[HttpGet]
		public IQueryable<LcfOrigemMercadoria> GetSampleLcfOrigemMercadoria(string details)
		{
			// Fetches the first 100 unfiltered rows into a list, so any query options the client
			// adds work on those rows in memory.
			var partialCentroDistribuicaos = repository.Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return partialCentroDistribuicaos.AsQueryable();
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Breeze applies the client's change bundle through the repository and reports the
			// result.
			SaveResult ret = repository.SaveChanges(saveBundle);
			// The context is disposed after the save result is obtained and before it is returned.
			repository.Context.Dispose();
			return ret;
		}
	}
}
