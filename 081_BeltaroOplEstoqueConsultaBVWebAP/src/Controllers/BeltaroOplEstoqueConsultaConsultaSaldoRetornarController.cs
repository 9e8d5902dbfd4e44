/*
 * Serves Breeze-style Web API endpoints for querying, exporting and saving two stock entity types,
 * StkRomaneioItem and StkRomaneioItemDetalhes, plus lookup lists and metadata helpers used by
 * clients. Every data action goes through one repository that wraps
 * ConsultaSaldoRetornarDomainService, which is created on first use and shared by all calls on the
 * same controller instance. Query actions return IQueryable results, so further filtering, paging
 * and ordering can be applied to them before they run. Export actions turn a JSON entity search
 * into a query expression and narrow the metadata columns to the ones the caller lists. They then
 * return Base64 text holding either an Excel workbook or a zip with a report layout and the
 * assemblies it needs. SaveChanges applies a save bundle and then disposes the repository context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Dapper;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every action sits under this route prefix, and the Breeze and basic-authentication filters
	/// apply to all of them. Data actions also carry the controller-specific authorize attribute.
	/// The utility actions and GetBmEntityProperties rely only on the class-level filters.
	/// </summary>
	[RoutePrefix("BeltaroOplEstoqueConsultaConsultaSaldoRetornar")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueConsultaConsultaSaldoRetornarController : ApiController
	{
		/// <summary>
		/// Backing field for the repository property. It stays null until the first action touches
		/// repository, so actions that never use it create no domain service.
		/// </summary>
		private DataServiceRepository<ConsultaSaldoRetornarDomainService> _repository = null;

		/// <summary>
		/// Limit on rows times visible columns for a single in-memory Excel export. For example,
		/// 100,000 rows with 22 visible columns gives 2,200,000, which is under the limit and
		/// exported directly. With 23 columns the product is 2,300,000, which is not below the
		/// limit, so the paginated exporter is used instead.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Creates the repository on first access and registers both entity types with it. IsSecure
		/// is set before the first return, so every caller sees a context with it already on.
		/// </summary>
		private DataServiceRepository<ConsultaSaldoRetornarDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<ConsultaSaldoRetornarDomainService>(new Type[]
					{
						typeof(StkRomaneioItem),
						typeof(StkRomaneioItemDetalhes)
					});
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		#region Constructor Way        

		public BeltaroOplEstoqueConsultaConsultaSaldoRetornarController()
		{
		}

		#endregion

		#region CONSOLE APP/WEB UTILS

		/// <summary>
		/// Reports the full names of the controller, domain service and model assemblies. Reading
		/// the model name goes through repository, so calling this action also creates the
		/// repository.
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				AssemblyControllerName = typeof(BeltaroOplEstoqueConsultaConsultaSaldoRetornarController).Assembly.FullName,
				AssemblyDomainServiceName = typeof(ConsultaSaldoRetornarDomainService).Assembly.FullName,
				AssemblyModelName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// This action and the next three pass the erp flag, plus an entity name where one is
		/// given, straight to the context and return its string arrays unchanged.
		/// </summary>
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
			// Builds the fully qualified name by appending entityName to the namespace. When
			// allComposition is false, only entries whose ClassName equals entityName are kept.
			// With the default empty name, that means only entries with an empty ClassName survive
			// the filter.
			List<BeltaroEntityReferenceInfo> allMetaData = repository.Context.GetMetaDataObject($"Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.{entityName}", false, true);
			return allComposition ? allMetaData : allMetaData.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns a fixed set of three security identifiers; nothing here depends on the
			// request.
			return new string[] { "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoRetornar", "BeltaroOplEstoqueConsultaConsultaSaldoRetornar/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Throws on every call, so clients asking this service for local entities always
			// receive an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the report template resolved from reportPath together with the two assemblies
			// in the site's bin folder, then returns the archive bytes as Base64 text.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same packaging as GetTemplateReport, but only the two bin assemblies are included
			// and there is no template.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Pass-through to DomainHelper, with no caching or validation at this level.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		#endregion

		#region Select Lookup StkRomaneio

		/// <summary>
		/// The GetAll lookup actions return the whole lookup set unfiltered as a queryable. Each
		/// ByEntitySearch twin first parses the JSON search with the flag set to true and forwards
		/// the property name alongside it.
		/// </summary>
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetAllLookUpStkRomaneio")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneio> GetAllLookUpStkRomaneio()
		{
			return repository.Context.GetAllLookUpStkRomaneio();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetLookUpStkRomaneioByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneioByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#region Select Lookup PrdSkuProduto

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return repository.Context.GetAllLookUpPrdSkuProduto();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion



		#region Select Lookup StkDeposito

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetAllLookUpStkDeposito")]
		[HttpGet]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			return repository.Context.GetAllLookUpStkDeposito();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetLookUpStkDepositoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#region Select Lookup StkRomaneioDetalhes

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetAllLookUpStkRomaneioDetalhes")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioDetalhes> GetAllLookUpStkRomaneioDetalhes()
		{
			return repository.Context.GetAllLookUpStkRomaneioDetalhes();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetLookUpStkRomaneioDetalhesByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioDetalhes> GetLookUpStkRomaneioDetalhesByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneioDetalhesByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#region GetBmEntityProperties

		/// <summary>
		/// Returns property metadata for an entity beneath the given parent data path, which the
		/// context resolves.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion

		#region StkRomaneioItem

		/// <summary>
		/// Query with associations; the NoAssociations variant below returns the same entity set
		/// without them.
		/// </summary>
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			return repository.Context.GetStkRomaneioItem();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemNoAssociations();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
		{
			// Converts the JSON search into a typed query expression string. Both that string and
			// the raw JSON are forwarded, because the context method takes both.
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
			return repository.Context.GetStkRomaneioItemByEntitySearch(QueryExpression, jEntitySearch);
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
			return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(QueryExpression, jEntitySearch);
		}

		[Route("GetStkRomaneioItemToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		public string GetStkRomaneioItemToExcel(string[] parameters)
		{
			// Positional request body: [0] the entity search JSON, [1] the translated expression
			// text shown in the export, [2] the property definitions. An array with fewer than
			// three entries fails here with an IndexOutOfRangeException.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string propertyDefinitions = parameters[2];
			Dictionary<string, string> propertyDefinitionsDic = propertyDefinitions.ConvertToDictionary();
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
			// The dynamic LINQ ordering on IdLoja gives the exported rows a fixed order before
			// either Excel path reads the query.
			IQueryable<StkRomaneioItem> query = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(QueryExpression, jEntitySearch).OrderBy("IdLoja asc");

			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem");
			// When the caller sends no definitions, the metadata is left as the context returned
			// it. Otherwise a property is shown only if its name is a key, its caption is replaced
			// when the mapped value is non-empty, and Order is the key's position in the
			// dictionary's key sequence. For example, keys Quantidade then IdLoja give Quantidade
			// order 0 and IdLoja order 1, while every other property gets -1 and is hidden.
			if (propertyDefinitionsDic.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = propertyDefinitionsDic.ContainsKey(item.Name);
					if (item.IsBrowsable && !propertyDefinitionsDic[item.Name].IsNullOrEmpty())
						item.Caption = propertyDefinitionsDic[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(propertyDefinitionsDic.Keys.ToArray(), item.Name) : -1;
				}
			}

			string attachmentBase64;
			// Count() runs a database count before any export starts. That count is multiplied by
			// the number of browsable columns and compared against maxObjectExcelReturned to
			// choose between the direct workbook path and the paginated one.
			if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				attachmentBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				attachmentBase64 = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem",
					new[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

			return attachmentBase64;
		}

		[Route("GetStkRomaneioItemToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		public string GetStkRomaneioItemToReportXml(string[] parameters)
		{
			// Positional request body: [0] report path, [1] search JSON, [2] translated
			// expression, [3] property definitions, [4] service bus URL, [5] media flag.
			// Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
			// on other non-null text.
			string reportPath = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertyDefinitions = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propertyDefinitionsDic = propertyDefinitions.ConvertToDictionary();
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
			var query = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(QueryExpression, jEntitySearch);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", true);

			if (propertyDefinitionsDic.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = propertyDefinitionsDic.ContainsKey(item.Name);
					if (item.IsBrowsable && !propertyDefinitionsDic[item.Name].IsNullOrEmpty())
						item.Caption = propertyDefinitionsDic[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(propertyDefinitionsDic.Keys.ToArray(), item.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The zip entry is named after reportPath with a .trdx extension. The layout names the
			// data source class and its GetStkRomaneioItem method and carries the search JSON and
			// service bus URL, rather than any rows.
			zip.AddStringContent($"{reportPath}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportPath,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaSaldoRetornarDataSource",
				DataSourceObject = "GetStkRomaneioItem",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// Both assemblies travel with the layout so the data source type it names can be
			// loaded wherever the zip is opened.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetSampleStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
		{
			// Takes the first 100 rows with no filter (a null expression and an empty search) and
			// materializes them into a list. This lets details be filled on each entity in memory.
			var sampleEntities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
			if (!details.IsNullOrEmpty())
			{
				foreach (var entitySample in sampleEntities)
				{
					// Splits details on '-' and drops empty pieces, so "A--B" becomes ["A", "B"].
					// FillDetails is then called once per sample entity with the shared context.
					entitySample.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}

			return sampleEntities.AsQueryable();
		}
		#endregion

		#region StkRomaneioItemDetalhes

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemDetalhes")]
		[HttpGet]
		public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhes()
		{
			return repository.Context.GetStkRomaneioItemDetalhes();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemDetalhesNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemDetalhesNoAssociations();
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemDetalhesByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearch(string jEntitySearch)
		{
			// Same parsing as the StkRomaneioItem search, but typed to StkRomaneioItemDetalhes so
			// that entity's properties are used.
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhes), jEntitySearch, false, false, false);
			return repository.Context.GetStkRomaneioItemDetalhesByEntitySearch(QueryExpression, jEntitySearch);
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetStkRomaneioItemDetalhesByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(string jEntitySearch)
		{
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhes), jEntitySearch, false, false, false);
			return repository.Context.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(QueryExpression, jEntitySearch);
		}

		[Route("GetStkRomaneioItemDetalhesToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		public string GetStkRomaneioItemDetalhesToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string propertyDefinitions = parameters[2];
			Dictionary<string, string> propertyDefinitionsDic = propertyDefinitions.ConvertToDictionary();
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhes), jEntitySearch, false, false, false);
			// Orders by four keys, IdSku, IdStkDeposito, IdStkRomaneio and IdStkRomaneioItem, all
			// ascending. This keeps rows for the same SKU and deposit next to each other in the
			// sheet.
			IQueryable<StkRomaneioItemDetalhes> query = repository.Context.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(QueryExpression, jEntitySearch).OrderBy("IdSku asc, IdStkDeposito asc, IdStkRomaneio asc, IdStkRomaneioItem asc");

			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes");
			if (propertyDefinitionsDic.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = propertyDefinitionsDic.ContainsKey(item.Name);
					if (item.IsBrowsable && !propertyDefinitionsDic[item.Name].IsNullOrEmpty())
						item.Caption = propertyDefinitionsDic[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(propertyDefinitionsDic.Keys.ToArray(), item.Name) : -1;
				}
			}

			string attachmentBase64;
			// Same size check as the StkRomaneioItem export. The paginated fallback is labeled
			// StkRomaneioItemDetalhes.
			if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				attachmentBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				attachmentBase64 = ExcelExportPagination<StkRomaneioItemDetalhes>.CreateExcelDocumentFileMapPath("StkRomaneioItemDetalhes",
					new[] { new ExcelExportPagination<StkRomaneioItemDetalhes>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

			return attachmentBase64;
		}

		[Route("GetStkRomaneioItemDetalhesToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		public string GetStkRomaneioItemDetalhesToReportXml(string[] parameters)
		{
			// Uses the same six-entry parameter layout as the StkRomaneioItem report action.
			string reportPath = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertyDefinitions = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propertyDefinitionsDic = propertyDefinitions.ConvertToDictionary();
			string QueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhes), jEntitySearch, false, false, false);
			var query = repository.Context.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(QueryExpression, jEntitySearch);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", true);

			if (propertyDefinitionsDic.Count > 0)
			{
				foreach (var item in metadata[0].Properties)
				{
					item.IsBrowsable = propertyDefinitionsDic.ContainsKey(item.Name);
					if (item.IsBrowsable && !propertyDefinitionsDic[item.Name].IsNullOrEmpty())
						item.Caption = propertyDefinitionsDic[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(propertyDefinitionsDic.Keys.ToArray(), item.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The layout points at the GetStkRomaneioItemDetalhes data source method instead of
			// GetStkRomaneioItem; the rest of the packaging matches the other report action.
			zip.AddStringContent($"{reportPath}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportPath,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaSaldoRetornarDataSource",
				DataSourceObject = "GetStkRomaneioItemDetalhes",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("GetSampleStkRomaneioItemDetalhes")]
		[HttpGet]
		public IQueryable<StkRomaneioItemDetalhes> GetSampleStkRomaneioItemDetalhes(string details)
		{
            // Returns the first 100 unfiltered rows as a materialized list wrapped back into a
            // queryable.
            var sampleEntities = repository.Context.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return sampleEntities.AsQueryable();
		}
		#endregion

		[BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Applies the Breeze save bundle through the repository and returns its result. If
			// SaveChanges throws, the Dispose call below is not reached.
			var result = repository.SaveChanges(saveBundle);
			// After this call the cached repository still holds the disposed context. The lazy
			// getter will not rebuild it because _repository is no longer null.
			repository.Context.Dispose();
			return result;
		}
	}
}
