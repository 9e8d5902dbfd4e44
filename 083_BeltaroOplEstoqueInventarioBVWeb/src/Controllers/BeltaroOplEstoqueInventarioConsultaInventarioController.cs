/*
 * Exposes the ConsultaInventario domain service as HTTP endpoints under the
 * BeltaroOplEstoqueInventarioConsultaInventario route prefix, for Breeze clients. Every action
 * that needs data reaches the service through the lazily built repository property, so one Context
 * serves all actions within a controller instance. Read actions forward to Context methods, and
 * search actions first parse a JSON search expression with EntitySearch. The export actions also
 * rewrite column metadata from a caller-supplied layout, then build an Excel file or a report
 * definition; report definitions are zipped with the report and business assemblies and returned
 * as base64. SaveChanges applies a client change bundle through the repository and then disposes
 * its Context.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    using System;
	using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.OData.Query;

    using Beltaro.Data;
	using Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario;
    using Beltaro.Opl.Estoque.Inventario.BV.Domains;
    using Beltaro.DataService;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    using Newtonsoft.Json.Linq;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Register for ConsultaInventarioDomainService.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioConsultaInventario")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioConsultaInventarioController : ApiController
    {   
        /// <summary>
        /// Limit mamximo de objetos para serem retornados na geração do excel.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        
   		/// <summary>
		/// Instantiation consultaInventarioDomainService.
		/// </summary>
		private DataServiceRepository<ConsultaInventarioDomainService> repository
        {
            // Lazy getter: nothing touches the database or builds a Context until an action first
            // reads this property.
            get
            {
                // Builds the repository only on first access; later reads in the same controller
                // instance return the same object and therefore the same Context.
                if(_repository == null)
                {
                    // The type array registers StkRomaneioAjuste and StkRomaneioAjusteItem, the
                    // two entity types that the query, export and sample actions below work with.
                    _repository = new DataServiceRepository<ConsultaInventarioDomainService>(new Type[] { typeof(StkRomaneioAjuste),
																											typeof(StkRomaneioAjusteItem)
																										 });

                    // IsSecure is set before the getter returns, so any caller that goes through
                    // this property only ever sees a Context with the flag already on.
                    _repository.Context.IsSecure = true;
                }
                
                // Returns the cached instance; from this point the first access and every later
                // access behave the same way.
                return _repository;
            }

        }
        /// <summary>
        /// Backing field for repository; it stays null until the property is first read and is
        /// never reset afterwards, not even after SaveChanges disposes the Context.
        /// </summary>
        private DataServiceRepository<ConsultaInventarioDomainService> _repository = null;
        
        /// <summary>
        /// Consulta Inventario rest service controller.
        /// </summary>
        public BeltaroOplEstoqueInventarioConsultaInventarioController() : base()
        {
        }
        
        /// <summary>
        /// AssemblyInfo 
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The anonymous object is serialized as the response; building it reads repository, so
            // it also creates the Context if no other action has done so yet.
            var result = new
            {
                LocalServices = typeof(BeltaroOplEstoqueInventarioConsultaInventarioController).Assembly.FullName,
                DomainServices = typeof(ConsultaInventarioDomainService).Assembly.FullName,
                EntityClient = this.repository.Context.GetModelAssemblyName(),
            };

            // Reports three assembly identities: the controller's, the domain service's, and the
            // model assembly name that the Context reports.
            return result;
        }

        /// <summary>
        /// GetClientDomains 
        /// </summary>
        /// <returns></returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // erp defaults to false when the query string omits it; the flag is handed to the
            // Context unchanged.
            var sources = this.repository.Context.GetClientDomains(erp);
            return sources;
        }


        /// <summary>
        /// GetClientService 
        /// </summary>
        /// <returns></returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same forwarding pattern as GetClientDomains, with the erp flag passed through as
            // given.
            var sources = this.repository.Context.GetClientService(erp);
            return sources;
        }
        

        /// <summary>
        /// GetClientFactory
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName and erp are passed through unchecked; whatever the Context returns for an
            // unknown name is returned as is.
            var sources = this.repository.Context.GetClientFactory(entityName, erp);
            return sources;
        }

        /// <summary>
        /// GetClientFactoryCustomEvents
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same forwarding as GetClientFactory, but it asks the Context for custom-event
            // entries instead.
            var sources = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return sources;
        }

        /// <summary>
        /// GetMetaData 
        /// </summary>
        /// <returns></returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed ConsultaInventario namespace. For example,
            // entityName StkRomaneioAjuste becomes
            // Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste, and the
            // default empty name leaves just the namespace plus a trailing dot.
            var result = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario." + entityName, false, true);

            // When allComposition is false, only entries whose ClassName equals entityName are
            // kept, so related entries in the list are dropped. When it is true, the list comes
            // back untouched.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// GetSecurityInfo 
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()  
        {
            // The result is read by position: index 0 holds the assembly-level name, index 1 the
            // route prefix, and index 2 the action template. Assigning index 0 last makes no
            // difference to the result.
            string[] securityInfo = new string[3];
			
			securityInfo[1] = "BeltaroOplEstoqueInventarioConsultaInventario";
			securityInfo[2] = "BeltaroOplEstoqueInventarioConsultaInventario/ActionName";

            // Fills the first slot. Every slot is set before the return, so no entry comes back
            // null.
            securityInfo[0] = "Beltaro.Opl.Estoque.Inventario.BV";
			
			return securityInfo;
        }

        /// <summary>
        ///  GetEntities.
        /// </summary>
        /// <returns></returns>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // Always throws, with a message saying this service has no LocalServices. Web API
            // turns the unhandled exception into an error response rather than an entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        ///  GetTemplateReport.
        /// </summary>
        /// <returns></returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {

            // Builds an archive holding the report template, whose full path ReportExport resolves
            // from reportPath, plus the two assemblies added below.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

            // MapPath resolves ~/bin against the application root and relies on
            // HttpContext.Current, so this only works while a request is being served.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            // Base64 lets the binary zip travel as a JSON string; clients must decode it before
            // unzipping.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        ///  GetReportDataSource.
        /// </summary>
        /// <returns></returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {

            // Same archive as GetTemplateReport but without a template file: it contains only the
            // report and business assemblies.
            var zip = new BeltaroZip();
            
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna info dos dominios em questão
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames goes to DomainHelper unchanged; this action never touches the repository
            // or its Context.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna valores do dominio em questão
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper, not the repository, so it works without building a
            // Context.
            return DomainHelper.GetDomainValues(domainName);
        }
        

		/// <summary>
		/// Chama o método 'GetAllLookUpStkDeposito' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
        	// The query is returned unexecuted, so query options in the request can be composed
        	// onto it by the Breeze controller pipeline before it runs against the database.
        	return this.repository.Context.GetAllLookUpStkDeposito();
        }
        
        
		/// <summary>
		/// Chama o método 'GetLookUpStkDepositoByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This lookup uses the two-argument parse with true, unlike the entity searches below,
            // which pass the entity type and three false flags. propertyName goes to the Context
            // separately.
            return this.repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        
		/// <summary>
		/// Chama o método 'GetAllLookUpTbcGrupoEconomico' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
        	return this.repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        
        
		/// <summary>
		/// Chama o método 'GetLookUpTbcGrupoEconomicoByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup pattern as the StkDeposito search: parse the JSON, then forward it with
            // propertyName.
            return this.repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        
		/// <summary>
		/// Chama o método 'GetAllLookUpLjvLoja' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
        	return this.repository.Context.GetAllLookUpLjvLoja();
        }
        
        
		/// <summary>
		/// Chama o método 'GetLookUpLjvLojaByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup pattern; only the Context method and the result type differ.
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        
		/// <summary>
		/// Chama o método 'GetAllLookUpPrdSkuProduto' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
        	return this.repository.Context.GetAllLookUpPrdSkuProduto();
        }
        
        
		/// <summary>
		/// Chama o método 'GetLookUpPrdSkuProdutoByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup pattern, for product SKUs.
            return this.repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        
		/// <summary>
		/// Chama o método 'GetAllLookUpStkRomaneioAjusteDetalheLista' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetAllLookUpStkRomaneioAjusteDetalheLista")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioAjusteDetalheLista> GetAllLookUpStkRomaneioAjusteDetalheLista()
        {
        	return this.repository.Context.GetAllLookUpStkRomaneioAjusteDetalheLista();
        }
        
        
		/// <summary>
		/// Chama o método 'GetLookUpStkRomaneioAjusteDetalheListaByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetLookUpStkRomaneioAjusteDetalheListaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioAjusteDetalheLista> GetLookUpStkRomaneioAjusteDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup pattern, for the adjustment detail list.
            return this.repository.Context.GetLookUpStkRomaneioAjusteDetalheListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        
        /// <summary>
        /// Retorna a lista de metadados de um BmEntity - no caso os filtros. 
        /// </summary>
        /// <returns></returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Carries no authorize attribute, unlike the data actions; the class-level
            // authentication filter is the only check applied.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		/// <summary>
		/// Chama o método 'GetStkRomaneioAjuste' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjuste")]
        [HttpGet]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
        {
        	// Returns the full StkRomaneioAjuste query; the NoAssociations variant below is the
        	// one the export and sample actions use.
        	return this.repository.Context.GetStkRomaneioAjuste();
        }

		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteNoAssociations' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
        {
        	// Variant without associations, as its Context method name states; it too is returned
        	// unexecuted.
        	return this.repository.Context.GetStkRomaneioAjusteNoAssociations();
        }
        
        
		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string jEntitySearch)
        {
            // Both the parsed EntitySearch and the raw JSON string are handed to the Context, so
            // the method receives the structured filter together with its source text.
            return this.repository.Context.GetStkRomaneioAjusteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch, false, false, false), jEntitySearch);
        }
    
		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteByEntitySearchNoAssociations' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the action above, forwarded to the NoAssociations Context method,
            // which the Excel and report exports of this entity also call.
            return this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch, false, false, false), jEntitySearch);
        }

		
		
/// <summary>
	    /// Gera um arquivo excel contendo os dados solicitados
	    /// </summary>
	    /// <param name="parameters">string[] { queryExpressionJEntitySearch, jexpressionTranslated, layoutColuns }</param>
	    /// <returns>Um <see cref="string"/> que representa o arquivo gerado.</returns>
	    [Route("GetStkRomaneioAjusteToExcel")]
	    [HttpPost]
	    [BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
	    public string GetStkRomaneioAjusteToExcel(string[] parameters)
	    {
	        // parameters must have at least three elements, in the order query JSON, translated
	        // expression, layout. A shorter array throws IndexOutOfRangeException.
	        var queryExpressionJEntitySearch = parameters[0];
	        var jexpressionTranslated = parameters[1];

	        var layoutColuns = parameters[2];
	        // The layout string becomes a dictionary whose keys are matched against property names
	        // and whose values are used as captions below.
	        var dictionaryLayout = layoutColuns.ConvertToDictionary(",", "[", ":", "]");

	        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), queryExpressionJEntitySearch, false, false, false);
	        // Ordering by IdStkRomaneio and then IdStkRomaneioAjuste gives exported rows a stable
	        // order. The query is still unexecuted at this point.
	        IQueryable<StkRomaneioAjuste> iqueryable = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(entitySearch, queryExpressionJEntitySearch).OrderBy("IdStkRomaneio asc, IdStkRomaneioAjuste asc");

            // meta[0] is treated as the StkRomaneioAjuste definition; every use below reads the
            // first entry.
            var meta = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", false, false);

	        // adiciona metadado para as colunas dinâmicas
	        if (dictionaryLayout.Count > 0)
	        {
	            // Runs only when a layout was sent; with an empty layout all properties keep their
	            // stored visibility, captions and order.
	            foreach (PropertyDefinitions prop in meta[0].Properties)
	            {
	                // Properties missing from the layout are hidden, so the layout works as a
	                // whitelist of exported columns.
	                prop.IsBrowsable = dictionaryLayout.ContainsKey(prop.Name);
                    // A layout entry with an empty value keeps the property's existing caption
                    // instead of blanking it.
                    if (prop.IsBrowsable && !dictionaryLayout[prop.Name].IsNullOrEmpty())
                    {
                        prop.Caption = dictionaryLayout[prop.Name];
                    }

	                // Order follows the key's position in the layout. For example, with keys Data,
	                // Loja, Valor, the property Loja gets 1, and every hidden property gets -1.
	                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryLayout.Keys.ToArray(), prop.Name) : -1;                  
	            }
	        }

	        string fileResult = null;
	        // Count() runs a count query before the export, and the product of rows and visible
	        // columns picks the export path. For example, 10,000 rows × 20 columns = 200,000 stays
	        // in memory, while 150,000 × 20 = 3,000,000 takes the paginated branch.
	        if (iqueryable.Count() * meta[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
	        {
	            // In-memory path: the whole workbook is built as bytes and base64-encoded for the
	            // response.
	            fileResult = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
	        {
	            new ExcelExport.EntitiesToExport()
	            {
	                Entities = iqueryable,
	                Metadata = meta.First(),
	                JExpressionTranslated = jexpressionTranslated
	            }
	        }));
	        }
	        else
	        {
	            // Paginated path for large results. Its string result is returned without the
	            // base64 conversion applied in the other branch.
	            fileResult = ExcelExportPagination<StkRomaneioAjuste>.CreateExcelDocumentFileMapPath("StkRomaneioAjuste", new ExcelExportPagination<StkRomaneioAjuste>.EntitiesToExport[]
	            {
	            new ExcelExportPagination<StkRomaneioAjuste>.EntitiesToExport()
	            {
	                Entities = iqueryable,
	                Metadata = meta.First(),
	                JExpressionTranslated = jexpressionTranslated
	            }
	            });
	        }
            
            // The caller receives either base64 workbook bytes or the paginated exporter's string,
            // depending on the size check above.
            return fileResult;
	    }

	    /// <summary>
	    /// Gera um arquivo de relatorio contendo os dados solicitados
	    /// </summary>
	    /// <param name="parameters">string[] { reportName, queryExpressionJEntitySearch, jexpressionTranslated, layoutColuns, serviceBusUrl, hasMedia }</param>
	    /// <returns>Um <see cref="string"/> que representa o arquivo compactado gerado, em base64.</returns>
	    [Route("GetStkRomaneioAjusteToReportXml")]
	    [HttpPost]
	    [BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
	    public string GetStkRomaneioAjusteToReportXml(string[] parameters)
	    {
	        // parameters must carry six elements: report name, query JSON, translated expression,
	        // layout, service bus URL, and media flag.
	        var reportName = parameters[0];
	        var queryExpressionJEntitySearch = parameters[1];
	        var jexpressionTranslated = parameters[2];
	        var layoutColuns = parameters[3];
	        var dictionaryLayout = layoutColuns.ConvertToDictionary(",", "[", ":", "]");
	        var serviceBusUrl = parameters[4];
	        // Convert.ToBoolean accepts "true" or "false" in any letter case; any other text
	        // throws FormatException.
	        var hasMedia = Convert.ToBoolean(parameters[5]);

	        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), queryExpressionJEntitySearch, false, false, false);
	        // Unlike the Excel export, this query is not ordered.
	        IQueryable<StkRomaneioAjuste> iqueryable = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(entitySearch, queryExpressionJEntitySearch);
	        // The second metadata argument is true here, while the Excel export passes false.
	        var meta = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", true, false);

            // adiciona metadado para as colunas dinâmicas
	        if (dictionaryLayout.Count > 0)
	        {
	            // Same layout rewrite as the Excel export: hide unlisted properties, take
	            // non-empty captions, and order by key position.
	            foreach (PropertyDefinitions prop in meta[0].Properties)
	            {
	                prop.IsBrowsable = dictionaryLayout.ContainsKey(prop.Name);
	                if (prop.IsBrowsable && !dictionaryLayout[prop.Name].IsNullOrEmpty())
	                {
	                    prop.Caption = dictionaryLayout[prop.Name];
	                }

	                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryLayout.Keys.ToArray(), prop.Name) : -1;
	            }
	        }

	        var zip = new BeltaroZip();
	        // The .trdx entry is named after the report and holds XML that names the Reports data
	        // source type and its GetStkRomaneioAjuste member, together with the query JSON,
	        // translated expression and service bus URL.
	        zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
	        {
	            ReportName = reportName,
	            Metadata = meta.First(),
	            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
	            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ConsultaInventarioDataSource",
	            DataSourceObject = "GetStkRomaneioAjuste",
	            JExpressionTranslated = jexpressionTranslated,
	            JQueryExpression = queryExpressionJEntitySearch,
	            ServiceBusUrl = serviceBusUrl,
	            HasMedia = hasMedia,
	        }));

			
	        // The report and business assemblies ship alongside the definition, so the data source
	        // type the XML names is included in the archive.
	        zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

	        // The zip is returned as base64, the same encoding GetTemplateReport uses.
	        return Convert.ToBase64String(zip.GetZipBytes());
	    }
	    
		/// <summary>
		/// Chama o método 'GetSampleStkRomaneioAjuste' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetSampleStkRomaneioAjuste")]
        [HttpGet]
        public IQueryable<StkRomaneioAjuste> GetSampleStkRomaneioAjuste(string details)
        {
        	// Takes the first 100 rows with a null search and empty JSON. ToList executes
        	// immediately, so anything applied afterwards works on the in-memory list.
        	var list = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "").Take(100).ToList();
        	// AsQueryable wraps the already loaded list, so the response never holds more than 100
        	// entities.
        	return list.AsQueryable();
        }
        
		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteItem' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteItem")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
        {
        	// Returns the full StkRomaneioAjusteItem query, unexecuted, mirroring
        	// GetStkRomaneioAjuste.
        	return this.repository.Context.GetStkRomaneioAjusteItem();
        }

		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteItemNoAssociations' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemNoAssociations()
        {
        	// Variant without associations, as its Context method name states; the item exports
        	// use the matching search variant.
        	return this.repository.Context.GetStkRomaneioAjusteItemNoAssociations();
        }
        
        
		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteItemByEntitySearch' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch(string jEntitySearch)
        {
            // Parses with the item type, and passes the raw JSON along with the parsed
            // EntitySearch, as the header actions do.
            return this.repository.Context.GetStkRomaneioAjusteItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), jEntitySearch, false, false, false), jEntitySearch);
        }
    
		/// <summary>
		/// Chama o método 'GetStkRomaneioAjusteItemByEntitySearchNoAssociations' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetStkRomaneioAjusteItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Forwards to the NoAssociations item search, the same call the item Excel and report
            // exports make.
            return this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), jEntitySearch, false, false, false), jEntitySearch);
        }

		
/// <summary>
	    /// Gera um arquivo excel contendo os dados solicitados
	    /// </summary>
	    /// <param name="parameters">string[] { queryExpressionJEntitySearch, jexpressionTranslated, layoutColuns }</param>
	    /// <returns>Um <see cref="string"/> que representa o arquivo gerado.</returns>
	    [Route("GetStkRomaneioAjusteItemToExcel")]
	    [HttpPost]
	    [BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
	    public string GetStkRomaneioAjusteItemToExcel(string[] parameters)
	    {
	        // Same three-element parameter layout as the header Excel export.
	        var queryExpressionJEntitySearch = parameters[0];
	        var jexpressionTranslated = parameters[1];

	        var layoutColuns = parameters[2];
	        // Layout keys are property names and values are captions, as in the header export.
	        var dictionaryLayout = layoutColuns.ConvertToDictionary(",", "[", ":", "]");

	        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), queryExpressionJEntitySearch, false, false, false);
	        // Items are ordered by IdStkRomaneioAjusteItem alone, which keeps exported rows in a
	        // stable order.
	        IQueryable<StkRomaneioAjusteItem> iqueryable = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(entitySearch, queryExpressionJEntitySearch).OrderBy("IdStkRomaneioAjusteItem asc");

            // Loads item metadata; meta[0] is used as the StkRomaneioAjusteItem definition.
            var meta = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", false, false);

	        // adiciona metadado para as colunas dinâmicas
	        if (dictionaryLayout.Count > 0)
	        {
	            // Runs only when a layout was sent, as in the header export.
	            foreach (PropertyDefinitions prop in meta[0].Properties)
	            {
	                // Items missing from the layout are hidden.
	                prop.IsBrowsable = dictionaryLayout.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictionaryLayout[prop.Name].IsNullOrEmpty())
                    {
                        prop.Caption = dictionaryLayout[prop.Name];
                    }

	                // Order follows the key's position in the layout; hidden items get -1.
	                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryLayout.Keys.ToArray(), prop.Name) : -1;                  
	            }
	        }

	        string fileResult = null;
	        // Same row-times-columns threshold against maxObjectExcelReturned as the header
	        // export.
	        if (iqueryable.Count() * meta[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
	        {
	            // In-memory branch, returned as base64.
	            fileResult = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
	        {
	            new ExcelExport.EntitiesToExport()
	            {
	                Entities = iqueryable,
	                Metadata = meta.First(),
	                JExpressionTranslated = jexpressionTranslated
	            }
	        }));
	        }
	        else
	        {
	            // Paginated branch, named StkRomaneioAjusteItem; its string result is returned as
	            // is.
	            fileResult = ExcelExportPagination<StkRomaneioAjusteItem>.CreateExcelDocumentFileMapPath("StkRomaneioAjusteItem", new ExcelExportPagination<StkRomaneioAjusteItem>.EntitiesToExport[]
	            {
	            new ExcelExportPagination<StkRomaneioAjusteItem>.EntitiesToExport()
	            {
	                Entities = iqueryable,
	                Metadata = meta.First(),
	                JExpressionTranslated = jexpressionTranslated
	            }
	            });
	        }
            
            // Either branch's string becomes the response body.
            return fileResult;
	    }

	    /// <summary>
	    /// Gera um arquivo de relatorio contendo os dados solicitados
	    /// </summary>
	    /// <param name="parameters">string[] { reportName, queryExpressionJEntitySearch, jexpressionTranslated, layoutColuns, serviceBusUrl, hasMedia }</param>
	    /// <returns>Um <see cref="string"/> que representa o arquivo compactado gerado, em base64.</returns>
	    [Route("GetStkRomaneioAjusteItemToReportXml")]
	    [HttpPost]
	    [BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
	    public string GetStkRomaneioAjusteItemToReportXml(string[] parameters)
	    {
	        // Same six-element parameter layout as the header report export.
	        var reportName = parameters[0];
	        var queryExpressionJEntitySearch = parameters[1];
	        var jexpressionTranslated = parameters[2];
	        var layoutColuns = parameters[3];
	        var dictionaryLayout = layoutColuns.ConvertToDictionary(",", "[", ":", "]");
	        var serviceBusUrl = parameters[4];
	        // Non-boolean text here throws FormatException.
	        var hasMedia = Convert.ToBoolean(parameters[5]);

	        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), queryExpressionJEntitySearch, false, false, false);
	        IQueryable<StkRomaneioAjusteItem> iqueryable = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(entitySearch, queryExpressionJEntitySearch);
	        // Item metadata, loaded with the second argument true as in the header report.
	        var meta = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", true, false);

            // adiciona metadado para as colunas dinâmicas
	        if (dictionaryLayout.Count > 0)
	        {
	            // Same layout rewrite as the other exports.
	            foreach (PropertyDefinitions prop in meta[0].Properties)
	            {
	                prop.IsBrowsable = dictionaryLayout.ContainsKey(prop.Name);
	                if (prop.IsBrowsable && !dictionaryLayout[prop.Name].IsNullOrEmpty())
	                {
	                    prop.Caption = dictionaryLayout[prop.Name];
	                }

	                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryLayout.Keys.ToArray(), prop.Name) : -1;
	            }
	        }

	        var zip = new BeltaroZip();
	        // The definition names GetStkRomaneioAjusteItem as its data source member; the rest
	        // matches the header report.
	        zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
	        {
	            ReportName = reportName,
	            Metadata = meta.First(),
	            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
	            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ConsultaInventarioDataSource",
	            DataSourceObject = "GetStkRomaneioAjusteItem",
	            JExpressionTranslated = jexpressionTranslated,
	            JQueryExpression = queryExpressionJEntitySearch,
	            ServiceBusUrl = serviceBusUrl,
	            HasMedia = hasMedia,
	        }));

			
	        // Ships the report and business assemblies with the definition.
	        zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

	        // Returned as base64 zip bytes.
	        return Convert.ToBase64String(zip.GetZipBytes());
	    }
	    
		/// <summary>
		/// Chama o método 'GetSampleStkRomaneioAjusteItem' contido no domain service.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("GetSampleStkRomaneioAjusteItem")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItem> GetSampleStkRomaneioAjusteItem(string details)
        {
        	// Loads the first 100 items and materializes them before returning.
        	var list = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
        	return list.AsQueryable();
        }

		/// <summary>
		/// Salva as alterações enviadas pelo cliente.
		/// </summary>
		[BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorize()]
    	[Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the client bundle through the repository, passing null as the second
            // argument.
            var result = this.repository.SaveChanges(saveBundle, null);
            // Disposal comes after the save result has been captured. The repository keeps this
            // disposed Context, so nothing later in this controller instance should use it.
            this.repository.Context.Dispose();
            // Returns the save result obtained before disposal.
            return result;
        }
	}
}
