/*
 * Serves an HTTP API for querying three inventory entity types, a composition view and five lookup
 * lists, and for exporting query results as spreadsheet files or zipped report definitions. All
 * data calls go through one repository per controller instance, built on first use, whose
 * domain-service context does the querying, metadata lookup and saving. Search endpoints parse a
 * JSON search string into an EntitySearch and pass both the parsed and raw forms to the context.
 * Returned IQueryables stay open so Breeze can apply the request's query options. Export endpoints
 * reuse the same search path, reshape entity metadata from a client-supplied column list and
 * return the produced bytes as Base64 text. SaveChanges applies a Breeze save bundle and then
 * disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;
using Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The basic-authentication filter covers every action, while each entity and lookup action
	/// also carries the controller-specific authorize attribute; Breeze shapes the responses and
	/// applies query options to returned IQueryables.
	/// </summary>
	[RoutePrefix("BeltaroOplEstoqueInventarioInventarioConsulta")]
	[BreezeController]
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueInventarioInventarioConsultaController : ApiController
	{
		/// <summary>
		/// Cell budget for an inline spreadsheet, measured as rows times visible columns: 10,000
		/// rows × 12 columns = 120,000 stays inline, while 200,000 × 12 = 2,400,000 switches to the
		/// paginated export.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Built lazily on first access and then reused by every action of this controller
		/// instance, so all calls in one request share one context.
		/// </summary>
		private DataServiceRepository<InventarioConsultaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// The repository is told about the three entity types this service reads and
					// saves; the composition and lookup types are not in this list.
					_repository = new DataServiceRepository<InventarioConsultaDomainService>(
						new Type[] {
						typeof(StkColetaItem), 							typeof(StkInventarioSetor), 							typeof(StkRomaneio), 							});
					// Set once, right after construction, so every later call through this
					// instance runs with IsSecure already on.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		/// <summary>
		/// Stays null until the repository property is first read.
		/// </summary>
		private DataServiceRepository<InventarioConsultaDomainService> _repository = null;

		public BeltaroOplEstoqueInventarioInventarioConsultaController() { }

		[Route("AssemblyInfo"), HttpGet]
		public object AssemblyInfo()
		{
			// Reading DbModelAssembly builds the repository if no earlier call has, so this
			// diagnostic call also opens the context.
			return new
				{
					ServiceAssembly = typeof(BeltaroOplEstoqueInventarioInventarioConsultaController).Assembly.FullName,
					ModelAssembly = typeof(InventarioConsultaDomainService).Assembly.FullName,
					DbModelAssembly = repository.Context.GetModelAssemblyName()
				};
		}

		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// The erp flag is forwarded unchanged; the same pass-through pattern is used by the
			// three client-metadata calls that follow.
			var results = repository.Context.GetClientDomains(erp);
			return results;
		}

		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var results = repository.Context.GetClientService(erp);
			return results;
		}

		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			// entityName is not checked here, so an unknown name is handled entirely by the
			// context.
			var results = repository.Context.GetClientFactory(entityName, erp);
			return results;
		}

		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var results = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return results;
		}

		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed model namespace to form the full type name
			// the context looks up.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta." + entityName, false, true);
			// With allComposition the whole list is returned, including related composition
			// entries; otherwise only entries whose ClassName equals the requested name are kept.
			return allComposition ? metadataList : metadataList.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed identifiers: the model namespace, the route prefix, and the route prefix
			// followed by an ActionName placeholder.
			return new string[] { "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioInventarioConsulta", "BeltaroOplEstoqueInventarioInventarioConsulta/ActionName" };
		}

		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so clients get an error instead of an empty list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Bundles the resolved report template with the two assemblies it depends on into one
			// archive, returned as Base64 so it can travel as a JSON string.
			var zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			// Paths are mapped from the application root, so this needs a live HttpContext and
			// both files present in the bin folder.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{
			// Same archive as GetTemplateReport minus the template, for clients that already hold
			// one.
			var zip = new BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// domainNames is passed through unparsed; DomainHelper decides how several names are
			// separated.
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// Returns the whole lookup set; the client narrows it through Breeze query options.
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup searches use the untyped parse overload and also pass the property being
			// searched; the four other lookups below follow the same pattern.
			return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetAllLookUpLjvLoja"), HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetAllLookUpMvdDocumentoTipo"), HttpGet]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return repository.Context.GetAllLookUpMvdDocumentoTipo();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetLookUpMvdDocumentoTipoByEntitySearch"), HttpGet]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetAllLookUpPrdTabelaPreco"), HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			return repository.Context.GetAllLookUpPrdTabelaPreco();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetLookUpPrdTabelaPrecoByEntitySearch"), HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetBmEntityProperties"), HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// No authorize attribute here, so only the class-level authentication filter guards
			// this metadata call.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkRomaneio"), HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneio()
		{
			// The full query; the NoAssociations variant below returns the same type from a
			// separate context method, and the exports use that variant.
			return repository.Context.GetStkRomaneio();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkRomaneioNoAssociations"), HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
		{
			return repository.Context.GetStkRomaneioNoAssociations();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearch"), HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
		{
			// The search is parsed against the StkRomaneio type, and the raw JSON is passed too so
			// the context gets both forms.
			return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkRomaneioToExcel"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkRomaneioToExcel(string[] parameters)
		{
			// parameters must hold at least three strings in this order: search JSON, display
			// expression, column list; fewer throws IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jQueryExpression = parameters[1];
			var baseAttributeTranslated = parameters[2];

			// The column list is split on the delimiters shown into a name-to-caption dictionary;
			// an empty result leaves the metadata defaults untouched.
			var attributeTranslated = StringExtension.ConvertToDictionary(baseAttributeTranslated, ",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
			// Sorted by the key column through the dynamic LINQ string so rows come out in a fixed
			// order.
			var query = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch).OrderBy(@"IdStkRomaneio asc");
			// Only the first metadata entry is reshaped and exported; metadataList[0] and First()
			// refer to the same object.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio");

			// When columns are given, the list fully decides visibility: any property not named is
			// hidden.
			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					// Visibility depends only on the property name being a dictionary key.
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					// A non-empty caption replaces the metadata caption; an empty one keeps the
					// default label.
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					// Order is the key's position in the dictionary's key array: for keys Codigo,
					// Data the property Data gets 1, and hidden properties get -1.
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Count() runs the query once to size it; the visible-column count reflects the
			// reshaping above, so choosing fewer columns can keep a large result inline.
			if (((query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression }));
			else
				return ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<StkRomaneio>.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression });
		}

		[Route("GetStkRomaneioToReportXml"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkRomaneioToReportXml(string[] parameters)
		{
			// Expects six strings: report name, search JSON, display expression, column list,
			// service URL, media flag.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var baseAttributeTranslated = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts true or false in any letter case and throws
			// FormatException for other text.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// Reads parameters[3] directly; it holds the same text as baseAttributeTranslated.
			var attributeTranslated = parameters[3].ConvertToDictionary(",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
			var query = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch);
			// Unlike the spreadsheet path, this query is not sorted, and the metadata call passes
			// an extra true argument.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio", true);

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var zip = new BeltaroZip();
			// The report definition is stored as reportName.trdx, naming the data source assembly,
			// class and member the report binds to, plus the search, display expression, service
			// URL and media flag.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadataList.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioConsultaDataSource",
				DataSourceObject = "GetStkRomaneio",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The report assembly and model assembly are added beside the definition so the
			// archive carries what the data source names.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

			// The archive is returned as Base64 text rather than as a binary response.
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetSampleStkRomaneio"), HttpGet]
		public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
		{
			// A null search with an empty raw string asks for an unfiltered query; only the first
			// 100 rows are loaded into memory.
			var data = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList<StkRomaneio>();
			// Without details the sample rows are returned as loaded.
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in data)
				{
					// The detail list is split on hyphens with empty pieces dropped, so A-B--C
					// yields A, B and C, and each row fills those details using the shared
					// context.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			// Wrapping the in-memory list keeps the IQueryable signature, so Breeze options now
			// run over these rows instead of the database.
			return data.AsQueryable<StkRomaneio>();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkInventarioSetor"), HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
		{
			// Same read pattern as StkRomaneio, applied to StkInventarioSetor.
			return repository.Context.GetStkInventarioSetor();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkInventarioSetorNoAssociations"), HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations()
		{
			return repository.Context.GetStkInventarioSetorNoAssociations();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkInventarioSetorByEntitySearch"), HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(string jEntitySearch)
		{
			// Parsed against StkInventarioSetor with the raw JSON alongside, as in the other typed
			// searches.
			return repository.Context.GetStkInventarioSetorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch), jEntitySearch);
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkInventarioSetorByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkInventarioSetorToExcel"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkInventarioSetorToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jQueryExpression = parameters[1];
			var baseAttributeTranslated = parameters[2];

			var attributeTranslated = StringExtension.ConvertToDictionary(baseAttributeTranslated, ",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch);
			// Sorted by IdInventarioSetor so spreadsheet rows keep a fixed order.
			var query = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch).OrderBy(@"IdInventarioSetor asc");
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor");

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Same cell-budget rule as the StkRomaneio export; the paginated file is named after
			// StkInventarioSetor.
			if (((query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression }));
			else
				return ExcelExportPagination<StkInventarioSetor>.CreateExcelDocumentFileMapPath("StkInventarioSetor", new ExcelExportPagination<StkInventarioSetor>.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression });
		}

		[Route("GetStkInventarioSetorToReportXml"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkInventarioSetorToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var baseAttributeTranslated = parameters[3];
			var serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			var attributeTranslated = parameters[3].ConvertToDictionary(",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch);
			// Not sorted, matching the other report exports.
			var query = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch);
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor", true);

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadataList.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioConsultaDataSource",
				DataSourceObject = "GetStkInventarioSetor",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetSampleStkInventarioSetor"), HttpGet]
		public IQueryable<StkInventarioSetor> GetSampleStkInventarioSetor(string details)
		{
			// details is accepted but not used; the sample is just the first 100 unfiltered rows.
			var data = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList<StkInventarioSetor>();
			return data.AsQueryable<StkInventarioSetor>();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkColetaItem"), HttpGet]
		public IQueryable<StkColetaItem> GetStkColetaItem()
		{
			return repository.Context.GetStkColetaItem();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkColetaItemNoAssociations"), HttpGet]
		public IQueryable<StkColetaItem> GetStkColetaItemNoAssociations()
		{
			return repository.Context.GetStkColetaItemNoAssociations();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkColetaItemByEntitySearch"), HttpGet]
		public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch(string jEntitySearch)
		{
			// Parsed against StkColetaItem with the raw JSON alongside.
			return repository.Context.GetStkColetaItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkColetaItemByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkColetaItemToExcel"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkColetaItemToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jQueryExpression = parameters[1];
			var baseAttributeTranslated = parameters[2];

			var attributeTranslated = StringExtension.ConvertToDictionary(baseAttributeTranslated, ",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch);
			// Sorted by two key columns, IdColetaItem then IdStkRomaneio, so rows sharing the
			// first key still come out in a fixed order.
			var query = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch).OrderBy(@"IdColetaItem asc, IdStkRomaneio asc");
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem");

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Same cell-budget rule; the paginated file is named after StkColetaItem.
			if (((query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression }));
			else
				return ExcelExportPagination<StkColetaItem>.CreateExcelDocumentFileMapPath("StkColetaItem", new ExcelExportPagination<StkColetaItem>.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression });
		}

		[Route("GetStkColetaItemToReportXml"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkColetaItemToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var baseAttributeTranslated = parameters[3];
			var serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			var attributeTranslated = parameters[3].ConvertToDictionary(",", "[", ":", "]");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch);
			// The report query is left unsorted and uses the NoAssociations variant, like the
			// other report exports.
			var query = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch);
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem", true);

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadataList.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioConsultaDataSource",
				DataSourceObject = "GetStkColetaItem",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetSampleStkColetaItem"), HttpGet]
		public IQueryable<StkColetaItem> GetSampleStkColetaItem(string details)
		{
			// As with the inventory-sector sample, details plays no part.
			var data = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList<StkColetaItem>();
			return data.AsQueryable<StkColetaItem>();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// The composition type has only this search-based read; there are no plain or
			// association-loading variants.
			return repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkInventarioSetorParentCompositionToExcel"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkInventarioSetorParentCompositionToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jQueryExpression = parameters[1];
			var baseAttributeTranslated = parameters[2];

			var attributeTranslated = StringExtension.ConvertToDictionary(baseAttributeTranslated, ",", "[", ":", "]");
			// Search text written for the sector entity is renamed to the composition type before
			// parsing; the new text does not contain StkInventarioSetor{ again, so the rename
			// cannot repeat on itself.
			jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
			// Search blocks written for StkRomaneio are also renamed to the composition type, so
			// both parent forms parse against StkInventarioSetorParentComposition.
			jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch);
			// Rows are composition objects but sorted by the sector key IdInventarioSetor.
			var query = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch).OrderBy(@"IdInventarioSetor asc");
			// Column metadata comes from StkInventarioSetor, not from the composition type, so the
			// column list is matched against sector property names.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor");

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}

			// The paginated file is named StkInventarioSetor although it holds composition rows.
			if (((query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression }));
			else
				return ExcelExportPagination<StkInventarioSetorParentComposition>.CreateExcelDocumentFileMapPath("StkInventarioSetor", new ExcelExportPagination<StkInventarioSetorParentComposition>.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jQueryExpression });
		}

		[Route("GetStkInventarioSetorParentCompositionToReportXml"), HttpPost]
		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		public string GetStkInventarioSetorParentCompositionToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var baseAttributeTranslated = parameters[3];
			var serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			var attributeTranslated = parameters[3].ConvertToDictionary(",", "[", ":", "]");
			// Same two renames as the spreadsheet export, applied before the search is parsed and
			// before it is stored in the report as JQueryExpression.
			jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
			jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");
			var entitySerchTranslated = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch);
			var query = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(entitySerchTranslated, jEntitySearch);
			// Metadata is again the sector's, with the extra true argument the report exports
			// pass.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor", true);

			if (attributeTranslated.Count > 0)
			{
				foreach (var p in metadataList[0].Properties)
				{
					p.IsBrowsable = attributeTranslated.ContainsKey(p.Name);
					if (p.IsBrowsable && !attributeTranslated[p.Name].IsNullOrEmpty()) p.Caption = attributeTranslated[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(attributeTranslated.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var zip = new BeltaroZip();
			// DataSourceObject names the composition member, so the report reads composition rows
			// while labelling columns from sector metadata.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadataList.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioConsultaDataSource",
				DataSourceObject = "GetStkInventarioSetorParentComposition",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("GetSampleStkInventarioSetorParentComposition"), HttpGet]
		public IQueryable<StkInventarioSetorParentComposition> GetSampleStkInventarioSetorParentComposition(string details)
		{
			// Same 100-row unfiltered sample; details is ignored.
			var data = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList<StkInventarioSetorParentComposition>();
			return data.AsQueryable<StkInventarioSetorParentComposition>();
		}

		[BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]
		[Route("SaveChanges"), HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The repository is cast to the Breeze ContextProvider so the save bundle goes through
			// its save pipeline; the result is captured before the context is disposed.
			var ret = ((ContextProvider)repository).SaveChanges(saveBundle);
			((System.ServiceModel.DomainServices.Server.DomainService)(repository.Context)).Dispose();
			// The context behind the cached repository is already disposed at this point, so no
			// further call on this controller instance should go through it.
			return ret;
		}
	}
}
