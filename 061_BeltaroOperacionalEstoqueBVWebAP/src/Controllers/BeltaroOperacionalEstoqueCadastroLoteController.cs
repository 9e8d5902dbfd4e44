/*
 * Serves the Web API endpoints for StkLote entities under the
 * BeltaroOperacionalEstoqueCadastroLote route prefix. Configuration and metadata endpoints pass
 * their arguments straight to the repository context or DomainHelper. Query endpoints turn a JSON
 * entity search into a filter and return StkLote queryables. The export endpoints build an Excel
 * file, or a report definition zipped with the Reports and domain assemblies, and return the
 * result as a string. SaveChanges applies a Breeze save bundle. All of these actions share one
 * repository, which is created on first use within a controller instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.DataService;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;
using Beltaro.Operacional.Estoque.BV.CadastroLote;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalEstoqueCadastroLote")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueCadastroLoteController : ApiController
    {
		/// <summary>
		/// Upper limit on rows times exported columns for building the Excel workbook in memory; at
		/// or above it, GetStkLoteToExcel uses the paginated exporter instead.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		private DataServiceRepository<CadastroLoteDomainService> _repository = null;
		/// <summary>
		/// Created on first access and reused by every later action of this controller instance; it
		/// registers StkLote as the only entity type and marks the context secure before any query
		/// runs.
		/// </summary>
		private DataServiceRepository<CadastroLoteDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<CadastroLoteDomainService>(new[]
						{
							typeof (StkLote)
						});
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		public BeltaroOperacionalEstoqueCadastroLoteController()
		{
        }

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Returns the full assembly names of the web layer and the domain service layer, plus
			// the model assembly name read from the repository context.
			return new { ApplicationLayer = typeof(BeltaroOperacionalEstoqueCadastroLoteController).Assembly.FullName, BusinessLayer = typeof(CadastroLoteDomainService).Assembly.FullName, DataModelLayer = repository.Context.GetModelAssemblyName() };
		}

		[Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The lookup name is the CadastroLote namespace plus entityName; unless allComposition
            // is true, only entries whose ClassName equals entityName are kept from the returned
            // list.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroLote." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            var actionPath = "BeltaroOperacionalEstoqueCadastroLote";
			// These are the same three parts the authorize attribute joins with '#': module,
			// controller path, and controller path plus action, with the literal text ActionName
			// standing for the action.
			return new string[] { "Beltaro.Operacional.Estoque.BV", actionPath, actionPath + "/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service has no local entities, so this endpoint always throws; the message says
			// there are no 'LocalServices' for this service.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the requested report template together with the Reports and domain assemblies
			// from the site's bin folder, and returns the archive as Base64 text.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport, but without a template: it holds only the two
			// assemblies.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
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

		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("GetStkLote")]
		[HttpGet]
		public IQueryable<StkLote> GetStkLote()
		{
			return repository.Context.GetStkLote();
		}

		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("GetStkLoteNoAssociations")]
		[HttpGet]
		public IQueryable<StkLote> GetStkLoteNoAssociations()
		{
			return repository.Context.GetStkLoteNoAssociations();
		}
		
		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("GetStkLoteByEntitySearch")]
		[HttpGet]
		public IQueryable<StkLote> GetStkLoteByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed into a StkLote filter, and the filter is passed to the
			// domain service together with the raw JSON.
			return repository.Context.GetStkLoteByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("GetStkLoteByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkLote> GetStkLoteByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkLoteByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkLoteToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		public string GetStkLoteToExcel(string[] parameters)
		{
			// parameters must hold, in this order, the JSON search, the translated expression text
			// and the field list; an array with fewer than three entries throws
			// IndexOutOfRangeException.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string fieldDictionary = parameters[2];

			Dictionary<string, string> propertiesToExportDic = fieldDictionary.ConvertToDictionary();
			string jEntSearchFinal = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), jEntitySearch);
			var entities = repository.Context.GetStkLoteByEntitySearchNoAssociations(jEntSearchFinal, jEntitySearch).OrderBy("IdStkLote asc");
			
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote");
			// With a non-empty field list, only the listed properties are exported. Each one gets
			// its position among the list's keys as Order; unlisted properties get -1 and are
			// hidden. A non-empty value replaces the caption. For example, keys A then B, with B
			// mapped to "Name", give A at order 0 with its own caption and B at order 1 captioned
			// "Name". An empty list leaves the metadata as loaded.
			if (propertiesToExportDic.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = propertiesToExportDic.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesToExportDic[property.Name].IsNullOrEmpty())
						property.Caption = propertiesToExportDic[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(propertiesToExportDic.Keys.ToArray(), property.Name) : -1;
				}
			}
			
			string filePath;
			// Count() runs a count over the filtered set, and the product of rows and browsable
			// columns picks the path. For example, 10,000 rows × 20 columns = 200,000, which is
			// under 2,300,000, so the workbook bytes come back as Base64. 150,000 × 20 =
			// 3,000,000, which goes to the paginated exporter, and its returned string is passed
			// back unchanged.
			if (((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned))
				filePath = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new[] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				filePath = Beltaro.Tools.ExcelExportPagination<StkLote>.CreateExcelDocumentFileMapPath("StkLote", new[] { new Beltaro.Tools.ExcelExportPagination<StkLote>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return filePath;
		}

		[Route("GetStkLoteToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		public string GetStkLoteToReportXml(string[] parameters)
		{
			// Expects six entries: report name, JSON search, translated expression, field list,
			// service bus URL and a media flag. Convert.ToBoolean accepts only "True" or "False"
			// text (any case) and throws FormatException on anything else.
			string ReportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string fieldDictionary = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia =  Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> propertiesToExportDic = fieldDictionary.ConvertToDictionary();
			string jEntSearchFinal = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), jEntitySearch);
			var entities = repository.Context.GetStkLoteByEntitySearchNoAssociations(jEntSearchFinal, jEntitySearch);

			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote", true);
			// Applies the field list to the metadata in the same way as the Excel export.
			if (propertiesToExportDic.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = propertiesToExportDic.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesToExportDic[property.Name].IsNullOrEmpty())
						property.Caption = propertiesToExportDic[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(propertiesToExportDic.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
			// The report definition is stored in the zip as ReportName.trdx. It names the
			// GetStkLote member of CadastroLoteDataSource in the Reports assembly and carries the
			// search and the translated expression; the assemblies are added beside it.
			beltaroZip.AddStringContent(ReportName + ".trdx", 
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				ReportName = ReportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.CadastroLoteDataSource",
				DataSourceObject = "GetStkLote",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia ? hasMedia : false }));

			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
        
		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("GetSampleStkLote")]
		[HttpGet]
		public IQueryable<StkLote> GetSampleStkLote(string details)
        {
			// Passes no parsed filter and an empty search, and materializes at most 100 rows; any
			// further query options then run in memory on that list.
			var lst = repository.Context.GetStkLoteByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lst.AsQueryable();
        }
    
		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Applies the Breeze save bundle through the repository, then disposes the
			// repository's context before returning the save result.
			var saveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return saveResult;
		}
    }
}
