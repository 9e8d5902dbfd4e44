/*
 * Exposes a Web API endpoint set, routed under BeltaroOperacionalLojaCargaMultimidia, over ten
 * entity types served by a MultimidiaDomainService repository. Each entity type gets the same
 * group of actions: plain and filtered IQueryable reads, an Excel export, a report-template
 * export, a 100-row sample and a cached-search pair. Filtered actions parse a JSON entity search
 * string with EntitySearch.ParseFromJEntitySearch and pass both the parsed object and the raw
 * string to the context. The exports reshape entity metadata from a property dictionary and return
 * Base64 zip or Excel bytes. Every action shares one lazily built repository per controller
 * instance, and SaveChanges disposes its context.
 */
using System;
using System.Web.Http;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Hosting;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using System.Net.Http;
using WebActivatorEx;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Carga.BV.Multimidia;
using Beltaro.Business.Tools;
using System.Web;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using System.Security.Principal;
using System.IO;
							namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {
		/// <summary>
		/// Every route below is relative to this prefix. BreezeController lets Breeze query options
		/// sent by the client be applied to the IQueryable results the read actions return.
		/// </summary>
		[RoutePrefix("BeltaroOperacionalLojaCargaMultimidia")]
		[BreezeController]
		public class BeltaroOperacionalLojaCargaMultimidiaController : ApiController {
		#region MEMBERS
		#endregion

		#region ATTRIBUTES
		/// <summary>
		/// Limit on rows times visible columns for an in-memory Excel export; at or above it the
		/// export switches to the paginated exporter.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		#endregion  

		#region REPOSITORY
		/// <summary>
		/// Backing field for the lazy repository; it stays null until the first action touches
		/// repository and is never reset afterwards, even after SaveChanges disposes the context.
		/// </summary>
		DataServiceRepository<MultimidiaDomainService> _repository = null;
		DataServiceRepository<MultimidiaDomainService> repository  {
			get {
				// Built on first use only, so actions that never touch repository, such as
				// GetSecurityInfo or GetDomainValues, never create it. The Type array lists the
				// ten entity types this controller's actions read and save.
				if (_repository == null) {
					_repository = 
                    new DataServiceRepository<MultimidiaDomainService>(new Type[] { 
					typeof (DocMultimidiaTabelaArtigo)
					, typeof (DocMultimidiaTabelaSku)
					, typeof (DocMultimidiaTabelaVarianteValor)
					, typeof (LjvLoteBancoLoja)
					, typeof (MultimidiaArtigo)
					, typeof (MultimidiaSku)
					, typeof (MultimidiaVarianteValor)
					, typeof (PrdArtigo)
					, typeof (PrdArtigoVarianteValor)
					, typeof (PrdSkuProduto)
                    } );
					// The secure flag is set once, right after construction, so every later
					// Context call in this instance sees it.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		#endregion

		#region GENERIC ACTIONS
		/// <summary>
		/// A parameterless constructor lets the default Web API activator create the controller,
		/// one instance per request.
		/// </summary>
		public BeltaroOperacionalLojaCargaMultimidiaController()  { }

		/// <summary>
		/// Reports the full names of this assembly and the model assembly and asks the context for
		/// its model data assembly name; the last part forces the repository to be built.
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo() 
			=> new { 
						 Assembly = typeof(BeltaroOperacionalLojaCargaMultimidiaController).Assembly.FullName, 
						 ModelAssembly = typeof(MultimidiaDomainService).Assembly.FullName, 
						 ModelDataAssembly = repository.Context.GetModelAssemblyName() 
						 };

/// <summary>
/// Passes the erp flag straight to the context and returns its string list unchanged; erp defaults
/// to false when the query string omits it.
/// </summary>
[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(Boolean erp = false) 
			=> repository.Context.GetClientDomains(erp);

		/// <summary>
		/// Same pass-through pattern as GetClientDomains, delegating to GetClientService.
		/// </summary>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(Boolean erp = false) 
			=> repository.Context.GetClientService(erp);

		/// <summary>
		/// entityName is required by the route binding here; the context's string array for that
		/// entity is returned as is.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, Boolean erp = false) 
			=> repository.Context.GetClientFactory(entityName, erp);

		/// <summary>
		/// Same as GetClientFactory but delegating to GetClientFactoryCustomEvents.
		/// </summary>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false) 
			=> repository.Context.GetClientFactoryCustomEvents(entityName, erp);

		

/// <summary>
/// Looks up metadata by full type name, then by default keeps only the entry for the requested
/// class.
/// </summary>
[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false) {
		    				// The namespace prefix is joined to entityName; with the default empty
		    				// name the lookup key is the namespace followed by a bare dot.
		    				var result	=  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia." + entityName, false, true);
			// With allComposition true the whole list from the context is returned; otherwise only
			// entries whose ClassName equals entityName remain, e.g. "PrdArtigo" drops any related
			// entries the context returned alongside it.
			return (allComposition ? result : result.Where(e => e.ClassName == entityName).ToList());
		}

/// <summary>
/// Returns three fixed strings: the product namespace, the route prefix, and the prefix followed by
/// an ActionName placeholder.
/// </summary>
[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
			=> new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaMultimidia", "BeltaroOperacionalLojaCargaMultimidia/ActionName" };

/// <summary>
/// No local entity list exists for this service.
/// </summary>
[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities() {
			// Always throws, so callers of this route get an error response instead of data.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
/// <summary>
/// Packs a .trdx report template plus the two report assemblies into a zip and returns its bytes as
/// Base64.
/// </summary>
[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath) {
				// reportPath is mapped from the application root ("~/") and normalised with
				// GetFullPath, so ".." segments are resolved before the checks below.
				var templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath(string.Format("~/{0}", reportPath)));
				// The physical root is normalised the same way so both paths can be compared as
				// plain strings.
				var applicationRoot = Path.GetFullPath(HostingEnvironment.ApplicationPhysicalPath);
				// Adding a trailing separator makes the prefix test exact: with root "C:\site\" a
				// path under "C:\site2\" no longer matches.
				if (!applicationRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
					applicationRoot += Path.DirectorySeparatorChar;
				// The resolved template must sit under the application root and end in ".trdx",
				// both compared case-insensitively; anything else raises ArgumentException naming
				// reportPath.
				if (!templatePath.StartsWith(applicationRoot, StringComparison.OrdinalIgnoreCase)
					|| !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
					throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));
				// The zip holds the checked template first, then the two assemblies from the bin
				// folder, in that order.
				var zipFile = new BeltaroZip();
				zipFile.AddFile(templatePath);
				zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
				zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
				// The zip bytes are Base64 encoded so the archive travels inside a JSON string
				// response.
				return Convert.ToBase64String(zipFile.GetZipBytes());
		}

		/// <summary>
		/// Same zip as GetTemplateReport but with only the two assemblies and no template.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource() {
			// Each call builds a new zip from the bin folder, so the result reflects the currently
			// deployed assembly files.
			var zipFile = new BeltaroZip();
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}
/// <summary>
/// Delegates to DomainHelper with the raw domainNames string; no repository is created.
/// </summary>
[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames) 
			=> DomainHelper.GetDomainsInfo(domainNames);

		/// <summary>
		/// Returns the value map DomainHelper gives for one domain name.
		/// </summary>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName) 
			=> DomainHelper.GetDomainValues(domainName);
/// <summary>
/// Passes entityName and parentDataPath unchanged to the context.
/// </summary>
[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) 
			=> repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		#endregion

		#region DocMultimidiaTabelaVarianteValor ACTIONS
		/// <summary>
		/// Full query including associations, composed further by Breeze query options before
		/// execution.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValor")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValor() {
            return repository.Context.GetDocMultimidiaTabelaVarianteValor();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValorNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorNoAssociations() {
			return repository.Context.GetDocMultimidiaTabelaVarianteValorNoAssociations();     
		}
		/// <summary>
		/// The JSON search is parsed against DocMultimidiaTabelaVarianteValor, and the context
		/// receives both the parsed search and the original string.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValorByEntitySearch")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearch(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// Same parsing as above, but using the context's no-associations search query; the Excel
		/// and report exports below build on this same method.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Expects parameters[0] search JSON, [1] translated expression text, [2] property map
		/// JSON; a shorter array throws IndexOutOfRangeException.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValorToExcel")]
		[HttpPost]
		public string GetDocMultimidiaTabelaVarianteValorToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // properties maps property name to caption, and its key order also sets column order
            // in the transform below.
            var properties = jProperties.ConvertToDictionary();

            // The parsed search is kept in a variable and handed to the context with the raw
            // string.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch);
			// Nothing runs against the data source yet; the query stays composable until Count or
			// the exporter enumerates it.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdChave asc, UidChave asc, UidDocumento asc, UidTabela asc");
			// Each call fetches metadata afresh, and the loop below changes its flags before it is
			// passed to the exporter.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor");
            // Properties transform
            if(properties.Count > 0) {
                // Runs only when a property map was sent; with an empty map the metadata's own
                // IsBrowsable flags and captions are used. Each metadata property becomes visible
                // only if its name is a key, takes the map's caption when the value is not null or
                // empty, and gets Order equal to the key's position or -1. Example: map
                // {"UidTabela":"", "IdChave":"Key"} makes UidTabela visible with its own caption
                // and Order 0, IdChave visible as "Key" with Order 1, every other property hidden
                // with Order -1.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Count runs the filtered query once to size the export. Example: 50,000 rows × 20
            // visible columns = 1,000,000 < 2,300,000, so the workbook is built in memory and
            // returned as Base64; 150,000 × 20 = 3,000,000 goes to the paginated exporter, whose
            // string result is returned as is.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<DocMultimidiaTabelaVarianteValor>.CreateExcelDocumentFileMapPath("DocMultimidiaTabelaVarianteValor",
                new[] { new ExcelExportPagination<DocMultimidiaTabelaVarianteValor>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Builds a report definition for this entity and zips it with the report assemblies;
			/// the report reads its data through MultimidiaDataSource rather than through this
			/// action.
			/// </summary>
			[Route("GetDocMultimidiaTabelaVarianteValorToReportXml")]
		[HttpPost]
		public string GetDocMultimidiaTabelaVarianteValorToReportXml(string[] parameters) {
           
			// parameters: [0] report name, [1] search JSON, [2] translated expression, [3]
			// property map JSON, [4] service bus URL, [5] media flag.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case and returns false for null;
			// any other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// The search string is parsed here as in the Excel export, so malformed search JSON
			// surfaces from this step.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch), jEntitySearch);
			// This lookup passes true as the second argument, unlike the Excel export's
			// one-argument call.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same visibility, caption and order transform as the Excel export, applied before
                // the metadata is embedded in the report.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // The report stores the data source assembly, type and method name as text, plus the
            // raw search JSON and translated expression, so the report can re-run the query itself
            // when rendered.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetDocMultimidiaTabelaVarianteValor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// The generated XML is stored under "<reportName>.trdx"; a report name "Lista" gives
			// the entry "Lista.trdx".
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 lets the zip bytes be returned as the action's string result.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleDocMultimidiaTabelaVarianteValor")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetSampleDocMultimidiaTabelaVarianteValor(string details) {
			// Runs the no-associations query with a null search and an empty search string, takes
			// at most 100 rows and materialises them with ToList, so later query options are
			// applied to this in-memory list.
			var sampleData = repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Only the first array element is used; it is parsed against this entity and stored
		/// through UserServiceHelper, which returns the Guid.
		/// </summary>
		[Route("AddDocMultimidiaTabelaVarianteValorEntitySearchId")]
		[HttpPost]
		public Guid AddDocMultimidiaTabelaVarianteValorEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaVarianteValor), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Looks up results by the Guid; AsQueryable wraps whatever the context returns so Breeze
		/// options can still apply.
		/// </summary>
		[Route("GetDocMultimidiaTabelaVarianteValorByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetDocMultimidiaTabelaVarianteValorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region DocMultimidiaTabelaArtigo ACTIONS
		/// <summary>
		/// Full query for DocMultimidiaTabelaArtigo with associations.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigo")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigo() {
            return repository.Context.GetDocMultimidiaTabelaArtigo();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigoNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoNoAssociations() {
			return repository.Context.GetDocMultimidiaTabelaArtigoNoAssociations();     
		}
		/// <summary>
		/// Parses the search JSON against DocMultimidiaTabelaArtigo; the type argument must match
		/// the entity of the context method it feeds.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigoByEntitySearch")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearch(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search; the export actions in this region compose on top of this query.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Same three-element parameters layout as the other Excel exports: search JSON, translated
		/// expression, property map JSON.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigoToExcel")]
		[HttpPost]
		public string GetDocMultimidiaTabelaArtigoToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // An empty map leaves the metadata flags as loaded; a non-empty map hides every
            // property it does not name.
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for DocMultimidiaTabelaArtigo.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch);
			// Deferred query; the database is only hit by Count and by the exporter.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdChave asc, UidChave asc, UidDocumento asc, UidTabela asc");
			// Metadata key is the namespace plus the entity class name.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo");
            // Properties transform
            if(properties.Count > 0) {
                // Visibility from key presence, caption from non-empty values, Order from key
                // position, -1 for absent names; keys with no matching metadata property are
                // ignored.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Uses the same four ordering keys as the other document-table exports. Example:
            // 10,000 rows × 5 visible columns = 50,000 stays in memory; 500,000 × 5 = 2,500,000
            // reaches the limit and is paginated.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<DocMultimidiaTabelaArtigo>.CreateExcelDocumentFileMapPath("DocMultimidiaTabelaArtigo",
                new[] { new ExcelExportPagination<DocMultimidiaTabelaArtigo>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for DocMultimidiaTabelaArtigo, returning a Base64 zip.
			/// </summary>
			[Route("GetDocMultimidiaTabelaArtigoToReportXml")]
		[HttpPost]
		public string GetDocMultimidiaTabelaArtigoToReportXml(string[] parameters) {
           
			// Six positional strings, same order as every other ToReportXml action; index 5 must
			// be a boolean text.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag parsed with Convert.ToBoolean; null gives false.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Parses the search against DocMultimidiaTabelaArtigo before the report is built.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch), jEntitySearch);
			// Report metadata fetched with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel path; the resulting Order values decide
                // column order in the report definition.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // DataSourceObject names GetDocMultimidiaTabelaArtigo as the method the report calls
            // on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetDocMultimidiaTabelaArtigo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry named after the report, followed by the same two bin assemblies.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Zip bytes returned as Base64 text.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleDocMultimidiaTabelaArtigo")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetSampleDocMultimidiaTabelaArtigo(string details) {
			// Unfiltered sample capped at 100 rows and loaded into memory before being returned.
			var sampleData = repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches the parsed search from jEntitySearch[0] and returns its Guid; an empty array
		/// throws IndexOutOfRangeException.
		/// </summary>
		[Route("AddDocMultimidiaTabelaArtigoEntitySearchId")]
		[HttpPost]
		public Guid AddDocMultimidiaTabelaArtigoEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaArtigo), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads DocMultimidiaTabelaArtigo rows for a cached search Guid.
		/// </summary>
		[Route("GetDocMultimidiaTabelaArtigoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigoByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetDocMultimidiaTabelaArtigoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region DocMultimidiaTabelaSku ACTIONS
		/// <summary>
		/// Full query for DocMultimidiaTabelaSku with associations.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSku")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSku() {
            return repository.Context.GetDocMultimidiaTabelaSku();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSkuNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuNoAssociations() {
			return repository.Context.GetDocMultimidiaTabelaSkuNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against DocMultimidiaTabelaSku and passed with the raw string.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSkuByEntitySearch")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearch(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaSkuByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search, also the base query of the two exports below.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for DocMultimidiaTabelaSku; parameters[0..2] as in the other Excel exports.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSkuToExcel")]
		[HttpPost]
		public string GetDocMultimidiaTabelaSkuToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Column map from parameters[2]; its keys select and order the visible columns.
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for DocMultimidiaTabelaSku.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch);
			// Query still deferred at this point.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdChave asc, UidChave asc, UidDocumento asc, UidTabela asc");
			// Metadata is loaded per request and changed only in memory for this export.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku");
            // Properties transform
            if(properties.Count > 0) {
                // Properties named in the map are shown and ordered by key position; all others
                // are hidden with Order -1.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Ordered by IdChave, UidChave, UidDocumento, UidTabela like the other document
            // tables; rows times visible columns below 2,300,000 gives a Base64 workbook,
            // otherwise the paginated exporter's result.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<DocMultimidiaTabelaSku>.CreateExcelDocumentFileMapPath("DocMultimidiaTabelaSku",
                new[] { new ExcelExportPagination<DocMultimidiaTabelaSku>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for DocMultimidiaTabelaSku.
			/// </summary>
			[Route("GetDocMultimidiaTabelaSkuToReportXml")]
		[HttpPost]
		public string GetDocMultimidiaTabelaSkuToReportXml(string[] parameters) {
           
			// Positional parameters: report name, search JSON, translated expression, property
			// map, service bus URL, media flag.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag text converted with Convert.ToBoolean; values like "yes" throw
			// FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Parses the search for DocMultimidiaTabelaSku.
			var factoryQuery = repository.Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch), jEntitySearch);
			// Metadata lookup with the second argument true, as in every report export.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same map-driven visibility, caption and ordering as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report reads its rows through MultimidiaDataSource.GetDocMultimidiaTabelaSku, with
            // the search JSON stored as the query expression.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetDocMultimidiaTabelaSku",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Generated XML saved as "<reportName>.trdx" inside the zip.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Returned as Base64 so the zip fits in a string response.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleDocMultimidiaTabelaSku")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetSampleDocMultimidiaTabelaSku(string details) {
			// At most 100 unfiltered rows, fetched immediately by ToList.
			var sampleData = repository.Context.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Stores the search from element 0 and returns the cache Guid.
		/// </summary>
		[Route("AddDocMultimidiaTabelaSkuEntitySearchId")]
		[HttpPost]
		public Guid AddDocMultimidiaTabelaSkuEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaTabelaSku), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads DocMultimidiaTabelaSku rows for a cached search Guid.
		/// </summary>
		[Route("GetDocMultimidiaTabelaSkuByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetDocMultimidiaTabelaSkuByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region PrdArtigoVarianteValor ACTIONS
		/// <summary>
		/// Full query for PrdArtigoVarianteValor with associations.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValor() {
            return repository.Context.GetPrdArtigoVarianteValor();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorNoAssociations() {
			return repository.Context.GetPrdArtigoVarianteValorNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against PrdArtigoVarianteValor.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch(string jEntitySearch) {
			return repository.Context.GetPrdArtigoVarianteValorByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search, reused by the exports in this region.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for PrdArtigoVarianteValor.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorToExcel")]
		[HttpPost]
		public string GetPrdArtigoVarianteValorToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map decoded from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for PrdArtigoVarianteValor.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdPrdVarianteValor asc");
			// Metadata for PrdArtigoVarianteValor, changed in place by the transform below.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor");
            // Properties transform
            if(properties.Count > 0) {
                // Only properties named in the map stay visible; blank map values keep the
                // metadata caption.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Rows are ordered by IdPrdVarianteValor alone. Example: 40,000 rows × 8 columns =
            // 320,000, in-memory workbook; 300,000 × 8 = 2,400,000, paginated.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<PrdArtigoVarianteValor>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor",
                new[] { new ExcelExportPagination<PrdArtigoVarianteValor>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for PrdArtigoVarianteValor.
			/// </summary>
			[Route("GetPrdArtigoVarianteValorToReportXml")]
		[HttpPost]
		public string GetPrdArtigoVarianteValorToReportXml(string[] parameters) {
           
			// Same six-position parameters layout as the other report exports.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag parsed from parameters[5].
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for PrdArtigoVarianteValor.
			var factoryQuery = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch), jEntitySearch);
			// Metadata with the second argument true.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor", true);
            // Properties transform
            if(properties.Count > 0) {
                // Map-driven visibility, caption and Order applied before the report definition is
                // built.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // The report's data method is GetPrdArtigoVarianteValor on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetPrdArtigoVarianteValor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template stored under the report name with the .trdx extension.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 of the zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSamplePrdArtigoVarianteValor")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetSamplePrdArtigoVarianteValor(string details) {
			// Unfiltered sample of up to 100 rows, materialised here.
			var sampleData = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches the parsed search from the first element and returns the Guid.
		/// </summary>
		[Route("AddPrdArtigoVarianteValorEntitySearchId")]
		[HttpPost]
		public Guid AddPrdArtigoVarianteValorEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads PrdArtigoVarianteValor rows for a cached search Guid.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region PrdArtigo ACTIONS
		/// <summary>
		/// Full query for PrdArtigo with associations.
		/// </summary>
		[Route("GetPrdArtigo")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetPrdArtigo() {
            return repository.Context.GetPrdArtigo();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetPrdArtigoNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetPrdArtigoNoAssociations() {
			return repository.Context.GetPrdArtigoNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against PrdArtigo.
		/// </summary>
		[Route("GetPrdArtigoByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch(string jEntitySearch) {
			return repository.Context.GetPrdArtigoByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search, reused by both exports below.
		/// </summary>
		[Route("GetPrdArtigoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetPrdArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for PrdArtigo.
		/// </summary>
		[Route("GetPrdArtigoToExcel")]
		[HttpPost]
		public string GetPrdArtigoToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for PrdArtigo.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch);
			// Filtered query, still deferred.
			var factoryQuery = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdArtigo asc");
			// Metadata for PrdArtigo.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo");
            // Properties transform
            if(properties.Count > 0) {
                // Visibility, caption and Order set from the map as in the other exports.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Ordered by IdArtigo; the row count multiplied by visible columns picks in-memory
            // Base64 output below 2,300,000, else the paginated exporter.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<PrdArtigo>.CreateExcelDocumentFileMapPath("PrdArtigo",
                new[] { new ExcelExportPagination<PrdArtigo>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for PrdArtigo.
			/// </summary>
			[Route("GetPrdArtigoToReportXml")]
		[HttpPost]
		public string GetPrdArtigoToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag from parameters[5] via Convert.ToBoolean.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for PrdArtigo.
			var factoryQuery = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data comes from MultimidiaDataSource.GetPrdArtigo.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetPrdArtigo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// The .trdx entry is named after reportName.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Zip returned as Base64.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSamplePrdArtigo")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetSamplePrdArtigo(string details) {
			// Up to 100 unfiltered PrdArtigo rows, loaded into memory.
			var sampleData = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Parses and caches jEntitySearch[0], returning its Guid.
		/// </summary>
		[Route("AddPrdArtigoEntitySearchId")]
		[HttpPost]
		public Guid AddPrdArtigoEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads PrdArtigo rows for a cached search Guid.
		/// </summary>
		[Route("GetPrdArtigoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetPrdArtigoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region PrdSkuProduto ACTIONS
		/// <summary>
		/// Full query for PrdSkuProduto with associations.
		/// </summary>
		[Route("GetPrdSkuProduto")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetPrdSkuProduto() {
            return repository.Context.GetPrdSkuProduto();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetPrdSkuProdutoNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations() {
			return repository.Context.GetPrdSkuProdutoNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against PrdSkuProduto.
		/// </summary>
		[Route("GetPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string jEntitySearch) {
			return repository.Context.GetPrdSkuProdutoByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search, base of this region's exports.
		/// </summary>
		[Route("GetPrdSkuProdutoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for PrdSkuProduto.
		/// </summary>
		[Route("GetPrdSkuProdutoToExcel")]
		[HttpPost]
		public string GetPrdSkuProdutoToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for PrdSkuProduto.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdSku asc");
			// Metadata for PrdSkuProduto.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto");
            // Properties transform
            if(properties.Count > 0) {
                // Map keys decide visible columns and their Order; non-empty values replace
                // captions.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Ordered by IdSku; Example: 100,000 rows × 23 columns = 2,300,000 is not below the
            // limit, so this goes to the paginated exporter.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<PrdSkuProduto>.CreateExcelDocumentFileMapPath("PrdSkuProduto",
                new[] { new ExcelExportPagination<PrdSkuProduto>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for PrdSkuProduto.
			/// </summary>
			[Route("GetPrdSkuProdutoToReportXml")]
		[HttpPost]
		public string GetPrdSkuProdutoToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag parsed from text.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for PrdSkuProduto.
			var factoryQuery = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same map-driven column transform.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data method is GetPrdSkuProduto on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetPrdSkuProduto",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry "<reportName>.trdx".
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSamplePrdSkuProduto")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetSamplePrdSkuProduto(string details) {
			// At most 100 unfiltered rows, executed here.
			var sampleData = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches the first search string and returns its Guid.
		/// </summary>
		[Route("AddPrdSkuProdutoEntitySearchId")]
		[HttpPost]
		public Guid AddPrdSkuProdutoEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads PrdSkuProduto rows for a cached search Guid.
		/// </summary>
		[Route("GetPrdSkuProdutoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetPrdSkuProdutoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region MultimidiaArtigo ACTIONS
		/// <summary>
		/// Full query for MultimidiaArtigo with associations.
		/// </summary>
		[Route("GetMultimidiaArtigo")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigo() {
            return repository.Context.GetMultimidiaArtigo();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetMultimidiaArtigoNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoNoAssociations() {
			return repository.Context.GetMultimidiaArtigoNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against MultimidiaArtigo.
		/// </summary>
		[Route("GetMultimidiaArtigoByEntitySearch")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearch(string jEntitySearch) {
			return repository.Context.GetMultimidiaArtigoByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search used by the exports below.
		/// </summary>
		[Route("GetMultimidiaArtigoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetMultimidiaArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for MultimidiaArtigo.
		/// </summary>
		[Route("GetMultimidiaArtigoToExcel")]
		[HttpPost]
		public string GetMultimidiaArtigoToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for MultimidiaArtigo.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetMultimidiaArtigoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("DescDocumento asc");
			// Metadata for MultimidiaArtigo.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo");
            // Properties transform
            if(properties.Count > 0) {
                // Map-driven visibility, caption and Order.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Sorted only by DescDocumento, so rows sharing a description have no further sort
            // key; the size check is the same rows-times-columns test against 2,300,000.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<MultimidiaArtigo>.CreateExcelDocumentFileMapPath("MultimidiaArtigo",
                new[] { new ExcelExportPagination<MultimidiaArtigo>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for MultimidiaArtigo.
			/// </summary>
			[Route("GetMultimidiaArtigoToReportXml")]
		[HttpPost]
		public string GetMultimidiaArtigoToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag via Convert.ToBoolean.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for MultimidiaArtigo.
			var factoryQuery = repository.Context.GetMultimidiaArtigoByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data method is GetMultimidiaArtigo on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetMultimidiaArtigo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry named from reportName.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleMultimidiaArtigo")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetSampleMultimidiaArtigo(string details) {
			// Up to 100 unfiltered rows, materialised.
			var sampleData = repository.Context.GetMultimidiaArtigoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches the first search string and returns the Guid.
		/// </summary>
		[Route("AddMultimidiaArtigoEntitySearchId")]
		[HttpPost]
		public Guid AddMultimidiaArtigoEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaArtigo), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads MultimidiaArtigo rows for a cached search Guid.
		/// </summary>
		[Route("GetMultimidiaArtigoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetMultimidiaArtigoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region MultimidiaSku ACTIONS
		/// <summary>
		/// Full query for MultimidiaSku with associations.
		/// </summary>
		[Route("GetMultimidiaSku")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetMultimidiaSku() {
            return repository.Context.GetMultimidiaSku();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetMultimidiaSkuNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuNoAssociations() {
			return repository.Context.GetMultimidiaSkuNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against MultimidiaSku.
		/// </summary>
		[Route("GetMultimidiaSkuByEntitySearch")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearch(string jEntitySearch) {
			return repository.Context.GetMultimidiaSkuByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search reused by the exports.
		/// </summary>
		[Route("GetMultimidiaSkuByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetMultimidiaSkuByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for MultimidiaSku.
		/// </summary>
		[Route("GetMultimidiaSkuToExcel")]
		[HttpPost]
		public string GetMultimidiaSkuToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for MultimidiaSku.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetMultimidiaSkuByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("DescDocumento asc");
			// Metadata for MultimidiaSku.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku");
            // Properties transform
            if(properties.Count > 0) {
                // Map keys select and order the columns; blank values keep captions.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Sorted by DescDocumento; Example: 20,000 rows × 10 columns = 200,000, in-memory
            // Base64 workbook.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<MultimidiaSku>.CreateExcelDocumentFileMapPath("MultimidiaSku",
                new[] { new ExcelExportPagination<MultimidiaSku>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for MultimidiaSku.
			/// </summary>
			[Route("GetMultimidiaSkuToReportXml")]
		[HttpPost]
		public string GetMultimidiaSkuToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag from parameters[5].
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for MultimidiaSku.
			var factoryQuery = repository.Context.GetMultimidiaSkuByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data method is GetMultimidiaSku on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetMultimidiaSku",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry "<reportName>.trdx".
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleMultimidiaSku")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetSampleMultimidiaSku(string details) {
			// Up to 100 unfiltered rows, loaded now.
			var sampleData = repository.Context.GetMultimidiaSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches jEntitySearch[0] and returns its Guid.
		/// </summary>
		[Route("AddMultimidiaSkuEntitySearchId")]
		[HttpPost]
		public Guid AddMultimidiaSkuEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaSku), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads MultimidiaSku rows for a cached search Guid.
		/// </summary>
		[Route("GetMultimidiaSkuByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetMultimidiaSkuByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region MultimidiaVarianteValor ACTIONS
		/// <summary>
		/// Full query for MultimidiaVarianteValor with associations.
		/// </summary>
		[Route("GetMultimidiaVarianteValor")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValor() {
            return repository.Context.GetMultimidiaVarianteValor();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetMultimidiaVarianteValorNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorNoAssociations() {
			return repository.Context.GetMultimidiaVarianteValorNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against MultimidiaVarianteValor.
		/// </summary>
		[Route("GetMultimidiaVarianteValorByEntitySearch")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearch(string jEntitySearch) {
			return repository.Context.GetMultimidiaVarianteValorByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search used by the exports.
		/// </summary>
		[Route("GetMultimidiaVarianteValorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for MultimidiaVarianteValor.
		/// </summary>
		[Route("GetMultimidiaVarianteValorToExcel")]
		[HttpPost]
		public string GetMultimidiaVarianteValorToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for MultimidiaVarianteValor.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("DescDocumento asc");
			// Metadata for MultimidiaVarianteValor.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor");
            // Properties transform
            if(properties.Count > 0) {
                // Map-driven visibility, caption and Order.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Sorted by DescDocumento; rows times visible columns below 2,300,000 stays in memory,
            // otherwise paginated.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<MultimidiaVarianteValor>.CreateExcelDocumentFileMapPath("MultimidiaVarianteValor",
                new[] { new ExcelExportPagination<MultimidiaVarianteValor>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for MultimidiaVarianteValor.
			/// </summary>
			[Route("GetMultimidiaVarianteValorToReportXml")]
		[HttpPost]
		public string GetMultimidiaVarianteValorToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag via Convert.ToBoolean.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for MultimidiaVarianteValor.
			var factoryQuery = repository.Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data method is GetMultimidiaVarianteValor on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetMultimidiaVarianteValor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry named from reportName.
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleMultimidiaVarianteValor")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetSampleMultimidiaVarianteValor(string details) {
			// Up to 100 unfiltered rows, materialised.
			var sampleData = repository.Context.GetMultimidiaVarianteValorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches the first search string and returns its Guid.
		/// </summary>
		[Route("AddMultimidiaVarianteValorEntitySearchId")]
		[HttpPost]
		public Guid AddMultimidiaVarianteValorEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(MultimidiaVarianteValor), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads MultimidiaVarianteValor rows for a cached search Guid.
		/// </summary>
		[Route("GetMultimidiaVarianteValorByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetMultimidiaVarianteValorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		#region LjvLoteBancoLoja ACTIONS
		/// <summary>
		/// Full query for LjvLoteBancoLoja with associations.
		/// </summary>
		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            return repository.Context.GetLjvLoteBancoLoja();            
		}

		/// <summary>
		/// Variant of the read above for which the context provides a no-associations query.
		/// </summary>
		[Route("GetLjvLoteBancoLojaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();     
		}
		/// <summary>
		/// Search JSON parsed against LjvLoteBancoLoja.
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch) {
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(
				EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);           
		}

		/// <summary>
		/// No-associations search used by the exports.
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);           
		}
		/// <summary>
		/// Excel export for LjvLoteBancoLoja.
		/// </summary>
		[Route("GetLjvLoteBancoLojaToExcel")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters) {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jProperties = parameters[2];
            // Property map from parameters[2].
            var properties = jProperties.ConvertToDictionary();

            // Search parsing for LjvLoteBancoLoja.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
			// Deferred filtered query.
			var factoryQuery = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Ordering
            var query = factoryQuery.OrderBy("IdLoteBancoLoja asc");
			// Metadata for LjvLoteBancoLoja.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja");
            // Properties transform
            if(properties.Count > 0) {
                // Map keys select and order columns; non-empty values replace captions.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }

            // Sorted by IdLoteBancoLoja; Example: 1,000 rows × 12 columns = 12,000, in-memory
            // Base64 workbook.
            return query.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? 
                System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
                new[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport { Entities = query, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpressionTranslated } });
		}
			/// <summary>
			/// Report export for LjvLoteBancoLoja.
			/// </summary>
			[Route("GetLjvLoteBancoLojaToReportXml")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters) {
           
			// Positional parameters in the shared report layout.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Media flag from parameters[5].
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var properties = jProperties.ConvertToDictionary();
			// Search parsed for LjvLoteBancoLoja.
			var factoryQuery = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
			// Report metadata with the extra true argument.
			var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja", true);
            // Properties transform
            if(properties.Count > 0) {
                // Same column transform as the Excel export.
                foreach(var notFound in metaDataInfo[0].Properties) {
                    notFound.IsBrowsable = properties.ContainsKey(notFound.Name);
                    if(notFound.IsBrowsable && !properties[notFound.Name].IsNullOrEmpty())
                        notFound.Caption = properties[notFound.Name];
                    notFound.Order = notFound.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), notFound.Name) : -1;
                }
            }
            // Report data method is GetLjvLoteBancoLoja on MultimidiaDataSource.
            var reportTemplate = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MultimidiaDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            });
			var zipFile = new BeltaroZip();
			// Template entry "<reportName>.trdx".
			zipFile.AddStringContent(string.Format("{0}.trdx", reportName), reportTemplate);
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// Base64 zip bytes.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}		[Route("GetSampleLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details) {
			// Up to 100 unfiltered rows, loaded now.
			var sampleData = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return sampleData.AsQueryable();

			
		}
		
		/// <summary>
		/// Caches jEntitySearch[0] and returns its Guid.
		/// </summary>
		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch) 
			=> UserServiceHelper.AddEntySearchToCache(
				EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);

		/// <summary>
		/// Reads LjvLoteBancoLoja rows for a cached search Guid.
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId) 
			=> repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
#endregion

		/// <summary>
		/// Applies a Breeze save bundle covering any of the ten registered entity types.
		/// </summary>
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle) {
			// The repository performs the save and builds the SaveResult returned to the client.
			var result = repository.SaveChanges(saveBundle);
			// The context is disposed right after saving; since _repository stays set, nothing
			// later in this controller instance may use repository.Context.
			repository.Context.Dispose();
			return result;
		}
		}
}
