/*
 * Exposes ASP.NET Web API routes that query three stock-movement entity sets (StkRomaneioItem,
 * StkRomaneioItemConsolProd and StkRomaneioItemConsolLoja) and two lookup sets, handing every
 * query to a repository context the controller builds lazily. Each entity set gets the same group
 * of endpoints: a full query, a no-association query, JSON entity-search variants of both, an
 * Excel export, a report-definition export and a 100-row sample. The export endpoints read a
 * positional string array, turn the search JSON into a search string, load the entity's metadata,
 * and can narrow, rename and reorder its columns from a field list before building Base64 output.
 * The remaining routes return assembly, metadata, client-script and domain information or zipped
 * assemblies, and SaveChanges applies a Breeze save bundle and then disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Consulta.BV;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route sits under this prefix, and the authentication filter applies to all actions.
	/// The data and export actions also carry the controller's own authorize attribute, but the
	/// info, metadata and domain routes do not.
	/// </summary>
	[RoutePrefix("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoController : ApiController
	{
		/// <summary>
		/// Stays null until the repository property is first read. Web API creates a controller per
		/// request, so each request builds its own repository.
		/// </summary>
		DataServiceRepository<ConsultaMovEstoqueValorizacaoDomainService> _repository = null;
		/// <summary>
		/// Lazily creates the repository the first time any action uses it, so routes that never
		/// touch it, such as GetSecurityInfo or the domain helpers, never build a context.
		/// </summary>
		DataServiceRepository<ConsultaMovEstoqueValorizacaoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// Registers the three entity types this service exposes. The lookup types are
					// not in this list even though their queries go through the same context.
					_repository = new DataServiceRepository<ConsultaMovEstoqueValorizacaoDomainService>(new Type[] {typeof (StkRomaneioItem), typeof (StkRomaneioItemConsolLoja), typeof (StkRomaneioItemConsolProd), });
					// Sets the context's IsSecure flag once, before any action can reach the
					// context, so every query and save on this repository runs with it set.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		/// <summary>
		/// Upper bound on rows multiplied by visible columns for a single-shot Excel export. For
		/// example, 100,000 rows with 23 browsable columns gives 2,300,000, which is not below the
		/// limit, so that export takes the paginated path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reports the full names of the controller and domain-service assemblies and the model
			// assembly name from the context. Reading the model name is what causes the repository
			// to be created.
			return new
			{
				TypeName = typeof(BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoController).Assembly.FullName,
				DataServices = typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService).Assembly.FullName,
				Model = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// Thin pass-through to the context. The erp flag is forwarded unchanged, here and in
			// the three client-script routes below.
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
			// Builds the qualified type name by prefixing the service namespace to entityName, so
			// callers send the short class name only.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao." + entityName, false, true);
			
			// When allComposition is false, only entries whose ClassName equals entityName exactly
			// are kept. When it is true, every entry the context returned is passed back,
			// including any related ones.
			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns three fixed strings: the namespace, the route prefix, and the route prefix
			// followed by "/ActionName".
			return new string[] {"Beltaro.Opl.Estoque.Consulta.BV","BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao","BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/ActionName"};
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Every call throws, so clients get an error response rather than an entity list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Packs the report template resolved from reportPath together with the two service
			// assemblies from the site's bin folder. The zip bytes go back as a Base64 string so
			// they can travel in a JSON response.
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
			// Same bundle as GetTemplateReport, but without a template file: only the two
			// assemblies, Base64-encoded.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Answered by the static DomainHelper, not by the repository context.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup searches use the ParseFromJEntitySearch overload that takes the JSON and a
			// boolean, not the entity type. The parsed search is passed along with the property
			// name it applies to.
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return repository.Context.GetAllLookUpPrdSkuProduto();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Passes entityName and parentDataPath through to the context without validation.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			// Returns the query unexecuted, so the Breeze layer can apply the client's filters
			// before it runs. The NoAssociations variant below calls a separate context method.
			return repository.Context.GetStkRomaneioItem();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemNoAssociations();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
		{
			// Parses the JSON against the StkRomaneioItem type and passes both the parsed search
			// string and the raw JSON, because the context method takes both.
			return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
		}

		[Route("GetStkRomaneioItemToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemToExcel(string[] parameters)
		{
			// parameters is positional: [0] the query JSON, [1] the translated expression text
			// shown in the export, [2] the field list. An array shorter than three throws
			// IndexOutOfRangeException.
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string detailsFields = parameters[2];

			// Keys are property names and values are optional captions, as the loop below uses
			// them. An empty result leaves the metadata's column settings as they are.
			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItem), jQueryExpression);

			// The dynamic LINQ order string fixes the spreadsheet row order by CodSku, then
			// DataStkMovItem, then Ordem. The query is still not executed at this point.
			IQueryable<StkRomaneioItem> entitiesToProcess = repository.Context.
				GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jQueryExpression).
				OrderBy("CodSku asc, DataStkMovItem asc, Ordem asc");

			// metaData[0] and metaData.First() below refer to the same entry, so the context must
			// return at least one entry or the export throws.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", false);
			// With the field list "CodSku, Ordem", CodSku gets Order 0 and Ordem gets Order 1.
			// Every other property becomes non-browsable with Order -1, and a caption replaces the
			// default only when its value is non-empty.
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					// Order is the key's position in the dictionary's Keys array. The keys are
					// copied into a new array once for every property.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string fileName;

			// Count() runs the query against the data source, and the export then enumerates it
			// again, so the query executes twice. The column factor counts only the properties
			// left browsable, so a narrow field list can keep a large result on the single-shot
			// path.
			if (entitiesToProcess.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileName = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						// The same unexecuted, ordered query and the same adjusted metadata go to
						// whichever exporter is chosen.
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			else
				fileName = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[]
				{
					new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport
					{
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			// On the small path the caller receives Base64 file bytes. On the paginated path it
			// receives the exporter's returned string unchanged, so callers must handle both
			// forms.
			return fileName;
		}

		[Route("GetStkRomaneioItemToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemToReportXml(string[] parameters)
		{
			// Layout: [0] report name, [1] query JSON, [2] translated expression, [3] field list,
			// [4] service-bus URL, [5] media flag. The array needs at least six entries.
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string detailsFields = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and yields false for
			// a null string. Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItem), jQueryExpression);

			IEnumerable<StkRomaneioItem> entitiesToProcess = repository.Context.
				GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jQueryExpression);
				
			// Metadata is requested with true here, where the Excel export passes false. The same
			// field-list narrowing is applied to it afterwards.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", true);
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The report definition carries the query JSON, the translated text and the data
			// source's assembly, type and method names rather than rows. It is stored in the zip
			// as the report name plus ".trdx".
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaMovEstoqueValorizacaoDataSource",
				DataSourceObject = "GetStkRomaneioItem",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The report's data source assembly and the model assembly are bundled with the
			// definition, and the whole zip is returned Base64-encoded.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetSampleStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
		{
			// Runs an unfiltered search (null search, empty JSON), takes the first 100 rows and
			// materializes them to a list, so the detail filling below works on loaded objects.
			List<StkRomaneioItem> entities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			if (!details.IsNullOrEmpty())
			{
				foreach (StkRomaneioItem StkRomaneioItemInstance in entities)
				{
					// details is split on '-' with empty parts dropped, so "A-B--C" becomes
					// ["A","B","C"]. FillDetails runs on each of the sampled rows, which can
					// multiply the number of context calls.
					StkRomaneioItemInstance.FillDetails(repository.Context, null, null, details.Split(new char[] {'-'}, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}
			return entities.AsQueryable();
		}
		
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolProd")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProd()
		{
			// The ConsolProd and ConsolLoja context results are wrapped with AsQueryable before
			// being returned, here and in the routes that follow.
			return repository.Context.GetStkRomaneioItemConsolProd().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolProdNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemConsolProdNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolProdByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioItemConsolProdByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemConsolProd), jEntitySearch), jEntitySearch).AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolProdByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemConsolProd), jEntitySearch), jEntitySearch).AsQueryable();
		}

		[Route("GetStkRomaneioItemConsolProdToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemConsolProdToExcel(string[] parameters)
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string detailsFields = parameters[2];

			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			// Same steps as the StkRomaneioItem export, using the ConsolProd type for parsing and
			// metadata.
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItemConsolProd), jQueryExpression);

			// ConsolProd rows are ordered by IdSku only. The AsQueryable call is needed so the
			// dynamic OrderBy string applies.
			IQueryable<StkRomaneioItemConsolProd> entitiesToProcess = repository.Context.
				GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(entitySearch, jQueryExpression).AsQueryable().
				OrderBy("IdSku asc");

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd", false);
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string fileName;

			// Same rows-times-columns threshold test, and the same double execution of the query.
			if (entitiesToProcess.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileName = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			else
				fileName = ExcelExportPagination<StkRomaneioItemConsolProd>.CreateExcelDocumentFileMapPath("StkRomaneioItemConsolProd", new ExcelExportPagination<StkRomaneioItemConsolProd>.EntitiesToExport[]
				{
					new ExcelExportPagination<StkRomaneioItemConsolProd>.EntitiesToExport
					{
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			// As with the StkRomaneioItem export, the string returned is either Base64 bytes or
			// the paginated exporter's result.
			return fileName;
		}

		[Route("GetStkRomaneioItemConsolProdToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemConsolProdToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string detailsFields = parameters[3];
			string serviceBusUrl = parameters[4];
			// Same six-entry layout and boolean parsing as the StkRomaneioItem report export.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItemConsolProd), jQueryExpression);

			IEnumerable<StkRomaneioItemConsolProd> entitiesToProcess = repository.Context.
				GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(entitySearch, jQueryExpression);
				
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd", true);
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// Identical to the StkRomaneioItem report apart from the type used for parsing and
			// metadata and the DataSourceObject method name.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaMovEstoqueValorizacaoDataSource",
				DataSourceObject = "GetStkRomaneioItemConsolProd",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetSampleStkRomaneioItemConsolProd")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolProd> GetSampleStkRomaneioItemConsolProd(string details)
		{
			// Returns the first 100 unfiltered rows. Unlike the StkRomaneioItem sample, the
			// details argument is not used to fill anything.
			List<StkRomaneioItemConsolProd> entities = repository.Context.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return entities.AsQueryable();
		}
		
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolLoja")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLoja()
		{
			return repository.Context.GetStkRomaneioItemConsolLoja().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolLojaNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemConsolLojaNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioItemConsolLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemConsolLoja), jEntitySearch), jEntitySearch).AsQueryable();
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemConsolLoja), jEntitySearch), jEntitySearch).AsQueryable();
		}

		[Route("GetStkRomaneioItemConsolLojaToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemConsolLojaToExcel(string[] parameters)
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string detailsFields = parameters[2];

			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItemConsolLoja), jQueryExpression);

			// ConsolLoja exports are ordered by CodLoja ascending.
			IQueryable<StkRomaneioItemConsolLoja> entitiesToProcess = repository.Context.
				GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(entitySearch, jQueryExpression).AsQueryable().
				OrderBy("CodLoja asc");

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja", false);
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string fileName;

			// Same threshold rule: the query's row count times the browsable columns must stay
			// below maxObjectExcelReturned for the single-shot export.
			if (entitiesToProcess.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileName = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			else
				fileName = ExcelExportPagination<StkRomaneioItemConsolLoja>.CreateExcelDocumentFileMapPath("StkRomaneioItemConsolLoja", new ExcelExportPagination<StkRomaneioItemConsolLoja>.EntitiesToExport[]
				{
					new ExcelExportPagination<StkRomaneioItemConsolLoja>.EntitiesToExport
					{
						Entities = entitiesToProcess,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			return fileName;
		}

		[Route("GetStkRomaneioItemConsolLojaToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		public string GetStkRomaneioItemConsolLojaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string detailsFields = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> detailsFieldsA = detailsFields.ConvertToDictionary(",", "[", ":", "]");

			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (StkRomaneioItemConsolLoja), jQueryExpression);

			IEnumerable<StkRomaneioItemConsolLoja> entitiesToProcess = repository.Context.
				GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(entitySearch, jQueryExpression);
				
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja", true);
			if (detailsFieldsA.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = detailsFieldsA.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !detailsFieldsA[prop.Name].IsNullOrEmpty())
						prop.Caption = detailsFieldsA[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(detailsFieldsA.Keys.ToArray(), prop.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// Report definition for ConsolLoja, naming its own context method as the data source,
			// zipped with the same two assemblies.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaMovEstoqueValorizacaoDataSource",
				DataSourceObject = "GetStkRomaneioItemConsolLoja",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("GetSampleStkRomaneioItemConsolLoja")]
		[HttpGet]
		public IQueryable<StkRomaneioItemConsolLoja> GetSampleStkRomaneioItemConsolLoja(string details)
		{
			// 100-row unfiltered sample, materialized before being wrapped as a queryable.
			List<StkRomaneioItemConsolLoja> entities = repository.Context.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return entities.AsQueryable();
		}
		
		[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The save result is captured first because the context is disposed right after.
			// Swapping these two lines would save through a disposed context.
			var result = repository.SaveChanges(saveBundle);
			// Disposes the context held by the cached repository. Any further use of that
			// repository within the same controller instance would go to the disposed context.
			repository.Context.Dispose();
			return result;
		}
	}
}
