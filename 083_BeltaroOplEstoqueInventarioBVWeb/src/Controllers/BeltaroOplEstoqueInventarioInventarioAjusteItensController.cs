/*
 * Exposes an HTTP API over the inventory-adjustment domain service, covering collection headers
 * and items, adjustment lines and their totals, and two further item entities. Most read endpoints
 * hand back IQueryable results from a single repository context that is built lazily the first
 * time it is needed. For each entity, the Excel and report endpoints share one sequence: turn the
 * client's filter into an expression, query without associations, mark columns as visible in the
 * metadata, then return a Base64 payload. BuscaTotaisAjuste and IncluirJustificativa skip the
 * repository and work through their own domain service or operational context. SaveChanges passes
 * a Breeze save bundle to the repository and then disposes its context.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
    using Microsoft.CSharp;
    
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Newtonsoft.Json.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.Business.Tools;
    using Beltaro.Opl.Estoque.Inventario.BV.Domains;
    using Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens;
    
    using Beltaro.Operacional.BM;
    using System.Data.Entity;
    
    /// <summary>
    /// Each Route attribute below is appended to this prefix. BreezeController lets IQueryable
    /// results be shaped by the client's query options. Data endpoints also carry the
    /// controller-specific authorize attribute, while the class-level basic authentication filter
    /// applies to every action.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioInventarioAjusteItens")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
    public class BeltaroOplEstoqueInventarioInventarioAjusteItensController : ApiController {
        /// <summary>
        /// Backing field for the repository property. It stays null until something first reads
        /// that property.
        /// </summary>
        private DataServiceRepository<InventarioAjusteItensDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first access and reuses it on every later access. Web API
        /// creates a controller per request, so in practice one repository serves one request.
        /// </summary>
        private DataServiceRepository<InventarioAjusteItensDomainService> repository { 
            get {
                if (this._repository == null){
                    // Registers the six entity types this controller serves so the repository
                    // context can handle them. Any new entity exposed below has to be added to
                    // this list as well.
                    this._repository = new DataServiceRepository<InventarioAjusteItensDomainService>(
                            typeof(StkColeta),
                            typeof(StkColetaItem),
                            typeof(StkRomaneioAjusteItemAux),
                            typeof(StkRomaneioItem),
                            typeof(StkRomaneioItemNovo),
                            typeof(TotaisAjuste)
                        );
                        // The repository context is switched into secure mode before it is first
                        // used. BuscaTotaisAjuste applies the same setting to its own domain
                        // service instance.
                        this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }
        
        /// <summary>
        /// Only the class-level filters apply here; there is no controller authorize attribute. The
        /// endpoint lets clients check which assemblies are deployed.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // The anonymous object is serialised with these exact property names, so clients read
            // the keys as they are spelled here.
            return new {
                webAssemblyName = typeof(BeltaroOplEstoqueInventarioInventarioAjusteItensController).Assembly.FullName,
                domainAsssemblyName = typeof(InventarioAjusteItensDomainService).Assembly.FullName,
                modelAsssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }
    
        /// <summary>
        /// Hands back whatever the repository context produces for client domains. The erp flag
        /// defaults to false when the query string leaves it out.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            var ret = this.repository.Context.GetClientDomains(erp);
            return ret;
        }
        
        /// <summary>
        /// Forwards to the context in the same way as GetClientDomains, this time for the client
        /// service.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            var ret = this.repository.Context.GetClientService(erp);
            return ret;
        }
        
        /// <summary>
        /// Returns the client factory generated for the named entity. The entityName value goes
        /// straight to the context without any check.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            var ret = this.repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }
        
        /// <summary>
        /// Works like GetClientFactory but returns the custom events for the entity's client
        /// factory.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var ret = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }
        
        /// <summary>
        /// Looks up metadata by full type name, built from the domain service's namespace plus a
        /// dot plus entityName. With the default empty entityName the name ends in a bare dot.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The two literal flags go to GetMetaDataObject in this exact order. The Excel and
            // report endpoints call it differently, with defaults or with forceAll.
            var ret = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + "." + entityName, false, true);
            // With allComposition set, every reference record the context returned comes back.
            // Otherwise only those whose ClassName equals entityName exactly are kept. For
            // example, entityName "StkColeta" drops the records of composed child classes.
            return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
        }
    
        /// <summary>
        /// Returns fixed identifiers with no database access. The second entry matches the
        /// RoutePrefix above.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // The third entry is the route prefix followed by a literal "/ActionName" segment, not
            // the name of a real action.
            return new string[] {"Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioInventarioAjusteItens", "BeltaroOplEstoqueInventarioInventarioAjusteItens/ActionName"};
        }
        
        /// <summary>
        /// This endpoint has no local entity list. Every call fails with an exception whose
        /// Portuguese message says the service has no 'LocalServices'.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities() {
            // The exception is thrown unconditionally, so no return value is ever produced.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        /// <summary>
        /// Bundles the report template found at reportPath with the two module assemblies, so the
        /// client has everything it needs to open the template.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            var zipHelper = new Beltaro.Tools.BeltaroZip();

            // ReportExport resolves reportPath to a full file path. The value from the query
            // string is passed on unchanged.
            zipHelper.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Paths are resolved through the current HttpContext, so this endpoint works only
            // inside an ASP.NET request.
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            // The zip bytes are Base64-encoded so a binary archive can be carried in a plain
            // string response.
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }
        
        /// <summary>
        /// Same bundle as GetTemplateReport but without a template file: only the reports assembly
        /// and the module assembly.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            var zipHelper = new Beltaro.Tools.BeltaroZip();

            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Delegates to DomainHelper. The domainNames string is passed on exactly as received.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value-to-text pairs DomainHelper holds for one domain.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }
    
        /// <summary>
        /// The lookup endpoints come in pairs: GetAll returns the full lookup query, and
        /// ByEntitySearch narrows it with a parsed client search.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            return this.repository.Context.GetAllLookUpPrdSkuProduto();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch) {
            // This overload of ParseFromJEntitySearch takes the JSON search text and a true flag
            // but no entity type. propertyName is handed to the context next to the parsed search.
            return this.repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
    
        /// <summary>
        /// Works like the SKU-product lookup pair above, for product items.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetAllLookUpPrdSkuProdutoItem")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem() {
            return this.repository.Context.GetAllLookUpPrdSkuProdutoItem();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetLookUpPrdSkuProdutoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string jEntitySearch) {
            return this.repository.Context.GetLookUpPrdSkuProdutoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
    
        /// <summary>
        /// Deposit item lookup, in the same two-endpoint pattern as the other lookups.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetAllLookUpStkDepositoItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem() {
            return this.repository.Context.GetAllLookUpStkDepositoItem();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetLookUpStkDepositoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string jEntitySearch) {
            return this.repository.Context.GetLookUpStkDepositoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
    
        /// <summary>
        /// Adjustment lookup, in the same two-endpoint pattern. Its search variant parses
        /// jEntitySearch with the same true flag.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetAllLookUpStkRomaneioAjuste")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste() {
            return this.repository.Context.GetAllLookUpStkRomaneioAjuste();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetLookUpStkRomaneioAjusteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string jEntitySearch) {
            return this.repository.Context.GetLookUpStkRomaneioAjusteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Returns property metadata for entityName, resolved relative to parentDataPath. No
        /// controller authorize attribute is applied to this endpoint.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Adds up the counted-minus-balance difference over every adjustment line of one romaneio
        /// and splits it into an inbound total and an outbound total. The returned TotaisAjuste is
        /// built in memory and is not stored.
        /// </summary>
        [Route("BuscaTotaisAjuste")]
        [HttpGet]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public TotaisAjuste BuscaTotaisAjuste(long idStkRomaneio) {
            // A new, unsaved TotaisAjuste whose two totals are filled in below.
            var totais = new TotaisAjuste();
            // Creates its own domain service rather than using the shared repository. IsSecure is
            // set to match the repository configuration.
            var domainService = new InventarioAjusteItensDomainService();
            domainService.IsSecure = true;

            // Only positive differences are summed into the inbound total. Example: a line with
            // QtdeContagem 10 and QtdeSaldo 7 adds 3, and a line with 4 and 6 adds 0 here.
            totais.TotalAjusteEntrada = domainService.GetStkRomaneioAjusteItemAux()
                .Where(f => f.IdStkRomaneio == idStkRomaneio)
                .Sum(f => f != null && f.QtdeContagem - f.QtdeSaldo > 0 ? f.QtdeContagem - f.QtdeSaldo : 0);

            // Only negative differences are summed into the outbound total, so it comes out
            // negative or zero. With the lines above, the 4 and 6 line adds -2 and the 10 and 7
            // line adds 0.
            totais.TotalAjusteSaida = domainService.GetStkRomaneioAjusteItemAux()
                .Where(f => f.IdStkRomaneio == idStkRomaneio)
                .Sum(f => f != null && f.QtdeContagem - f.QtdeSaldo < 0 ? f.QtdeContagem - f.QtdeSaldo : 0);

            // The sign is flipped so both totals read as positive amounts. Continuing the example,
            // TotalAjusteEntrada is 3 and TotalAjusteSaida is -2 * -1 = 2.
            totais.TotalAjusteSaida = totais.TotalAjusteSaida * -1;
            return totais;
        }
        
        /// <summary>
        /// Writes each posted justification text onto its matching adjustment item row, then saves
        /// all of them in a single SaveChanges call on the operational context.
        /// </summary>
        [Route("IncluirJustificativa")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public void IncluirJustificativa(List<StkRomaneioItemNovo> StkRomaneioItemNovo) {
            try {
                // Only the three fields needed for matching and writing are kept from each posted
                // item. The other properties of StkRomaneioItemNovo are ignored.
                var retorno = StkRomaneioItemNovo.Select(f => new { f.IdStkRomaneio, f.IdStkRomaneioAjusteItem, f.JustificativaAjuste }).ToList();
                // The first element's IdStkRomaneio selects the adjustment for the entire batch,
                // so the posted list has to be non-empty and every item has to belong to that same
                // adjustment.
                var idStkRomaneio = retorno.FirstOrDefault().IdStkRomaneio;

                // A new operational context is created for each call. The edits made below are
                // tracked by this context and saved by it.
                var op = new BeltaroOperacional();

                // Filters on ID_STK_ROMANEIO_AJUSTE using idStkRomaneio. The variable is typed
                // IEnumerable, so each Where applied to it in the loop enumerates this query again
                // and filters in memory.
                IEnumerable<STK_ROMANEIO_AJUSTE_ITEM> entidades = op.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio);

                foreach (var item in retorno)
                {
                    // Matches the row by its adjustment item id. Entity Framework returns the
                    // instance it is already tracking for a given row, so edits from earlier
                    // passes are kept.
                    var registro = entidades.Where(f => f.ID_STK_ROMANEIO_AJUSTE_ITEM == item.IdStkRomaneioAjusteItem).FirstOrDefault();
                    // Each posted item has to match an existing row of the selected adjustment
                    // before its justification can be assigned.
                    registro.JUSTIFICATIVA_AJUSTE = item.JustificativaAjuste;
                }

                // DetectChanges makes the context register the edited JUSTIFICATIVA_AJUSTE values,
                // and SaveChanges then writes every edited row in one call.
                op.ChangeTracker.DetectChanges(); op.SaveChanges();
            } catch (Exception ex) {
                // Any failure is rethrown as a new plain Exception that carries only the original
                // message. The original exception type and inner details do not reach the caller.
                throw new Exception(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Entity endpoints come in four variants: the full query, the query without associations,
        /// a search, and a search without associations. The search variants parse the JSON search
        /// against the entity type.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem() {
            return this.repository.Context.GetStkRomaneioItem();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations() {
            return this.repository.Context.GetStkRomaneioItemNoAssociations();
        }
        
        /// <summary>
        /// The JSON search is passed twice: once parsed into an expression string for
        /// StkRomaneioItem and once raw, and the context receives both.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Exports filtered StkRomaneioItem rows as an Excel payload. parameters needs at least
        /// three entries: filter, translated expression, and column list.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters) {
            // The raw filter is used twice, once as input to the parser and once as the second
            // argument of the search.
            string filterSql = parameters[0];
            // Passed unchanged to the exporter together with the entities and metadata.
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            // Splits the column list into a dictionary keyed by property name whose values are
            // optional captions, using the separators given here.
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            // Parsing is typed to StkRomaneioItem, so the filter's property names are checked
            // against that entity.
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), filterSql);
            // Export rows come from the query without associations, sorted by CodSku ascending
            // using a string-based OrderBy.
            var entities = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(expression, filterSql).OrderBy("CodSku asc");
            
            // Loads the metadata with default flags. Its first element describes StkRomaneioItem,
            // and its Properties drive which columns are exported.
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioItem");
            // An empty column list leaves the metadata's own visibility, captions and order
            // untouched, so the exporter falls back to those defaults.
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    // A property is visible only if its name appears as a key in the requested
                    // columns.
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    // A non-empty caption replaces the property's caption, while an empty one
                    // keeps the metadata caption.
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    // Order is the property's position among the dictionary keys. For example,
                    // with keys CodSku and Qtde, CodSku gets 0, Qtde gets 1, and every unlisted
                    // property gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            // Counts cells as rows times visible columns. For example, 100,000 rows with 20
            // columns is 2,000,000, which is under the limit, so the file is built in memory;
            // 120,000 rows gives 2,400,000 and goes down the paginated path.
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            // Above the cell limit, the paginated exporter takes over. It receives the entity name
            // as a literal and the same entities, metadata and expression.
            return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Cell limit shared by all five Excel export endpoints. It is compared against row count
        /// times the number of visible columns.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Builds a report definition for StkRomaneioItem and zips it with the assemblies that
        /// report needs. parameters needs at least six entries, in the order read below.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // The sixth parameter has to be text that Convert.ToBoolean accepts, such as "true" or
            // "false"; any other value throws.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), filterSql);
            var entities = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(expression, filterSql);
            // Unlike the Excel path, the metadata is requested with forceAll set to true before
            // the column visibility rules are applied.
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioItem", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            // The generated report XML goes into the zip under reportName plus ".trdx". It points
            // at the reports data source class by name, and DataSourceObject names the
            // GetStkRomaneioItem member.
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetStkRomaneioItem",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            // Both assemblies sit next to the report definition, the same pair that
            // GetReportDataSource ships.
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Returns the first 100 rows of an unfiltered search as a sample. The details argument is
        /// not used by this entity.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details) {
            // Calling ToList runs the query now, so the sample holds at most 100 rows no matter
            // what query options the client sends later.
            var entities = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Same four query variants as StkRomaneioItem, for adjustment lines. BuscaTotaisAjuste
        /// reads these rows too.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioAjusteItemAux")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAux() {
            return this.repository.Context.GetStkRomaneioAjusteItemAux();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioAjusteItemAuxNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxNoAssociations() {
            return this.repository.Context.GetStkRomaneioAjusteItemAuxNoAssociations();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioAjusteItemAuxByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioAjusteItemAuxByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemAux), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemAux), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for adjustment lines, with the same parameter layout, column rules and cell
        /// limit as the StkRomaneioItem export.
        /// </summary>
        [Route("GetStkRomaneioAjusteItemAuxToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioAjusteItemAuxToExcel(string[] parameters) {
            string filterSql = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemAux), filterSql);
            // Adjustment line rows are also sorted by CodSku ascending before export.
            var entities = this.repository.Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(expression, filterSql).OrderBy("CodSku asc");
            
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioAjusteItemAux");
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            // The same rule applies: rows times visible columns below 2,300,000 produces an inline
            // file, otherwise the paginated exporter is used.
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            return ExcelExportPagination<StkRomaneioAjusteItemAux>.CreateExcelDocumentFileMapPath("StkRomaneioAjusteItemAux", new ExcelExportPagination<StkRomaneioAjusteItemAux>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Report bundle for adjustment lines. DataSourceObject is GetStkRomaneioAjusteItemAux, and
        /// the six-entry parameter layout is the same as the other report endpoints.
        /// </summary>
        [Route("GetStkRomaneioAjusteItemAuxToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioAjusteItemAuxToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemAux), filterSql);
            var entities = this.repository.Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(expression, filterSql);
            // forceAll is true here as well, matching the other report endpoints.
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioAjusteItemAux", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetStkRomaneioAjusteItemAux",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Sample of up to 100 adjustment lines. details is ignored.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleStkRomaneioAjusteItemAux")]
        [HttpGet]
        public IQueryable<StkRomaneioAjusteItemAux> GetSampleStkRomaneioAjusteItemAux(string details) {
            var entities = this.repository.Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// The totals endpoints call AsQueryable on each result, so clients can query them like the
        /// other entity endpoints.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetTotaisAjuste")]
        [HttpGet]
        public IQueryable<TotaisAjuste> GetTotaisAjuste() {
            // Returns whatever the context yields for the totals as a queryable. These records are
            // separate from the totals BuscaTotaisAjuste builds in memory.
            return this.repository.Context.GetTotaisAjuste().AsQueryable();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetTotaisAjusteNoAssociations")]
        [HttpGet]
        public IQueryable<TotaisAjuste> GetTotaisAjusteNoAssociations() {
            return this.repository.Context.GetTotaisAjusteNoAssociations().AsQueryable();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetTotaisAjusteByEntitySearch")]
        [HttpGet]
        public IQueryable<TotaisAjuste> GetTotaisAjusteByEntitySearch(string jEntitySearch) {
            // Search on totals, parsed against the TotaisAjuste type and wrapped with AsQueryable
            // in the same way.
            return this.repository.Context.GetTotaisAjusteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TotaisAjuste), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetTotaisAjusteByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TotaisAjuste> GetTotaisAjusteByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetTotaisAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TotaisAjuste), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Excel export for totals, following the shared export sequence.
        /// </summary>
        [Route("GetTotaisAjusteToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetTotaisAjusteToExcel(string[] parameters) {
            string filterSql = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(TotaisAjuste), filterSql);
            // The result needs AsQueryable before the string-based OrderBy can apply. Rows are
            // sorted by TotalAjusteEntrada ascending instead of CodSku.
            var entities = this.repository.Context.GetTotaisAjusteByEntitySearchNoAssociations(expression, filterSql).AsQueryable().OrderBy("TotalAjusteEntrada asc");
            
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".TotaisAjuste");
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            // The same cell-limit check as the other exports decides between the inline file and
            // the paginated export.
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            return ExcelExportPagination<TotaisAjuste>.CreateExcelDocumentFileMapPath("TotaisAjuste", new ExcelExportPagination<TotaisAjuste>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Report bundle for totals. Its DataSourceObject is GetTotaisAjuste.
        /// </summary>
        [Route("GetTotaisAjusteToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetTotaisAjusteToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(TotaisAjuste), filterSql);
            var entities = this.repository.Context.GetTotaisAjusteByEntitySearchNoAssociations(expression, filterSql);
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".TotaisAjuste", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetTotaisAjuste",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Sample of up to 100 total rows taken from the search without associations. details is
        /// ignored.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleTotaisAjuste")]
        [HttpGet]
        public IQueryable<TotaisAjuste> GetSampleTotaisAjuste(string details) {
            var entities = this.repository.Context.GetTotaisAjusteByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Collection header endpoints, using the same four query variants as the other entities.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColeta")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColeta() {
            return this.repository.Context.GetStkColeta();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaNoAssociations")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaNoAssociations() {
            return this.repository.Context.GetStkColetaNoAssociations();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaByEntitySearch")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetStkColetaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetStkColetaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for collection headers, using the shared parameter layout and column rules.
        /// </summary>
        [Route("GetStkColetaToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkColetaToExcel(string[] parameters) {
            string filterSql = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), filterSql);
            // Collection headers are sorted by IdColeta ascending, since they are not ordered by
            // SKU.
            var entities = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(expression, filterSql).OrderBy("IdColeta asc");
            
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkColeta");
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            return ExcelExportPagination<StkColeta>.CreateExcelDocumentFileMapPath("StkColeta", new ExcelExportPagination<StkColeta>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Report bundle for collection headers. DataSourceObject names GetStkColeta.
        /// </summary>
        [Route("GetStkColetaToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkColetaToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), filterSql);
            var entities = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(expression, filterSql);
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkColeta", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetStkColeta",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// This is the only sample endpoint that uses details. It lets the caller ask for related
        /// data on each sampled header.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleStkColeta")]
        [HttpGet]
        public IQueryable<StkColeta> GetSampleStkColeta(string details) {
            // The sample is loaded into memory first, so FillDetails below can change each entity
            // before it is returned.
            var entities = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // An empty or missing details value leaves the sampled headers as loaded, without
            // extra detail data.
            if (!details.IsNullOrEmpty()) {
                foreach(var e in entities) {
                    // details is split on '-' and empty parts are dropped, so "A--B" yields the
                    // view names A and B. Each header then fills those views through the shared
                    // repository context.
                    e.FillDetails(repository.Context, viewNames: details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return entities.AsQueryable();
        }

        /// <summary>
        /// Collection item endpoints, using the same four query variants.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaItem")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItem() {
            return this.repository.Context.GetStkColetaItem();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemNoAssociations() {
            return this.repository.Context.GetStkColetaItemNoAssociations();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetStkColetaItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkColetaItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for collection items, sorted by CodSku like the other item exports.
        /// </summary>
        [Route("GetStkColetaItemToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkColetaItemToExcel(string[] parameters) {
            string filterSql = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), filterSql);
            // The filter is parsed against StkColetaItem, so the columns it uses have to exist on
            // that entity.
            var entities = this.repository.Context.GetStkColetaItemByEntitySearchNoAssociations(expression, filterSql).OrderBy("CodSku asc");
            
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkColetaItem");
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            return ExcelExportPagination<StkColetaItem>.CreateExcelDocumentFileMapPath("StkColetaItem", new ExcelExportPagination<StkColetaItem>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Report bundle for collection items. DataSourceObject names GetStkColetaItem.
        /// </summary>
        [Route("GetStkColetaItemToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkColetaItemToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), filterSql);
            var entities = this.repository.Context.GetStkColetaItemByEntitySearchNoAssociations(expression, filterSql);
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkColetaItem", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetStkColetaItem",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Sample of up to 100 collection items. details is ignored.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleStkColetaItem")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetSampleStkColetaItem(string details) {
            var entities = this.repository.Context.GetStkColetaItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Endpoints for StkRomaneioItemNovo, the same type IncluirJustificativa accepts, using the
        /// usual four query variants.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemNovo")]
        [HttpGet]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovo() {
            return this.repository.Context.GetStkRomaneioItemNovo();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemNovoNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoNoAssociations() {
            return this.repository.Context.GetStkRomaneioItemNovoNoAssociations();
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemNovoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearch(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioItemNovoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemNovo), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]        [Route("GetStkRomaneioItemNovoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearchNoAssociations(string jEntitySearch) {
            return this.repository.Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemNovo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for StkRomaneioItemNovo rows, following the shared export sequence and cell
        /// limit.
        /// </summary>
        [Route("GetStkRomaneioItemNovoToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioItemNovoToExcel(string[] parameters) {
            string filterSql = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemNovo), filterSql);
            // StkRomaneioItemNovo rows are also sorted by CodSku ascending.
            var entities = this.repository.Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations(expression, filterSql).OrderBy("CodSku asc");
            
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioItemNovo");
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            if( entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
         
            return ExcelExportPagination<StkRomaneioItemNovo>.CreateExcelDocumentFileMapPath("StkRomaneioItemNovo", new ExcelExportPagination<StkRomaneioItemNovo>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

        }

        /// <summary>
        /// Report bundle for StkRomaneioItemNovo. DataSourceObject names GetStkRomaneioItemNovo.
        /// </summary>
        [Route("GetStkRomaneioItemNovoToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        public string GetStkRomaneioItemNovoToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string filterSql = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entityColumns = columns.ConvertToDictionary(",", "[", ":", "]");
            
            string expression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemNovo), filterSql);
            var entities = this.repository.Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations(expression, filterSql);
            var metadata = this.repository.Context.GetMetaDataObject(typeof(InventarioAjusteItensDomainService).Namespace + ".StkRomaneioItemNovo", forceAll: true);
            if (entityColumns.Count > 0) {
                foreach (PropertyDefinitions p in metadata[0].Properties) {
                    p.IsBrowsable = entityColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entityColumns[p.Name].IsNullOrEmpty()) 
                        p.Caption = entityColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entityColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipHelper = new Beltaro.Tools.BeltaroZip();
            zipHelper.AddStringContent(reportName + ".trdx", 
                                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, 
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                                    DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioAjusteItensDataSource", 
                                    DataSourceObject = "GetStkRomaneioItemNovo",  
                                    JExpressionTranslated = jExpressionTranslated, 
                                    JQueryExpression = filterSql,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia})
                                );
            
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        /// <summary>
        /// Sample of up to 100 StkRomaneioItemNovo rows. details is ignored.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("GetSampleStkRomaneioItemNovo")]
        [HttpGet]
        public IQueryable<StkRomaneioItemNovo> GetSampleStkRomaneioItemNovo(string details) {
            var entities = this.repository.Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Breeze save endpoint. The client posts a save bundle of changed entities, and the
        /// repository applies them.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle) { 
              // The repository interprets the bundle and persists it. Its SaveResult, with the
              // saved entities and any key mappings, goes back to the Breeze client.
              var ret = this.repository.SaveChanges(saveBundle); 
              // The context is disposed once the save finishes and before the result is returned,
              // so nothing later in this request should use repository.Context.
              this.repository.Context.Dispose();
              return ret; 
        } 
    }
}
