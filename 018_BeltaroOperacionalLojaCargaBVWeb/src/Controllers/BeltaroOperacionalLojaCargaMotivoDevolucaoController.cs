/*
 * Exposes the MotivoDevolucao domain service over HTTP as a Breeze Web API controller for three
 * entity types: LjvMotivoDevolucao, LjvLoteBancoLoja and LjvMotivoDevolucaoBandeira. Every data
 * endpoint goes through one repository that is created lazily and kept for the life of the
 * controller instance. Search endpoints first turn the client's JSON search text into a query
 * string with EntitySearch.ParseFromJEntitySearch, then pass both the parsed and the raw text to
 * the domain context. Export endpoints edit the entity metadata from a caption map before building
 * an Excel file or a zipped report template. SaveChanges commits a Breeze bundle and then disposes
 * the domain context, so it must be the last use of that repository.
 */
using System;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Breeze.Core;
using Breeze.ContextProvider;
using Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao;
using Beltaro.Tools;
using Beltaro.DataService;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Breeze.WebApi2;
using System.Linq;
using System.Security.Cryptography;
using System.Reflection;
using System.Data.Common;
using LinqExtensions = Beltaro.LinqExtensions.Dynamic.DynamicQueryable;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Web;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using System.Data;
using System.Net.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	///Controller que expõem os métodos referentes a interface <see cref="MotivoDevolucaoDomainService"/> está disponibilizada.
	///</summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaMotivoDevolucao")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCargaMotivoDevolucaoController : ApiController
	{
		/// <summary>
		///Inicializando a propriedade para verificar tamanho limite da tabela excel.
		///</summary>
		const int maxObjectExcelReturned = 2300000;
		/// <summary>
		///Inicializando a classe com seu construtor padrão.
		///</summary>
		public BeltaroOperacionalLojaCargaMotivoDevolucaoController()
		{			
		}

		/// <summary>
		/// Lazily built repository shared by every endpoint of this controller instance; the first
		/// access creates it and later accesses reuse the same object and its Context.
		/// </summary>
		DataServiceRepository<MotivoDevolucaoDomainService> repository
		{
			get
			{
				if (this._repository == null)
				{
					// Registers the three entity types this service serves; an entity type missing
					// from this array is not part of the repository built here.
					this._repository = new DataServiceRepository<MotivoDevolucaoDomainService>(new Type[] { typeof(LjvLoteBancoLoja), typeof(LjvMotivoDevolucao), typeof(LjvMotivoDevolucaoBandeira) });

					// Set once, right after creation, so every later call through Context runs
					// with IsSecure already true.
					this._repository.Context.IsSecure = true;
				}

				return this._repository;
			}
		}

		/// <summary>
		/// Backing field for the repository property; it stays null until the property is first
		/// read, so code should read the property rather than this field.
		/// </summary>
		DataServiceRepository<MotivoDevolucaoDomainService> _repository = null;

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Returns an anonymous object with three names: the full assembly names of this API
			// and of the domain service, plus the model assembly name reported by the context.
			return new
			{
				ApiAssemblyName = typeof(BeltaroOperacionalLojaCargaMotivoDevolucaoController).Assembly.FullName,

				DsAssemblyName = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.MotivoDevolucaoDomainService).Assembly.FullName,

				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Passes the erp flag straight to the context and returns its string array unchanged; the
		/// flag defaults to false when the query string leaves it out.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] result = repository.Context.GetClientDomains(erp);
						
			return result;
		}

		/// <summary>
		/// Same pass-through pattern as GetClientDomains, but for the client service text the
		/// context generates.
		/// </summary>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] result = repository.Context.GetClientService(erp);
			
			return result;
		}

		/// <summary>
		/// Forwards entityName and erp to the context; entityName is not checked here, so its
		/// validity depends on GetClientFactory in the context.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
			string[] result = repository.Context.GetClientFactory(entityName, erp);
			
			return result;
		}

		/// <summary>
		/// Pass-through like GetClientFactory, returning the custom-event variant for the named
		/// entity.
		/// </summary>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
			string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			
			return result;
		}

		/// <summary>
		/// Returns entity reference metadata for a class in the MotivoDevolucao namespace, either
		/// the whole composition or only the named class.
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Builds the full type name by prefixing the namespace, for example
			// "LjvMotivoDevolucao" becomes
			// "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao"; with the
			// default empty name only the namespace and its trailing dot are sent.
			List<BeltaroEntityReferenceInfo> metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao." + entityName, false, true);
			
			// When allComposition is false the list is filtered to entries whose ClassName equals
			// entityName exactly, so a related class returned by the context is dropped.
			return allComposition ? metaDataList : metaDataList.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns a fixed array of three strings: the product namespace, the route prefix and
			// the route prefix followed by "/ActionName".
			return new string[] { "Beltaro.Operacional.Loja.Carga.BV", @"BeltaroOperacionalLojaCargaMotivoDevolucao", @"BeltaroOperacionalLojaCargaMotivoDevolucao/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Every call throws, so a client calling GetEntities always receives an error response
			// instead of an array.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Returns a base64 zip holding the report template found from reportPath and the two
		/// assemblies from the site's bin folder.
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			var beltaroZip = new BeltaroZip();

			// The template path comes from ReportExport.GetReportTemplateFullPath, so reportPath
			// is resolved there and not mapped here.
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

			// Both assemblies are resolved with Server.MapPath against the running site, which
			// requires HttpContext.Current, so this only works inside a request.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			// The zip bytes are base64-encoded so the archive can travel as a plain string in the
			// response.
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Like GetTemplateReport without a template: the zip holds only the reports assembly and
		/// the domain assembly.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new BeltaroZip();

			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}


		/// <summary>
		/// Delegates to DomainHelper with the caller's domainNames string as given; any splitting
		/// or lookup happens in that helper.
		/// </summary>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
            return DomainHelper.GetDomainsInfo(domainNames);
        }


		/// <summary>
		/// Returns the key/value pairs DomainHelper reports for one named domain.
		/// </summary>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
            return DomainHelper.GetDomainValues(domainName);
        }
		
		/// <summary>
		/// Passes entityName and parentDataPath unchanged to the context and returns its property
		/// list.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}


		/// <summary>
		/// Returns the context's LjvMotivoDevolucao query as IQueryable, so Breeze can apply the
		/// client's filter, order and paging options before it runs.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucao")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucao()
		{
			return repository.Context.GetLjvMotivoDevolucao();
		}

		/// <summary>
		/// Same as GetLjvMotivoDevolucao, but uses the context's NoAssociations query.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoNoAssociations()
		{
			return repository.Context.GetLjvMotivoDevolucaoNoAssociations();
		}

		/// <summary>
		/// Parses the JSON search against the LjvMotivoDevolucao type and sends both the parsed
		/// query and the original JSON to the context.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLjvMotivoDevolucaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Search variant that uses the NoAssociations query; the Excel and report exports below
		/// use this same method.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Builds an Excel export of the LjvMotivoDevolucao rows matching a search and returns it
		/// as a string.
		/// </summary>
		[Route("GetLjvMotivoDevolucaoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvMotivoDevolucaoToExcel(string[] parameters)
		{
			// parameters must hold at least three entries in this order: JSON search, translated
			// expression text and caption map.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string allDetailCaptionMap = parameters[2];
			// Turns the caption map into a dictionary from property name to caption using the
			// separators given; the keys are matched against metadata property names below.
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch);
			// Rows are sorted by IdMotivoDevolucao ascending through a dynamic LINQ string, so the
			// exported rows follow a fixed order.
			var ljvMotivoDevolucaoList = repository.Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch).OrderBy($"IdMotivoDevolucao asc");
			// This metadata object is edited below, and the export reads it to decide which
			// columns appear and in what order.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao");

			// With an empty caption map nothing is changed, so the export keeps the browsable
			// flags and captions the metadata already had.
			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					// Only properties named in the map stay browsable; every other property is
					// hidden from the export.
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					// An empty caption in the map keeps the property visible under its existing
					// caption instead of blanking it.
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					// Column order follows the key's position in the dictionary's key sequence;
					// for example keys Nome then Codigo give Nome order 0 and Codigo order 1, and
					// hidden properties get -1.
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			// The choice of path depends on the cell count: 1,000 rows with 12 browsable columns
			// is 12,000, under 2,300,000, so the in-memory file is built; 200,000 rows by 12 is
			// 2,400,000, so the paginated path is used.
			var excelGeneratedResult = ljvMotivoDevolucaoList.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
									Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
										new ExcelExport.EntitiesToExport[]
										{
											new ExcelExport.EntitiesToExport()
											{
												// The in-memory branch returns the generated file
												// bytes as base64.
												Entities = ljvMotivoDevolucaoList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}))
									:
									ExcelExportPagination<LjvMotivoDevolucao>.CreateExcelDocumentFileMapPath("LjvMotivoDevolucao",
										new ExcelExportPagination<LjvMotivoDevolucao>.EntitiesToExport[]
										{
											new ExcelExportPagination<LjvMotivoDevolucao>.EntitiesToExport()
											{
												// The paginated branch returns the string from
												// CreateExcelDocumentFileMapPath as is, without
												// base64 encoding, so callers get a different kind
												// of result for large exports.
												Entities = ljvMotivoDevolucaoList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}
									);

			return excelGeneratedResult;
		}


		/// <summary>
		/// Builds a zip with a generated report definition for LjvMotivoDevolucao plus the
		/// assemblies it needs, returned as base64.
		/// </summary>
		[Route("GetLjvMotivoDevolucaoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvMotivoDevolucaoToReportXml(string[] parameters)
		{
			// parameters needs six entries: report name, JSON search, translated expression,
			// caption map, service bus URL and media flag.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string allDetailCaptionMap = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case; any other text throws
			// FormatException, and null gives false.
			bool hasMediaUrl = Convert.ToBoolean(parameters[5]);
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch);
			// Unlike the Excel export there is no OrderBy here; this query is not passed to the
			// report definition, which names a data source method instead.
			var ljvMotivoDevolucaoList = repository.Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch);
			// The extra true argument makes this metadata call differ from the Excel export's
			// call.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao", true);

			// Applies the same caption-map visibility, caption and order rules as the Excel export
			// before the metadata goes into the report definition.
			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();

			// The definition is stored as text under reportName plus ".trdx"; it names
			// MotivoDevolucaoDataSource.GetLjvMotivoDevolucao and carries the raw search so the
			// report can load its own data.
			beltaroZip.AddStringContent(reportName + ".trdx",
									ReportExport.CreateXmlReport(
										new ReportExport.EntitiesToExport()
										{
											ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = @"Beltaro.Operacional.Loja.Carga.BV.Reports",
											DataSourceFullName = @"Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDevolucaoDataSource",
											DataSourceObject = @"GetLjvMotivoDevolucao",
											JExpressionTranslated = jExpressionTranslated,
											JQueryExpression = jEntitySearch,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMediaUrl
										}));

			// The two assemblies are packed with the definition so the data source class it names
			// can be found where the zip is opened.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}


		/// <summary>
		/// Returns at most 100 LjvMotivoDevolucao rows with no search applied, loaded into memory
		/// first.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetSampleLjvMotivoDevolucao")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetSampleLjvMotivoDevolucao(string details)
		{
			// Take(100) runs before ToList, so at most 100 rows are loaded; a null parsed query
			// and an empty JSON string mean no search filter is passed.
			List<LjvMotivoDevolucao> ljvMotivoDevolucaoList =
																repository.Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(null, "")
																.Take(100).ToList();
			// AsQueryable wraps the in-memory list, so client query options apply only to these
			// 100 rows, not to the table.
			return ljvMotivoDevolucaoList.AsQueryable();
		}

		/// <summary>
		/// Parses only the first element of the posted array and caches the search, returning the
		/// Guid that GetLjvMotivoDevolucaoByEntitySearchIdNoAssociations takes as its key.
		/// </summary>
		[Route("AddLjvMotivoDevolucaoEntitySearchId")]
		[HttpPost]
		public Guid AddLjvMotivoDevolucaoEntitySearchId(string[] jEntitySearch)
		{
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch[0]), jEntitySearch[0]);
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks the search up by its Guid through the context and wraps the result with
			// AsQueryable so Breeze query options can still be applied.
			return repository.Context.GetLjvMotivoDevolucaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}


		/// <summary>
		/// Pass-through query for LjvLoteBancoLoja, following the same pattern as the
		/// LjvMotivoDevolucao endpoints above.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return repository.Context.GetLjvLoteBancoLoja();
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvLoteBancoLojaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			// NoAssociations variant of the LjvLoteBancoLoja query.
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvLoteBancoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
			// Parses the JSON search against LjvLoteBancoLoja; parsing against the wrong type
			// would build a query for the wrong entity.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			// NoAssociations search for LjvLoteBancoLoja, also used by its exports.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Excel export for LjvLoteBancoLoja with the same parameter layout and size limit as the
		/// LjvMotivoDevolucao export.
		/// </summary>
		[Route("GetLjvLoteBancoLojaToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string allDetailCaptionMap = parameters[2];
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
			// Sorted by IdLoteBancoLoja ascending before counting and export.
			var ljvLoteBancoLojaList = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch).OrderBy($"IdLoteBancoLoja asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja");

			// Same visibility and ordering rules as above, applied to the LjvLoteBancoLoja
			// metadata.
			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			// Same cell-count rule: row count times browsable column count, compared with
			// 2,300,000.
			var excelGeneratedResult = ljvLoteBancoLojaList.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
									Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
										new ExcelExport.EntitiesToExport[]
										{
											new ExcelExport.EntitiesToExport()
											{
												Entities = ljvLoteBancoLojaList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}))
									:
									ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
										new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
										{
											new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
											{
												Entities = ljvLoteBancoLojaList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}
									);

			return excelGeneratedResult;
		}


		/// <summary>
		/// Report zip for LjvLoteBancoLoja; parameters use the same six-entry layout as the
		/// LjvMotivoDevolucao report.
		/// </summary>
		[Route("GetLjvLoteBancoLojaToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string allDetailCaptionMap = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMediaUrl = Convert.ToBoolean(parameters[5]);
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
			var ljvLoteBancoLojaList = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja", true);

			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();

			// The definition names GetLjvLoteBancoLoja on the same data source class.
			beltaroZip.AddStringContent(reportName + ".trdx",
									ReportExport.CreateXmlReport(
										new ReportExport.EntitiesToExport()
										{
											ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = @"Beltaro.Operacional.Loja.Carga.BV.Reports",
											DataSourceFullName = @"Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDevolucaoDataSource",
											DataSourceObject = @"GetLjvLoteBancoLoja",
											JExpressionTranslated = jExpressionTranslated,
											JQueryExpression = jEntitySearch,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMediaUrl
										}));

			// Same two assemblies packed with the definition.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 LjvLoteBancoLoja rows, loaded before any client query options are
		/// applied.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetSampleLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			List<LjvLoteBancoLoja> ljvLoteBancoLojaList =
																repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "")
																.Take(100).ToList();
			return ljvLoteBancoLojaList.AsQueryable();
		}

		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			// Caches the first element of the posted array as a LjvLoteBancoLoja search and
			// returns its Guid.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Runs the cached LjvLoteBancoLoja search looked up by Guid.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}


		/// <summary>
		/// Pass-through query for LjvMotivoDevolucaoBandeira, the third entity served here.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoBandeira")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeira()
		{
			return repository.Context.GetLjvMotivoDevolucaoBandeira();
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoBandeiraNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraNoAssociations()
		{
			// NoAssociations variant for LjvMotivoDevolucaoBandeira.
			return repository.Context.GetLjvMotivoDevolucaoBandeiraNoAssociations();
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoBandeiraByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearch(string jEntitySearch)
		{
			// Search parsed against the LjvMotivoDevolucaoBandeira type.
			return repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(string jEntitySearch)
		{
			// NoAssociations search for LjvMotivoDevolucaoBandeira, used by its exports.
			return repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Excel export for LjvMotivoDevolucaoBandeira with the three-entry parameter layout.
		/// </summary>
		[Route("GetLjvMotivoDevolucaoBandeiraToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvMotivoDevolucaoBandeiraToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string allDetailCaptionMap = parameters[2];
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch);
			// Ordered by IdMotivoDevolucaoBandeira ascending.
			var ljvMotivoDevolucaoBandeiraList = repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch).OrderBy($"IdMotivoDevolucaoBandeira asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira");

			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			// The same cell-count threshold picks the in-memory or paginated export.
			var excelGeneratedResult = ljvMotivoDevolucaoBandeiraList.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
									Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
										new ExcelExport.EntitiesToExport[]
										{
											new ExcelExport.EntitiesToExport()
											{
												Entities = ljvMotivoDevolucaoBandeiraList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}))
									:
									ExcelExportPagination<LjvMotivoDevolucaoBandeira>.CreateExcelDocumentFileMapPath("LjvMotivoDevolucaoBandeira",
										new ExcelExportPagination<LjvMotivoDevolucaoBandeira>.EntitiesToExport[]
										{
											new ExcelExportPagination<LjvMotivoDevolucaoBandeira>.EntitiesToExport()
											{
												Entities = ljvMotivoDevolucaoBandeiraList,
												Metadata = metaData.First(),
												JExpressionTranslated = jExpressionTranslated
											}
										}
									);

			return excelGeneratedResult;
		}


		/// <summary>
		/// Report zip for LjvMotivoDevolucaoBandeira with the six-entry parameter layout.
		/// </summary>
		[Route("GetLjvMotivoDevolucaoBandeiraToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		public string GetLjvMotivoDevolucaoBandeiraToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string allDetailCaptionMap = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMediaUrl = Convert.ToBoolean(parameters[5]);
			var propertyDisplayCaptionDictionary = allDetailCaptionMap.ConvertToDictionary(",", "[", ":", "]");

			string entitySearchQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch);
			var ljvMotivoDevolucaoBandeiraList = repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(entitySearchQuery, jEntitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira", true);

			if (propertyDisplayCaptionDictionary.Count > 0)
			{
				foreach (PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = propertyDisplayCaptionDictionary.ContainsKey(pd.Name);
					if (pd.IsBrowsable && !propertyDisplayCaptionDictionary[pd.Name].IsNullOrEmpty()) pd.Caption = propertyDisplayCaptionDictionary[pd.Name];
					pd.Order = pd.IsBrowsable ? Array.IndexOf(propertyDisplayCaptionDictionary.Keys.ToArray(), pd.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();

			// The definition names GetLjvMotivoDevolucaoBandeira on MotivoDevolucaoDataSource.
			beltaroZip.AddStringContent(reportName + ".trdx",
									ReportExport.CreateXmlReport(
										new ReportExport.EntitiesToExport()
										{
											ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = @"Beltaro.Operacional.Loja.Carga.BV.Reports",
											DataSourceFullName = @"Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDevolucaoDataSource",
											DataSourceObject = @"GetLjvMotivoDevolucaoBandeira",
											JExpressionTranslated = jExpressionTranslated,
											JQueryExpression = jEntitySearch,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMediaUrl
										}));

			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 LjvMotivoDevolucaoBandeira rows, loaded in memory.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetSampleLjvMotivoDevolucaoBandeira")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetSampleLjvMotivoDevolucaoBandeira(string details)
		{
			List<LjvMotivoDevolucaoBandeira> ljvMotivoDevolucaoBandeiraList =
																repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(null, "")
																.Take(100).ToList();
			return ljvMotivoDevolucaoBandeiraList.AsQueryable();
		}

		[Route("AddLjvMotivoDevolucaoBandeiraEntitySearchId")]
		[HttpPost]
		public Guid AddLjvMotivoDevolucaoBandeiraEntitySearchId(string[] jEntitySearch)
		{
			// Caches the search from the first array element and returns its Guid key.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch[0]), jEntitySearch[0]);
		}

		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("GetLjvMotivoDevolucaoBandeiraByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Runs the cached LjvMotivoDevolucaoBandeira search looked up by Guid.
			return repository.Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}


		/// <summary>
		/// Applies a Breeze save bundle through the repository and returns the SaveResult it
		/// produces.
		/// </summary>
		[BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorize()]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The result is captured before the context is disposed on the next line; any use of
			// repository after that in this controller instance would reach a disposed domain
			// service.
			SaveResult result = repository.SaveChanges(saveBundle);
	
			(repository.Context as System.ServiceModel.DomainServices.Server.DomainService).Dispose();
	
			// Returns the SaveResult obtained before disposal, so the response does not depend on
			// the disposed context.
			return result;
		}
	}
}
