/*
 * Serves inventory-adjustment romaneio data over Web API and OData, with a custom attribute that
 * authorizes each action by name. The main controller reaches an InventarioAjusteDomainService
 * through a repository it builds on first use, and most actions pass straight through to that
 * service's context. Lookup and romaneio searches first parse a JSON entity-search string. The
 * export actions then apply the caller's column selection to the entity metadata and return Base64
 * or path strings. The feed controller holds its own lazily built service rather than the
 * repository.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
	using Breeze.WebApi2;
	using System.Web.Http.OData;
	using System;
	using System.Linq;
	using System.Web.Http;
	using System.Collections.Generic;
	using Beltaro.Tools;
	using Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste;
	using Beltaro.DataService;
	using Breeze.ContextProvider;
	using Newtonsoft.Json.Linq;
	using System.Text;
	using System.Net.Http;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.LinqExtensions.Dynamic;
	using Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers;
	using Beltaro.Business.Tools;
	
	[RoutePrefix("BeltaroOplEstoqueInventarioInventarioAjuste")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioInventarioAjusteController : System.Web.Http.ApiController
    {
		/// <summary>
		/// Stays null until the repository property is first read, so actions that never touch the
		/// repository, such as GetSecurityInfo or GetDomainValues, build nothing.
		/// </summary>
		private DataServiceRepository<InventarioAjusteDomainService> _repository = null;
		private DataServiceRepository<InventarioAjusteDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// StkRomaneio is the only entity type handed to the repository here.
					_repository = new DataServiceRepository<InventarioAjusteDomainService>(new Type[]{typeof(StkRomaneio)});
					// IsSecure is set once, right after construction, so every action that reaches
					// the context through this getter sees it already set.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		public BeltaroOplEstoqueInventarioInventarioAjusteController()
        {
		}

		[HttpGet]
		[Route("AssemblyInfo")]
		public object AssemblyInfo()
		{
			// ModelAssembly is read from the context, so even this diagnostic call builds the
			// repository.
			return new
			{
				ControllerAssembly = typeof(BeltaroOplEstoqueInventarioInventarioAjusteController).Assembly.FullName,
				DomainAssembly = typeof(InventarioAjusteDomainService).Assembly.FullName,
				ModelAssembly = repository.Context.GetModelAssemblyName(),
			};
		}

		[HttpGet]
		[Route("GetClientDomains")]        
		public string[] GetClientDomains(bool erp = false)
		{
			// The erp flag defaults to false when the query string omits it; the same holds for
			// the other client-info actions below.
			return repository.Context.GetClientDomains(erp);
		}
		
		[HttpGet]
		[Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{		
			return repository.Context.GetClientService(erp);
		}
        
		[HttpGet]
		[Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
            return repository.Context.GetClientFactory(entityName, erp);
		}

		[HttpGet]
		[Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[HttpGet]
		[Route("GetMetaData")]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
            // The entity name is appended to the model namespace; with the default empty name, the
            // namespace ending in a dot is passed as is.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste." + entityName, false, true);
			// When allComposition is false, only entries whose ClassName equals entityName exactly
			// are kept; with the default empty name, only entries with an empty ClassName would
			// match.
			return  allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}

		[HttpGet]
		[Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
        {
			// These three strings match the parts of the key that the authorize attribute at the
			// end of the file builds: module, controller prefix, and prefix plus action name.
			return new string[]
			{
				"Beltaro.Opl.Estoque.Inventario.BV",
				"BeltaroOplEstoqueInventarioInventarioAjuste",
				"BeltaroOplEstoqueInventarioInventarioAjuste/ActionName"
			};
		}

		[HttpGet]
		[Route("GetEntities")]
		public object[] GetEntities()
		{
			// This action throws on every call, so a client gets an error response and never an
			// entity list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // The report template's full path comes from ReportExport; the two assemblies are read
            // from the site's bin folder through HttpContext.Current, so this needs a live ASP.NET
            // request.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            // The zip bytes go back as a Base64 string so binary content fits in a string
            // response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Builds the same zip as GetTemplateReport, minus the template file.
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Answered by DomainHelper alone, without the repository or its context.
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Each lookup has a pair of actions: a GetAll that returns the unexecuted IQueryable, and
        /// a ByEntitySearch that filters it. Query options that the Breeze controller handles can
        /// still compose onto the IQueryable before it runs.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpLjvLoja")]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookups use the two-argument parse with true, unlike the typed parse with three
			// false flags that the StkRomaneio searches below use; propertyName is passed on next
			// to the parsed search.
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpStkDeposito")]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			// Works the same as the other GetAll lookups, returning the context's query without
			// filtering.
			return repository.Context.GetAllLookUpStkDeposito();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpStkDepositoByEntitySearch")]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpLcfOperacaoFinalidade")]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// Works the same as the other GetAll lookups, returning the context's query without
			// filtering.
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpMvdDocumentoTipo")]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return repository.Context.GetAllLookUpMvdDocumentoTipo();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Works the same as the other lookup searches: parse the JSON search, then let the
			// context filter by propertyName.
			return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpPrdTabelaPreco")]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			return repository.Context.GetAllLookUpPrdTabelaPreco();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpTbcGrupoEconomico")]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Works the same as the other lookup searches: parse the JSON search, then let the
			// context filter by propertyName.
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpTbcFilial")]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return repository.Context.GetAllLookUpTbcFilial();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpStkRomaneioAjuste1")]
		public IQueryable<LookUpStkRomaneioAjuste1> GetAllLookUpStkRomaneioAjuste1()
		{
			return repository.Context.GetAllLookUpStkRomaneioAjuste1();
		}
		   
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpStkRomaneioAjuste1ByEntitySearch")]
		public IQueryable<LookUpStkRomaneioAjuste1> GetLookUpStkRomaneioAjuste1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Works the same as the other lookup searches: parse the JSON search, then let the
			// context filter by propertyName.
			return repository.Context.GetLookUpStkRomaneioAjuste1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));	
		}

		[HttpGet]
		[Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Unlike the data actions, this has no controller authorize attribute, so only the
			// class-level basic-authentication filter applies, as with the metadata actions above.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}



		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetStkRomaneio")]
		public IQueryable<StkRomaneio> GetStkRomaneio()
		{
			return repository.Context.GetStkRomaneio();
		}

		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetStkRomaneioNoAssociations")]
		public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
		{
			// Differs from GetStkRomaneio only in calling the context's NoAssociations variant.
			return repository.Context.GetStkRomaneioNoAssociations();
        }

		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetStkRomaneioByEntitySearch")]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
		{
            // Both the parsed EntitySearch and the raw JSON string go to the context.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetStkRomaneioByEntitySearchNoAssociations")]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
		{
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

		/// <summary>
		/// The limit is on cells, not rows: row count times browsable column count. For example,
		/// 10,000 rows by 20 columns is 200,000 cells and stays in memory, while 200,000 rows by 15
		/// columns is 3,000,000 cells and takes the paginated path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

        [HttpPost]
        [Route("GetStkRomaneioToExcel")]
        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            // The parameters are positional; an array with fewer than three entries throws an
            // IndexOutOfRangeException before any query is built.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColumnsSelectedJson = parameters[2];
            // The column-selection string becomes a name-to-caption dictionary; the position of
            // each key is used as that column's order further down.
            var jColumnsSelected = jColumnsSelectedJson.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
            // Sorting by IdStkRomaneio ascending gives the exported rows a fixed order.
            var queryable = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneio asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio");
            // With an empty selection the metadata is left untouched, so its default visibility,
            // captions and order apply.
            if (jColumnsSelected.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // Properties missing from the selection are hidden and get Order -1. A
                    // selected property keeps its default caption unless the selection supplies a
                    // non-empty one.
                    property.IsBrowsable = jColumnsSelected.ContainsKey(property.Name);
                    if (property.IsBrowsable && !jColumnsSelected[property.Name].IsNullOrEmpty())
                        property.Caption = jColumnsSelected[property.Name];
                    // The order is the key's index in the selection; for keys [A, B], A gets 0 and
                    // B gets 1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(jColumnsSelected.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Count() runs one query to size the export, and the export runs the query again.
            // Small results return Base64 Excel bytes, while large ones return whatever string
            // CreateExcelDocumentFileMapPath produces, so the kind of string a caller gets depends
            // on size.
            return (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport()
                {
                Entities = queryable,
                Metadata = metadata.First(),
                JExpressionTranslated = jExpressionTranslated
                }))
                : ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath(
                "StkRomaneio",
                new ExcelExportPagination<StkRomaneio>.EntitiesToExport()
                {
                Entities = queryable,
                Metadata = metadata.First(),
                JExpressionTranslated = jExpressionTranslated
                }));
        }

        [HttpPost]
        [Route("GetStkRomaneioToReportXml")]
        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            // This action expects six positional entries: report name, search, translated
            // expression, column selection, URL and media flag.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColumnsSelectedJson = parameters[3];
            string url = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any case, and a null string
            // gives false; any other text throws a FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var jColumnsSelected = jColumnsSelectedJson.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // The true argument sets this metadata request apart from the one the Excel export
            // makes.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio", true);
            if (jColumnsSelected.Count > 0)
            {
                // The same column-selection rules as the Excel export are applied to this report's
                // metadata.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = jColumnsSelected.ContainsKey(property.Name);
                    if (property.IsBrowsable && !jColumnsSelected[property.Name].IsNullOrEmpty())
                        property.Caption = jColumnsSelected[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(jColumnsSelected.Keys.ToArray(), property.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // No rows from this request go into the zip. The .trdx definition names the
            // data-source assembly, type and method, and carries the search and URL instead.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
            new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = url,
                HasMedia = hasMedia
            }));
            // The zip pairs the report definition with the same two bin assemblies that
            // GetReportDataSource returns.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[HttpGet]
		[Route("GetSampleStkRomaneio")]
		public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
		{
                    // A null search with an empty JSON string is passed, then at most 100 rows are
                    // materialized. Any further query options run in memory over those rows only.
                    var collection = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return collection.AsQueryable();
        }

		
		
		
		
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save runs first and the context is disposed afterwards. Because _repository is
            // no longer null, the getter will not rebuild it, so this must be the last use of the
            // repository in this controller instance.
            var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}
	}

	/// <summary>
	/// The OData feed side works over a domain service it creates itself, not over the Breeze
	/// repository.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueInventarioInventarioAjusteFeedController : ODataController
    {
        private InventarioAjusteDomainService _context;
        public InventarioAjusteDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // Like the main controller's repository, the service gets IsSecure right after
                    // it is built and before any query.
                    _context = new InventarioAjusteDomainService();
					_context.IsSecure = true;
				}
                return _context;
            }
        }

		/// <summary>
		/// The single entity found by key is wrapped in a one-element queryable; a missing key
		/// returns null rather than an empty set.
		/// </summary>
		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUriAttribute] long key0)
		{
			var lines = Context.GetStkRomaneioByKey(key0);
			if (lines != null)
			    return new StkRomaneio[] { lines }.AsQueryable();
            else
			    return null;
		}

		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUriAttribute] string jEntitySearch)
		{
            // Over OData the search arrives as Base64-encoded UTF-8 JSON; a null or empty value
            // returns null. Text that is not valid Base64 makes Convert.FromBase64String throw a
            // FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var lines = Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
                if (lines != null)
                    return lines.AsQueryable();
            }
            return null;
		}

		[BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneio()
		{
			// Makes the same null-search, empty-string call as GetSampleStkRomaneio, without its
			// 100-row cap.
			return Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
		}

    }

	/// <summary>
	/// Authorizes a request by the permission key built from the module, controller prefix and
	/// action name.
	/// </summary>
	public class BeltaroOplEstoqueInventarioInventarioAjusteControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
			// For the GetStkRomaneio action, the key is
			// "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioInventarioAjuste#BeltaroOplEstoqueInventarioInventarioAjuste/GetStkRomaneio".
			// The controller prefix appears twice because {1} is used twice in the format.
			return BeltaroAutorization.CheckAuthorization(actionContext, 
				string.Format("{0}#{1}#{1}/{2}", 
				  "Beltaro.Opl.Estoque.Inventario.BV", 
				  "BeltaroOplEstoqueInventarioInventarioAjuste", 
				  actionContext.ActionDescriptor.ActionName));
		}
	}
}
