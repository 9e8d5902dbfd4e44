/*
 * Exposes an HTTP API over two related record types and a composed view of them, sending every
 * data call through one lazily built repository and its context. Query endpoints parse a JSON
 * search expression and return an IQueryable for the framework to serialize. Export endpoints run
 * the same search, then reshape the entity metadata from a caller-supplied header list. They then
 * produce either an Excel file or a Base64 zip holding a generated report template and two
 * assemblies from the site's bin folder. SaveChanges disposes the context once the save result is
 * obtained.
 */
namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Web;
	using System.Web.Http;
	using Breeze.WebApi2;
	using Breeze.ContextProvider;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Beltaro.Data;
	using Beltaro.DataService;
	using Beltaro.Tools;
	using Beltaro.Documento.BM;
	using Beltaro.Operacional.BM;
	using LinqExtensions.Dynamic;
	using Beltaro.Business.Tools;
    using Beltaro.Opl.Artigo.BV;
    using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;
	/// <summary>
	/// Routes are grouped under one prefix, and the class-level authentication filter applies to
	/// every action. Data actions also carry the controller-specific authorize attribute, while the
	/// general and parameter actions rely only on the class-level filters.
	/// </summary>
	[RoutePrefix("BeltaroOplArtigoAgrupadorRegraLocal")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplArtigoAgrupadorRegraLocalController : ApiController
	{
		/// <summary>
		/// Creates the repository on first access and reuses it for the rest of this controller
		/// instance. Web API builds a controller per request, so each request gets its own
		/// repository and context.
		/// </summary>
		DataServiceRepository<AgrupadorRegraLocalDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// The repository is told about both record types, so one context serves the
					// parent and Prd entities and the composed view built from them.
					_repository = new DataServiceRepository<AgrupadorRegraLocalDomainService>(new Type[] { typeof(LcfAgrupadorRegraLocal), typeof(LcfAgrupadorRegraLocalPrd) });
					
					// Set once at creation, before any action reads the context.
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		/// <summary>
		/// Backing field for the lazy property; null until the first action touches the repository.
		/// </summary>
		DataServiceRepository<AgrupadorRegraLocalDomainService> _repository = null;

        /// <summary>
        /// Cut-off for the export size check, measured as rows multiplied by visible columns.
        /// Exports at or above it go to the paginated exporter instead of the single in-memory
        /// file.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

		#region General Methods

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reports the full names of three assemblies: the controller's own, the domain
			// service's, and the model assembly the context reports.
			return new
			{
				AssemblyName = typeof(BeltaroOplArtigoAgrupadorRegraLocalController).Assembly.FullName,
				AssemblyDomains = typeof(AgrupadorRegraLocalDomainService).Assembly.FullName,
				AssemblyClient = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// Passes the flag straight through; the result comes entirely from the context.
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
			// Metadata is looked up by namespace-qualified name, so entityName must be the bare
			// class name.
			var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal." + entityName, false, true);

			// With allComposition false, only entries whose ClassName equals entityName exactly
			// are kept. With the default empty entityName, that keeps only entries whose ClassName
			// is also empty.
			return allComposition ? lReference : lReference.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed identifiers for this service; they do not depend on the request or the
			// repository.
			return new string[] { "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoAgrupadorRegraLocal", "BeltaroOplArtigoAgrupadorRegraLocal/ActionName" };
		}
		
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so every call to this route ends in an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Trimming and then appending one separator makes the base always end in exactly one
			// separator. The prefix test then cannot match a sibling folder whose name merely
			// starts with the site folder's name.
			string basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." segments before the check, so a reportPath such as
			// "../x.trdx" is tested as the folder it really points to.
			string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
			// Two conditions must both hold: the resolved file lies under the site root, and it
			// has a .trdx extension in any letter case. For example, "Reports/A.TRDX" passes,
			// "Reports/A.xml" fails on the extension, and "../../A.trdx" fails on the prefix.
			if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Invalid report template path.", "reportPath");
			}

			// The zip holds the requested template plus the same two assemblies that
			// GetReportDataSource sends. The whole archive is returned as one Base64 string.
			BeltaroZip lz = new BeltaroZip();
			lz.AddFile(templatePath);
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}             

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// DataSource
			BeltaroZip lz = new BeltaroZip();
			// Same two assemblies as the report endpoints, without any template.
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

        #endregion

        #region Parameters Methods

        /// <summary>
        /// Both parameter actions delegate to the static domain helper and never touch the
        /// repository.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) { return Beltaro.Opl.Artigo.BV.Domains.DomainHelper.GetDomainsInfo(domainNames); }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) { return Beltaro.Opl.Artigo.BV.Domains.DomainHelper.GetDomainValues(domainName); }

        #endregion

        #region Local Lookup Methods

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() { return repository.Context.GetAllLookUpPrdSkuProduto(); }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch) { return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)); }
 
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetAllLookUpTbcBandeiraRede")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede() { return repository.Context.GetAllLookUpTbcBandeiraRede(); }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch) { return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)); }
 
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() { return repository.Context.GetAllLookUpTbcGrupoEconomico(); }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch) { return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)); }
 
        #endregion

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Passes both strings straight to the context; parentDataPath is forwarded unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        #region LcfAgrupadorRegraLocal

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocal")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocal()
		{
			// The plain getter and the NoAssociations getter differ only in which context method
			// they call.
			return repository.Context.GetLcfAgrupadorRegraLocal();
		}
 
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalNoAssociations()
		{
			return repository.Context.GetLcfAgrupadorRegraLocalNoAssociations();
		}
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearch(string jEntitySearch)
		{
			// The raw JSON is passed along with the parsed search, so the context receives both
			// forms of the same filter.
			return repository.Context.GetLcfAgrupadorRegraLocalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocal), jEntitySearch, false, false, false), jEntitySearch);
		}
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocal), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLcfAgrupadorRegraLocalToExcel")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalToExcel(string[] parameters)
		{
			// Expects at least three elements: the query JSON, its translated form for the file,
			// and the header list. A shorter array throws IndexOutOfRangeException before any
			// query runs.
			var jQueryExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var lookUpHeaderConfig = parameters[2];
			// The parsed header list maps property names to optional captions, and its key order
			// becomes the column order.
			var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocal), jQueryExpression, false, false, false);
		    // The dynamic-LINQ sort by the Id property gives the export a fixed row order. The
		    // query stays deferred until Count or the exporter enumerates it.
		    var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression).OrderBy("IdLcfAgrupadorRegraLocal asc");
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", false);

            // An empty header list leaves the metadata as returned, so every property keeps its
            // default visibility, caption and order.
            if (headerConfigList.Count > 0)
            {
                // Each property is made visible only if it is listed. A non-empty value replaces
                // its caption, and Order is its position among the keys. For keys [Codigo, Nome],
                // Codigo gets order 0 and Nome gets order 1. Every other property becomes hidden
                // with order -1, and an empty value for Nome keeps Nome's existing caption.
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

            // Count runs the search once just to size the export. For example, 50,000 rows with 40
            // visible columns gives 2,000,000, which goes to the in-memory file. 60,000 rows with
            // 40 columns gives 2,400,000, which goes to the paginated exporter. Only the in-memory
            // branch is Base64-encoded here; the paginated branch returns the exporter's string as
            // is.
            if (lRetorno.Count() * lReference[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LcfAgrupadorRegraLocal>.CreateExcelDocumentFileMapPath("LcfAgrupadorRegraLocal", new ExcelExportPagination<LcfAgrupadorRegraLocal>.EntitiesToExport[] { new ExcelExportPagination<LcfAgrupadorRegraLocal>.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } });
		}

		[Route("GetLcfAgrupadorRegraLocalToReportXml")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalToReportXml(string[] parameters)
		{
		    // Needs six elements. Convert.ToBoolean accepts "true" or "false" in any case, returns
		    // false for null, and throws FormatException for other text.
		    string titleReport = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string lookUpHeaderConfig = parameters[3];
			string urlServiceBus = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocal), jQueryExpression, false, false, false);
			// No sort is applied here, unlike the Excel export, so row order is whatever the
			// context query yields.
			var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression);
            // The metadata lookup passes true here where the Excel path passes false.
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", true);

            // Same header reshaping as the Excel export, done before the report XML is built so
            // the template reflects the chosen columns and captions.
            if (headerConfigList.Count > 0)
            {
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

			// The generated template is added as in-memory content named after titleReport,
			// followed by the two bin assemblies. DataSourceObject names the getter the report's
			// data source calls for this entity.
			BeltaroZip lz = new BeltaroZip();
			lz.AddStringContent(titleReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = titleReport, Metadata = lReference.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.AgrupadorRegraLocalDataSource", DataSourceObject = "GetLcfAgrupadorRegraLocal", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = urlServiceBus, HasMedia = hasMedia }));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetSampleLcfAgrupadorRegraLocal")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetSampleLcfAgrupadorRegraLocal(string details)
		{
			// A null search with an empty expression gives the unfiltered set. Take(100).ToList
			// runs the query now, so details are filled on loaded objects.
			var query = repository.Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// details is a dash-separated list, and empty pieces are dropped, so "A-B--C" becomes
			// ["A","B","C"]. Each of the up to 100 rows gets FillDetails with that list and 5.
			if (!details.IsNullOrEmpty())
			{
                foreach (var res in query)
                {
                    res.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

			// Wraps the materialized list so the action keeps the same IQueryable return type as
			// the other getters.
			return query.AsQueryable<LcfAgrupadorRegraLocal>();
        }

        #endregion LcfAgrupadorRegraLocal

        #region LcfAgrupadorRegraLocalPrd
        
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalPrd")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrd()
		{
			// The Prd region mirrors the parent region action for action, with the Prd type, Id
			// column and getter names swapped in.
			return repository.Context.GetLcfAgrupadorRegraLocalPrd();
		}
 
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalPrdNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdNoAssociations()
		{
			return repository.Context.GetLcfAgrupadorRegraLocalPrdNoAssociations();
		}
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalPrdByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLcfAgrupadorRegraLocalPrdByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrd), jEntitySearch, false, false, false), jEntitySearch);
		}
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrd), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLcfAgrupadorRegraLocalPrdToExcel")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalPrdToExcel(string[] parameters)
		{
			var jQueryExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var lookUpHeaderConfig = parameters[2];
			var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrd), jQueryExpression, false, false, false);
		    // Sorted by the Prd Id so exported rows follow key order.
		    var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression).OrderBy("IdLcfAgrupadorRegraLocalPrd asc");
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd", false);

            if (headerConfigList.Count > 0)
            {
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

            // Same size rule as the parent export: rows times visible columns compared with the
            // cut-off.
            if (lRetorno.Count() * lReference[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LcfAgrupadorRegraLocalPrd>.CreateExcelDocumentFileMapPath("LcfAgrupadorRegraLocalPrd", new ExcelExportPagination<LcfAgrupadorRegraLocalPrd>.EntitiesToExport[] { new ExcelExportPagination<LcfAgrupadorRegraLocalPrd>.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } });
		}

		[Route("GetLcfAgrupadorRegraLocalPrdToReportXml")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalPrdToReportXml(string[] parameters)
		{
		    string titleReport = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string lookUpHeaderConfig = parameters[3];
			string urlServiceBus = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrd), jQueryExpression, false, false, false);
			var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression);
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd", true);

            if (headerConfigList.Count > 0)
            {
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

			BeltaroZip lz = new BeltaroZip();
			// The data source class matches the parent report; only DataSourceObject changes to
			// the Prd getter.
			lz.AddStringContent(titleReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = titleReport, Metadata = lReference.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.AgrupadorRegraLocalDataSource", DataSourceObject = "GetLcfAgrupadorRegraLocalPrd", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = urlServiceBus, HasMedia = hasMedia }));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetSampleLcfAgrupadorRegraLocalPrd")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetSampleLcfAgrupadorRegraLocalPrd(string details)
		{
			// Loads at most 100 Prd rows with no filter; details is not read here.
			var query = repository.Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return query.AsQueryable<LcfAgrupadorRegraLocalPrd>();
        }

        #endregion LcfAgrupadorRegraLocalPrd

        #region LcfAgrupadorRegraLocalPrdParentComposition
        
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition> GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// The composed view has its own search type, so the JSON is parsed against
			// LcfAgrupadorRegraLocalPrdParentComposition.
			return repository.Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrdParentComposition), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLcfAgrupadorRegraLocalPrdParentCompositionToExcel")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalPrdParentCompositionToExcel(string[] parameters)
		{
			var jQueryExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var lookUpHeaderConfig = parameters[2];
			var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			// Both Replace calls rewrite entity names in the incoming JSON to the composed type,
			// so the parse below accepts a query written for either source entity. Neither pattern
			// occurs inside the replacement text, so the two calls give the same result in either
			// order. For example, "LcfAgrupadorRegraLocalPrd{" becomes
			// "LcfAgrupadorRegraLocalPrdParentComposition{".
			jQueryExpression = jQueryExpression.Replace("LcfAgrupadorRegraLocalPrd{", "LcfAgrupadorRegraLocalPrdParentComposition{");
			jQueryExpression = jQueryExpression.Replace("LcfAgrupadorRegraLocal{", "LcfAgrupadorRegraLocalPrdParentComposition{");
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrdParentComposition), jQueryExpression, false, false, false);
		    // The sort uses the Prd Id property, which the composed type is queried by here.
		    var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression).OrderBy("IdLcfAgrupadorRegraLocalPrd asc");
            // Column metadata comes from the Prd entity rather than the composed type, so header
            // names in the list must match Prd property names.
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd", false);

            if (headerConfigList.Count > 0)
            {
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

            // When the size reaches the cut-off, the paginated exporter is typed on the composed
            // entity but given the Prd name as its file label.
            if (lRetorno.Count() * lReference[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LcfAgrupadorRegraLocalPrdParentComposition>.CreateExcelDocumentFileMapPath("LcfAgrupadorRegraLocalPrd", new ExcelExportPagination<LcfAgrupadorRegraLocalPrdParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LcfAgrupadorRegraLocalPrdParentComposition>.EntitiesToExport { Entities = lRetorno, Metadata = lReference.First(), JExpressionTranslated = jExpressionTranslated } });
		}

		[Route("GetLcfAgrupadorRegraLocalPrdParentCompositionToReportXml")]
		[HttpPost]
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public string GetLcfAgrupadorRegraLocalPrdParentCompositionToReportXml(string[] parameters)
		{
		    string titleReport = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string lookUpHeaderConfig = parameters[3];
			string urlServiceBus = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var headerConfigList = lookUpHeaderConfig.ConvertToDictionary(",", "[", ":", "]");
			// Here the JSON is parsed without the entity-name rewriting done in the Excel export,
			// so it must already use the composed type's name.
			var entitySearchComplete = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrdParentComposition), jQueryExpression, false, false, false);
			var lRetorno = repository.Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(entitySearchComplete, jQueryExpression);
            // Prd metadata again shapes the report columns, with the true flag used by the report
            // paths.
            var lReference = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd", true);

            if (headerConfigList.Count > 0)
            {
                foreach (var header in lReference[0].Properties)
                {
                    header.IsBrowsable = headerConfigList.ContainsKey(header.Name);
                    if (header.IsBrowsable && !headerConfigList[header.Name].IsNullOrEmpty())
                    {
                        header.Caption = headerConfigList[header.Name];
                    }
                    header.Order = header.IsBrowsable ? Array.IndexOf(headerConfigList.Keys.ToArray<string>(), header.Name) : -1; 
                }
            }

			BeltaroZip lz = new BeltaroZip();
			// DataSourceObject names the composed getter, so the report's data source pulls the
			// combined rows.
			lz.AddStringContent(titleReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = titleReport, Metadata = lReference.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.AgrupadorRegraLocalDataSource", DataSourceObject = "GetLcfAgrupadorRegraLocalPrdParentComposition", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = urlServiceBus, HasMedia = hasMedia }));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
		[Route("GetSampleLcfAgrupadorRegraLocalPrdParentComposition")]
		[HttpGet]
		public IQueryable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition> GetSampleLcfAgrupadorRegraLocalPrdParentComposition(string details)
		{
			// Returns up to 100 unfiltered composed rows, materialized before wrapping; details is
			// not read.
			var query = repository.Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return query.AsQueryable<LcfAgrupadorRegraLocalPrdParentComposition>();
        }

        #endregion LcfAgrupadorRegraLocalPrdParentComposition 

		[BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The whole Breeze save bundle is handed to the repository, which does the save for
            // every entity in it.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed after the save and before returning, so nothing later in
            // this request can use it. The result was already captured, so returning it does not
            // touch the context.
            repository.Context.Dispose();
            return result;
        }
    }
}
