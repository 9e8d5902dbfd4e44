/*
 * Exposes an ASP.NET Web API controller under the BeltaroOperacionalLojaCargaMenu route prefix
 * that serves queries, metadata, Excel exports and report packages for four entities:
 * TcsModuloAutorizacao, TcsModuloMenuAutorizacao, TcsTransacaoAutorizacao and
 * TcsTransacaoMenuAutorizacao. Every data action goes through one lazily built
 * DataServiceRepository, whose Context supplies the IQueryable sources, metadata and client
 * descriptors, so that repository is the state shared by all actions of a controller instance.
 * Each entity gets the same set of actions: plain and NoAssociations queries, queries filtered by
 * a JSON entity search, an Excel export, a report XML export, a 100-row sample, and a
 * cached-search lookup by Guid. Both export kinds first reshape the metadata's column list from a
 * caller-supplied property map, then pass the entities and metadata to the export helpers. Edits
 * come back as a Breeze save bundle through SaveChanges, which disposes the context once the save
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;

using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.IO.Compression;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.Menu;
using Beltaro.DataService;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The route prefix is prepended to every Route attribute below, so an action such as
	/// GetMetaData answers at BeltaroOperacionalLojaCargaMenu/GetMetaData. The authentication
	/// filter at class level covers every action, including those that carry no per-action
	/// authorize attribute.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaMenu")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCargaMenuController : System.Web.Http.ApiController
	{
		/// <summary>
		/// Upper bound on cells (rows times visible columns) for an in-memory Excel export. For
		/// example, 50,000 rows with 40 visible columns gives 2,000,000 cells, which is below the
		/// bound and builds the file directly. 100,000 rows with 25 columns gives 2,500,000 cells,
		/// which reaches the bound and switches to the paginated exporter.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		
		/// <summary>
		/// Builds the repository on first access and reuses it afterwards, so every action on the
		/// same controller instance shares one repository and one Context.
		/// </summary>
		private DataServiceRepository<MenuDomainService> repository
		{
			get
				{
		            if (_repository == null)
		            {
						// The repository is given the four entity types this controller serves; an
						// entity type missing from this array would not be registered with the
						// repository.
						this._repository = new DataServiceRepository<MenuDomainService>(new Type[]{typeof(TcsModuloAutorizacao),typeof(TcsModuloMenuAutorizacao),typeof(TcsTransacaoAutorizacao),typeof(TcsTransacaoMenuAutorizacao)});
		                // IsSecure is set once, right after construction and before any caller can
		                // reach the Context.
		                _repository.Context.IsSecure = true;
		            }
		            return _repository;
				}
		}
		/// <summary>
		/// Stays null until the repository property is first read; code should read the property
		/// rather than this field, so that the lazy construction runs.
		/// </summary>
		private DataServiceRepository<MenuDomainService> _repository = null;
		
		/// <summary>
		/// Reports the full names of three assemblies: this Web API assembly, the one that holds
		/// MenuDomainService, and the model assembly named by the repository context. This last
		/// call also causes the repository to be built.
		/// </summary>
		[Route("AssemblyInfo"), HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				WebAPIAssembly = typeof(BeltaroOperacionalLojaCargaMenuController).Assembly.FullName,
				ClientDomainAssembly = typeof(MenuDomainService).Assembly.FullName,
				ModelAssembly = repository.Context.GetModelAssemblyName()
			};
		}
		
		/// <summary>
		/// This and the next three actions forward the erp flag, which defaults to false, straight
		/// to the repository context and return its string array unchanged.
		/// </summary>
		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>
		/// entityName is passed to the context as given; this action neither checks nor qualifies
		/// it.
		/// </summary>
		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		/// <summary>
		/// Looks up metadata for the namespace-qualified entity name. When allComposition is false,
		/// only entries whose ClassName equals entityName are kept. For example, asking for
		/// TcsModuloAutorizacao returns that entry and drops any composed entries. With the default
		/// empty entityName, the filter keeps only entries whose ClassName is empty.
		/// </summary>
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu." + entityName, false, true);
			// The filtered branch produces a new list. The unfiltered branch returns the context's
			// list itself.
			return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}
		
		/// <summary>
		/// Returns three fixed strings: the module namespace, the route prefix, and the prefix
		/// followed by an ActionName placeholder.
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			return new string[] {"Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaMenu", "BeltaroOperacionalLojaCargaMenu/ActionName"};
		}
		
		/// <summary>
		/// Always throws, so any call to this route ends in an error response carrying the
		/// Portuguese message.
		/// </summary>
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há \'LocalServices\' para este serviço.");
		}
		
		#region Métodos utilitários

		/// <summary>
		/// Packs a report template together with the two module assemblies into an in-memory zip
		/// and returns the zip's bytes as a Base64 string.
		/// </summary>
		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Both paths go through GetFullPath, so the check below compares fully normalised
			// paths. A reportPath holding segments such as ../ is resolved before the prefix test.
			string applicationRoot = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
			string templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
			// The request is accepted only when the resolved path lies under the application root
			// (case-insensitive) and ends in .trdx. For example, Reports/Menu.trdx passes, while
			// ../web.config or Reports/Menu.xml throws ArgumentException.
			if (!templatePath.StartsWith(applicationRoot, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");
			}
			// The zip holds the template first and then the Reports and main module DLLs from the
			// site's bin folder; GetReportDataSource builds the same pair of DLLs without a
			// template.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(templatePath);
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		/// <summary>
		/// Returns only the two module DLLs, zipped and Base64-encoded, with no template.
		/// </summary>
		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		#endregion
		
		#region Métodos de MENU
		
		/// <summary>
		/// Domain lookups are static helper calls and do not touch the repository.
		/// </summary>
		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		/// <summary>
		/// Property metadata for entityName relative to parentDataPath, taken directly from the
		/// repository context.
		/// </summary>
		[Route("GetBmEntityProperties"), HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion
        #region Métodos TcsModuloAutorizacao
		
		/// <summary>
		/// Returns the context's full query for the entity. Because the result is an IQueryable,
		/// Breeze and Web API can apply client query options before it runs.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloAutorizacao"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacao()
		{
			return repository.Context.GetTcsModuloAutorizacao();
		}
		
		/// <summary>
		/// Same source as the previous action, but uses the context's NoAssociations variant.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloAutorizacaoNoAssociations"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoNoAssociations()
		{
			return repository.Context.GetTcsModuloAutorizacaoNoAssociations();
		}
		
		/// <summary>
		/// The JSON search is parsed against the entity type into a filter string, and the context
		/// receives both the parsed form and the raw JSON.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloAutorizacaoByEntitySearch"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetTcsModuloAutorizacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloAutorizacaoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		/// <summary>
		/// Builds an Excel file for the rows matching a JSON search. The result is Base64 text when
		/// the cell count is below maxObjectExcelReturned; otherwise it is whatever string the
		/// paginated exporter returns.
		/// </summary>
		[Route("GetTcsModuloAutorizacaoToExcel"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsModuloAutorizacaoToExcel(string[] parameters)
		{
			// Position matters: element 0 is the JSON search, 1 the translated expression shown in
			// the export, and 2 the property map. A shorter array throws IndexOutOfRangeException
			// here.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jExportProperties = parameters[2];

			// The property map pairs a property name with an optional caption; its key order later
			// becomes the column order.
			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jEntitySearch);
			// Sorting by IdModulo ascending gives the rows a fixed order before counting and
			// export.
			IQueryable<TcsModuloAutorizacao> tcsModuloAutorizacao = repository.Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdModulo asc");
			// Only the first metadata entry is used below, so the export covers this entity's own
			// properties.
			List<BeltaroEntityReferenceInfo> tcsModuloAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao");

            // An empty map leaves the metadata as the context returned it, so its default
            // browsable flags and order decide the columns.
            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsModuloAutorizacaoMetadata[0].Properties)
                {
                    // Properties absent from the map are hidden, and map keys that match no
                    // property are ignored.
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    // A caption replaces the default only when it is non-empty. For example,
                    // {"Nome":"Name","IdModulo":""} renames Nome but keeps the default caption for
                    // IdModulo.
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    // Order is the key's index in the map. With the example map, Nome gets 0,
                    // IdModulo gets 1, and every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// Count() runs the query once to size the export. The small branch Base64-encodes the
			// file bytes, while the large branch returns the paginated exporter's string, built
			// under the entity name, with no further encoding.
			string excelBase64 = (tcsModuloAutorizacao.Count() * tcsModuloAutorizacaoMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
				new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport {Entities = tcsModuloAutorizacao, Metadata = tcsModuloAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				})) :
				ExcelExportPagination<TcsModuloAutorizacao>.CreateExcelDocumentFileMapPath("TcsModuloAutorizacao",
				new ExcelExportPagination<TcsModuloAutorizacao>.EntitiesToExport[]	{
					new ExcelExportPagination<TcsModuloAutorizacao>.EntitiesToExport {Entities = tcsModuloAutorizacao, Metadata = tcsModuloAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				});
			return excelBase64;
		}
		
		/// <summary>
		/// Builds a report package: a generated .trdx definition named after reportName, plus the
		/// two module DLLs, zipped and returned as Base64.
		/// </summary>
		[Route("GetTcsModuloAutorizacaoToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsModuloAutorizacaoToReportXml(string[] parameters)
		{
			// Expects six elements: report name, query expression, translated expression, property
			// map, service bus URL and a media flag. A shorter array throws
			// IndexOutOfRangeException.
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jExportProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts true or false in any letter case; other text throws
			// FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jQueryExpression);
			// Unlike the Excel export, this query is not sorted, and its rows are never enumerated
			// here; only the metadata goes into the report definition.
			IQueryable<TcsModuloAutorizacao> tcsModuloAutorizacao = repository.Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			// Metadata is requested with an extra true argument, unlike the Excel export; the
			// column reshaping below still follows the same rules.
			List<BeltaroEntityReferenceInfo> tcsModuloAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao", true);

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsModuloAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			BeltaroZip beltaroZip = new BeltaroZip();
			// The report definition names the Reports assembly, the MenuDataSource type and the
			// GetTcsModuloAutorizacao member as its data source. These names must match the
			// Reports DLL zipped alongside it.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = tcsModuloAutorizacaoMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MenuDataSource",
					DataSourceObject = "GetTcsModuloAutorizacao",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			// The DLLs are read from the site's bin folder at request time, so a missing file
			// fails the whole request.
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		/// <summary>
		/// details is not used. The 100 rows are fetched with a null search and empty JSON, then
		/// loaded into a list so the query runs before the method returns.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetSampleTcsModuloAutorizacao"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetSampleTcsModuloAutorizacao(string details)
		{
			List<TcsModuloAutorizacao> listObject = new List<TcsModuloAutorizacao>();
			// The list created on the line above is discarded and replaced by this result.
			listObject = repository.Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listObject.AsQueryable();
		}
		
		/// <summary>
		/// Parses only element 0 of the array, stores the search in the user-service cache, and
		/// returns the Guid that the ByEntitySearchId action below expects.
		/// </summary>
		[Route("AddTcsModuloAutorizacaoEntitySearchId"), HttpPost]
		public Guid AddTcsModuloAutorizacaoEntitySearchId(string[] jEntitySearch)
		{
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jEntitySearch[0]), jEntitySearch[0]);
		}

		/// <summary>
		/// Resolves a Guid from the Add...EntitySearchId action into rows; the context's result is
		/// wrapped with AsQueryable before it is returned.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloAutorizacaoByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetTcsModuloAutorizacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion
        #region Métodos TcsModuloMenuAutorizacao
		
		/// <summary>
		/// Same set of actions as the TcsModuloAutorizacao region, applied to
		/// TcsModuloMenuAutorizacao.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloMenuAutorizacao"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacao()
		{
			return repository.Context.GetTcsModuloMenuAutorizacao();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloMenuAutorizacaoNoAssociations"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoNoAssociations()
		{
			return repository.Context.GetTcsModuloMenuAutorizacaoNoAssociations();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloMenuAutorizacaoByEntitySearch"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		/// <summary>
		/// The raw JSON is also passed along with its parsed form, as in the other entity regions.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		/// <summary>
		/// Follows the same parameter layout, column reshaping and size rule as the
		/// TcsModuloAutorizacao export.
		/// </summary>
		[Route("GetTcsModuloMenuAutorizacaoToExcel"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsModuloMenuAutorizacaoToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jExportProperties = parameters[2];

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jEntitySearch);
			// Sorted ascending by IdModuloMenu before the count and export.
			IQueryable<TcsModuloMenuAutorizacao> tcsModuloMenuAutorizacao = repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdModuloMenu asc");
			List<BeltaroEntityReferenceInfo> tcsModuloMenuAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao");

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsModuloMenuAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// Cell count against maxObjectExcelReturned picks between the Base64 in-memory file
			// and the paginated export built under the name TcsModuloMenuAutorizacao.
			string excelBase64 = (tcsModuloMenuAutorizacao.Count() * tcsModuloMenuAutorizacaoMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
				new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport {Entities = tcsModuloMenuAutorizacao, Metadata = tcsModuloMenuAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				})) :
				ExcelExportPagination<TcsModuloMenuAutorizacao>.CreateExcelDocumentFileMapPath("TcsModuloMenuAutorizacao",
				new ExcelExportPagination<TcsModuloMenuAutorizacao>.EntitiesToExport[]	{
					new ExcelExportPagination<TcsModuloMenuAutorizacao>.EntitiesToExport {Entities = tcsModuloMenuAutorizacao, Metadata = tcsModuloMenuAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				});
			return excelBase64;
		}
		
		/// <summary>
		/// Six-element parameter array, the same as the TcsModuloAutorizacao report export.
		/// </summary>
		[Route("GetTcsModuloMenuAutorizacaoToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsModuloMenuAutorizacaoToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jExportProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jQueryExpression);
			IQueryable<TcsModuloMenuAutorizacao> tcsModuloMenuAutorizacao = repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			List<BeltaroEntityReferenceInfo> tcsModuloMenuAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao", true);

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsModuloMenuAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			BeltaroZip beltaroZip = new BeltaroZip();
			// The data-source member is GetTcsModuloMenuAutorizacao on the same MenuDataSource
			// type.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = tcsModuloMenuAutorizacaoMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MenuDataSource",
					DataSourceObject = "GetTcsModuloMenuAutorizacao",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		/// <summary>
		/// details is ignored here too; the first 100 rows are loaded before returning.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetSampleTcsModuloMenuAutorizacao"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetSampleTcsModuloMenuAutorizacao(string details)
		{
			List<TcsModuloMenuAutorizacao> listObject = new List<TcsModuloMenuAutorizacao>();
			listObject = repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listObject.AsQueryable();
		}
		
		/// <summary>
		/// Returns a cache Guid for the parsed search in element 0 of the array.
		/// </summary>
		[Route("AddTcsModuloMenuAutorizacaoEntitySearchId"), HttpPost]
		public Guid AddTcsModuloMenuAutorizacaoEntitySearchId(string[] jEntitySearch)
		{
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jEntitySearch[0]), jEntitySearch[0]);
		}

		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsModuloMenuAutorizacaoByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetTcsModuloMenuAutorizacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion
        #region Métodos TcsTransacaoAutorizacao
		
		/// <summary>
		/// TcsTransacaoAutorizacao actions repeat the pattern of the two regions above.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoAutorizacao"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacao()
		{
			return repository.Context.GetTcsTransacaoAutorizacao();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoAutorizacaoNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoNoAssociations()
		{
			return repository.Context.GetTcsTransacaoAutorizacaoNoAssociations();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoAutorizacaoByEntitySearch"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetTcsTransacaoAutorizacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		/// <summary>
		/// Excel export for TcsTransacaoAutorizacao, with the same three-element parameter array.
		/// </summary>
		[Route("GetTcsTransacaoAutorizacaoToExcel"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsTransacaoAutorizacaoToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jExportProperties = parameters[2];

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jEntitySearch);
			// Rows are sorted by IdTransacao ascending.
			IQueryable<TcsTransacaoAutorizacao> tcsTransacaoAutorizacao = repository.Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdTransacao asc");
			List<BeltaroEntityReferenceInfo> tcsTransacaoAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao");

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsTransacaoAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// Large exports go to the paginated exporter under the name TcsTransacaoAutorizacao.
			string excelBase64 = (tcsTransacaoAutorizacao.Count() * tcsTransacaoAutorizacaoMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
				new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport {Entities = tcsTransacaoAutorizacao, Metadata = tcsTransacaoAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				})) :
				ExcelExportPagination<TcsTransacaoAutorizacao>.CreateExcelDocumentFileMapPath("TcsTransacaoAutorizacao",
				new ExcelExportPagination<TcsTransacaoAutorizacao>.EntitiesToExport[]	{
					new ExcelExportPagination<TcsTransacaoAutorizacao>.EntitiesToExport {Entities = tcsTransacaoAutorizacao, Metadata = tcsTransacaoAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				});
			return excelBase64;
		}
		
		/// <summary>
		/// Report package for TcsTransacaoAutorizacao; the definition points at the
		/// GetTcsTransacaoAutorizacao data-source member.
		/// </summary>
		[Route("GetTcsTransacaoAutorizacaoToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsTransacaoAutorizacaoToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jExportProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jQueryExpression);
			IQueryable<TcsTransacaoAutorizacao> tcsTransacaoAutorizacao = repository.Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			List<BeltaroEntityReferenceInfo> tcsTransacaoAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao", true);

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsTransacaoAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = tcsTransacaoAutorizacaoMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MenuDataSource",
					DataSourceObject = "GetTcsTransacaoAutorizacao",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		/// <summary>
		/// 100-row sample of TcsTransacaoAutorizacao; the parameter is not read.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetSampleTcsTransacaoAutorizacao"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetSampleTcsTransacaoAutorizacao(string details)
		{
			List<TcsTransacaoAutorizacao> listObject = new List<TcsTransacaoAutorizacao>();
			listObject = repository.Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listObject.AsQueryable();
		}
		
		/// <summary>
		/// Cache Guid for a TcsTransacaoAutorizacao search, parsed from element 0 of the array.
		/// </summary>
		[Route("AddTcsTransacaoAutorizacaoEntitySearchId"), HttpPost]
		public Guid AddTcsTransacaoAutorizacaoEntitySearchId(string[] jEntitySearch)
		{
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jEntitySearch[0]), jEntitySearch[0]);
		}

		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoAutorizacaoByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetTcsTransacaoAutorizacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion
        #region Métodos TcsTransacaoMenuAutorizacao
		
		/// <summary>
		/// TcsTransacaoMenuAutorizacao actions follow the same layout as the other three regions.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoMenuAutorizacao"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacao()
		{
			return repository.Context.GetTcsTransacaoMenuAutorizacao();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoMenuAutorizacaoNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoNoAssociations()
		{
			return repository.Context.GetTcsTransacaoMenuAutorizacaoNoAssociations();
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoMenuAutorizacaoByEntitySearch"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jEntitySearch), jEntitySearch);
		}
		
		/// <summary>
		/// Excel export for TcsTransacaoMenuAutorizacao, with the same three-element parameter
		/// array.
		/// </summary>
		[Route("GetTcsTransacaoMenuAutorizacaoToExcel"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsTransacaoMenuAutorizacaoToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jExportProperties = parameters[2];

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jEntitySearch);
			// Sorted by IdTcsTransacaoMenuAutorizacao, the key name used for this entity.
			IQueryable<TcsTransacaoMenuAutorizacao> tcsTransacaoMenuAutorizacao = repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdTcsTransacaoMenuAutorizacao asc");
			List<BeltaroEntityReferenceInfo> tcsTransacaoMenuAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao");

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsTransacaoMenuAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// Paginated export runs under the name TcsTransacaoMenuAutorizacao once the cell count
			// reaches the bound.
			string excelBase64 = (tcsTransacaoMenuAutorizacao.Count() * tcsTransacaoMenuAutorizacaoMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
				new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport {Entities = tcsTransacaoMenuAutorizacao, Metadata = tcsTransacaoMenuAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				})) :
				ExcelExportPagination<TcsTransacaoMenuAutorizacao>.CreateExcelDocumentFileMapPath("TcsTransacaoMenuAutorizacao",
				new ExcelExportPagination<TcsTransacaoMenuAutorizacao>.EntitiesToExport[]	{
					new ExcelExportPagination<TcsTransacaoMenuAutorizacao>.EntitiesToExport {Entities = tcsTransacaoMenuAutorizacao, Metadata = tcsTransacaoMenuAutorizacaoMetadata.First(), JExpressionTranslated = jExpressionTranslated}
				});
			return excelBase64;
		}
		
		/// <summary>
		/// Report package whose data-source member is GetTcsTransacaoMenuAutorizacao.
		/// </summary>
		[Route("GetTcsTransacaoMenuAutorizacaoToReportXml"), HttpPost]
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		public string GetTcsTransacaoMenuAutorizacaoToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jExportProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionaryProperties = jExportProperties.ConvertToDictionary();
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jQueryExpression);
			IQueryable<TcsTransacaoMenuAutorizacao> tcsTransacaoMenuAutorizacao = repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			List<BeltaroEntityReferenceInfo> tcsTransacaoMenuAutorizacaoMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao", true);

            if (dictionaryProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in tcsTransacaoMenuAutorizacaoMetadata[0].Properties)
                {
                    property.IsBrowsable = dictionaryProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryProperties[property.Name].IsNullOrEmpty()) property.Caption = dictionaryProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = tcsTransacaoMenuAutorizacaoMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MenuDataSource",
					DataSourceObject = "GetTcsTransacaoMenuAutorizacao",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		/// <summary>
		/// Sample of the first 100 rows; details is unused.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetSampleTcsTransacaoMenuAutorizacao"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetSampleTcsTransacaoMenuAutorizacao(string details)
		{
			List<TcsTransacaoMenuAutorizacao> listObject = new List<TcsTransacaoMenuAutorizacao>();
			listObject = repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return listObject.AsQueryable();
		}
		
		/// <summary>
		/// Stores the parsed search from element 0 of the array and returns its cache Guid.
		/// </summary>
		[Route("AddTcsTransacaoMenuAutorizacaoEntitySearchId"), HttpPost]
		public Guid AddTcsTransacaoMenuAutorizacaoEntitySearchId(string[] jEntitySearch)
		{
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jEntitySearch[0]), jEntitySearch[0]);
		}

		/// <summary>
		/// Looks up TcsTransacaoMenuAutorizacao rows by a Guid from the matching Add action.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("GetTcsTransacaoMenuAutorizacaoByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion
		/// <summary>
		/// Applies a Breeze save bundle, which may touch any of the four registered entity types,
		/// through the shared repository.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute]
		[Route("SaveChanges"), HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			SaveResult result = repository.SaveChanges(saveBundle);
			// The context is disposed after the save, so it must be the last use of this
			// controller instance's repository; later calls through the same instance would reach
			// a disposed context.
			repository.Context.Dispose();
			return result;
		}
	}
}
