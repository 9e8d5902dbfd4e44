/*
 * Exposes a Breeze Web API over the commercial-region domain service: metadata and client-code
 * queries, lookups, searches, Excel and report exports, and saves. The data actions go through the
 * lazily built repository property, so every query and the save in one controller instance share
 * one context that was marked secure before first use. Search actions turn a JSON entity-search
 * string into a query expression with EntitySearch.ParseFromJEntitySearch and hand both forms to
 * the context. The two export actions share a step that rewrites property metadata from a
 * client-sent static header before rendering.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Reflection;
	using System.Web;
	using System.Web.Http;
	using System.Web.Http.OData;

	using Breeze.ContextProvider;
	using Breeze.WebApi2;

	using Beltaro.Data;
	using Beltaro.DataService;
	using Beltaro.Operacional.CadastroBase.BV.Domains;
	using Beltaro.Operacional.CadastroBase.BV.RegiaoComercial;
	using Beltaro.Tools;

	using Newtonsoft.Json.Linq;
	using Beltaro.LinqExtensions.Dynamic;

	[RoutePrefix("BeltaroOperacionalCadastroBaseRegiaoComercial")]
	[BreezeController]
	public class BeltaroOperacionalCadastroBaseRegiaoComercialController : ApiController
	{
		#region "Fields"
		/// <summary>
		/// Upper bound on rows times visible columns for building the Excel file in one piece; at
		/// or above it GetTbcRegiaoComercialToExcel switches to the paginated export.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		DataServiceRepository<RegiaoComercialDomainService> _repository = null;
		#endregion

		#region "Constructor"
		public BeltaroOperacionalCadastroBaseRegiaoComercialController()
			: base()
		{
		}
		#endregion

		#region "Controller Methods"
		/// <summary>
		/// Creates the repository on first read, registering TbcRegiaoComercial as its entity type,
		/// and sets Context.IsSecure before returning it, so code using this property never sees
		/// the context without that flag.
		/// </summary>
		private DataServiceRepository<RegiaoComercialDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<RegiaoComercialDomainService>(new Type[] { typeof(TbcRegiaoComercial) });
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		[Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of the controller's assembly, the domain-service assembly and
            // the model assembly the repository context reports, showing which builds are loaded
            // together.
            return new
            {
                contextAssembly = typeof(BeltaroOperacionalCadastroBaseRegiaoComercialController).Assembly.FullName,
				modelAssembly = typeof(RegiaoComercialDomainService).Assembly.FullName,
                
                repositoryContextAssembly = repository.Context.GetModelAssemblyName()
            };
        }
		
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// This action and the next three relay the erp flag to the context and return its
			// string arrays unchanged.
			string[] result = repository.Context.GetClientDomains(erp);
			return result;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] result = repository.Context.GetClientService(erp);
			return result;
		}
		
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}
		
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}
		
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.RegiaoComercial." + entityName, false, true);
			// With allComposition false, only entries whose ClassName equals entityName are kept,
			// so the default empty name keeps only entries with an empty ClassName.
			return !allComposition ? result.Where(e => e.ClassName == entityName).ToList() : result;
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// The three strings are module, controller and controller/ActionName, the same parts
			// the authorize attribute joins with '#' into its permission key.
			return new string[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseRegiaoComercial", "BeltaroOperacionalCadastroBaseRegiaoComercial/ActionName" };
		}

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, so entities can't be listed through this endpoint.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the template resolved from reportPath with the report and model assemblies from
			// the site's bin folder and returns the archive as Base64, so it travels as a plain
			// string.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport, minus the template.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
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

		[Route("GetAllLookUpRegiaoSuperior")]
		[HttpGet]
		public IQueryable<LookUpRegiaoSuperior> GetAllLookUpRegiaoSuperior()
		{
			return repository.Context.GetAllLookUpRegiaoSuperior();
		}

		[Route("GetLookUpRegiaoSuperiorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpRegiaoSuperior> GetLookUpRegiaoSuperiorByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup overload of ParseFromJEntitySearch takes no entity type, unlike the
			// TbcRegiaoComercial searches; propertyName passes through unchanged.
			return repository.Context.GetLookUpRegiaoSuperiorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetAllLookUpTbcGrupoEconomico")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		
		[Route("GetTbcRegiaoComercial")]
		[HttpGet]
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercial()
		{
			return repository.Context.GetTbcRegiaoComercial();
		}
		
		[Route("GetTbcRegiaoComercialNoAssociations")]
		[HttpGet]
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercialNoAssociations()
		{
			return repository.Context.GetTbcRegiaoComercialNoAssociations();
		}
		
		[Route("GetTbcRegiaoComercialByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercialByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetTbcRegiaoComercialByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TbcRegiaoComercial), jEntitySearch), jEntitySearch);
		}
		
		[Route("GetTbcRegiaoComercialByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercialByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcRegiaoComercial), jEntitySearch), jEntitySearch);
		}

		[Route("GetTbcRegiaoComercialToExcel")]
		[HttpPost]
		public string GetTbcRegiaoComercialToExcel(string[] parameters)
		{
			// parameters needs at least three entries in this order: search JSON, translated
			// expression text, static header; a shorter array throws IndexOutOfRangeException.
			string jsonEntitySearch = parameters[0];
			string jsonExpressionStringTranslated = parameters[1];
			string jsonStaticHeader = parameters[2];
			
			// The static header maps property names to optional captions; when it is empty the
			// metadata is left as the context returned it.
			Dictionary<string, string> staticHeader = jsonStaticHeader.ConvertToDictionary(",", "[", ":", "]");
			
			string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcRegiaoComercial), jsonEntitySearch);
			// Sorting by IdRegiaoComercial ascending gives exported rows a fixed order.
			IQueryable<TbcRegiaoComercial> dataList = repository.Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(jQueryExpression, jsonEntitySearch).OrderBy("IdRegiaoComercial asc");

			List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoResult = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial", false, false);
			// With a header, a property is visible only if its name is a key, a non-empty value
			// replaces its caption, and Order is the key's index in staticHeader.Keys. Example: if
			// Keys yields Nome then Codigo, Nome gets order 0, Codigo order 1, and every other
			// property is hidden with order -1.
			if (staticHeader.Count > 0)
			{
				foreach (PropertyDefinitions property in beltaroEntityReferenceInfoResult.First().Properties)
				{
					property.IsBrowsable = staticHeader.ContainsKey(property.Name);
					if (property.IsBrowsable && !staticHeader[property.Name].IsNullOrEmpty())
						property.Caption = (string)staticHeader[property.Name];
						
					property.Order = property.IsBrowsable ? Array.IndexOf(staticHeader.Keys.ToArray(), property.Name) : -1;
				}
			}

			// Count() runs the query here to size the export. Example: 100,000 rows with 23
			// visible columns gives 2,300,000, not below the limit, so the paginated branch runs;
			// 99,999 rows give 2,299,977, and the whole file is built as one byte array and
			// returned as Base64.
			if (dataList.Count() * beltaroEntityReferenceInfoResult.First().Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = dataList, Metadata = beltaroEntityReferenceInfoResult.First(), JExpressionTranslated = jsonExpressionStringTranslated }));
			}
			else
				return ExcelExportPagination<TbcRegiaoComercial>.CreateExcelDocumentFileMapPath("TbcRegiaoComercial", new ExcelExportPagination<TbcRegiaoComercial>.EntitiesToExport { Entities = dataList, Metadata = beltaroEntityReferenceInfoResult.First(), JExpressionTranslated = jsonExpressionStringTranslated });

		}
		
		
		[Route("GetTbcRegiaoComercialToReportXml")]
		[HttpPost]
		public string GetTbcRegiaoComercialToReportXml(string[] parameters)
        {
			// Six entries are expected: file name, search JSON, translated expression, static
			// header, service bus URL and media flag; the flag accepts "true" or "false" in any
			// case, null gives false, and other text throws FormatException.
			string fileName = parameters[0];
			string jsonEntitySearch = parameters[1];
			string jsonExpressionStringTranslated = parameters[2];
			string jsonStaticHeader = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> staticHeader = jsonStaticHeader.ConvertToDictionary(",", "[", ":", "]");
			
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcRegiaoComercial), jsonEntitySearch);
			IQueryable<TbcRegiaoComercial> result = repository.Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(queryExpression, jsonEntitySearch);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial", true, false);

			// Same header rewrite as the Excel export, so one header yields the same columns,
			// captions and order in both exports.
			if (staticHeader.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata.First().Properties)
				{
					property.IsBrowsable = staticHeader.ContainsKey(property.Name);
					if (property.IsBrowsable && !staticHeader[property.Name].IsNullOrEmpty())
						property.Caption = (string)staticHeader[property.Name];
						
					property.Order = property.IsBrowsable ? Array.IndexOf(staticHeader.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip beltaroZip = new BeltaroZip();
			// The .trdx entry is named after fileName and holds the generated report XML, which
			// names the Reports assembly, RegiaoComercialDataSource and its GetTbcRegiaoComercial
			// member and carries the raw search JSON rather than the parsed expression.
			beltaroZip.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = fileName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.RegiaoComercialDataSource", DataSourceObject = "GetTbcRegiaoComercial", JExpressionTranslated = jsonExpressionStringTranslated, JQueryExpression = jsonEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetSampleTbcRegiaoComercial")]
		[HttpGet]
		public IQueryable<TbcRegiaoComercial> GetSampleTbcRegiaoComercial(string details)
		{
			// Take(100) is applied before ToList, so at most 100 rows are loaded; AsQueryable then
			// wraps that in-memory list.
			List<TbcRegiaoComercial> sample = repository.Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sample.AsQueryable();
		}

		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The save bundle is applied first, and the context is disposed before the result is
			// returned.
			SaveResult saveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return saveResult;
		}
		#endregion
	}
}
