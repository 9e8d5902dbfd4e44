/*
 * Exposes sales-price queries, lookup lists, metadata, Excel and report exports and Breeze saves
 * over HTTP for two price entities, PrdSkuPrecoData and PrdSkuPrecoHistorico. The price actions at
 * the top pass their arguments straight to ConsultaPrecoDataDomainService. Almost every other
 * action goes through one lazily built DataServiceRepository and its Context, which the controller
 * instance holds for all its calls. The export actions parse a column list, rewrite the
 * visibility, captions and order of the entity metadata from it, then build an Excel file or a
 * zipped report definition. SaveChanges disposes that shared context after saving, so it should be
 * the last use of the repository in a request.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Reflection;
    using System.Web.Http;
    using System.Web;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.ArtigoPreco.BV;
    using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;
    using Beltaro.Tools;
    using Newtonsoft.Json.Linq;
    
    /// <summary>
    /// All actions sit under the BeltaroOperacionalArtigoPrecoConsultaPrecoData route prefix, are
    /// handled as a Breeze controller and pass the basic-authentication filter; the per-action
    /// authorize attribute is added only on data, lookup, export and save actions, not on the
    /// metadata and client-generation endpoints.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalArtigoPrecoConsultaPrecoData"), BreezeController(), ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalArtigoPrecoConsultaPrecoDataController : ApiController {
        
        /// <summary>
        /// Upper bound on cells (rows times visible columns) for the single-shot Excel export; for
        /// example 10,000 rows × 12 columns = 120,000 stays in memory, while 200,000 × 12 =
        /// 2,400,000 switches to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        
        /// <summary>
        /// Both the SKU filter and the mercadological filters are optional; filtrosMercadologico is
        /// passed through untouched as an untyped object.
        /// </summary>
        [Route("ConsultaPrecoData"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public List<PrdSkuPrecoData> ConsultaPrecoData(int idLoja, int idTabPreco, System.DateTime dataPreco, int? idSku, object filtrosMercadologico) {
            // The domain service takes a list of SKU ids, so a single optional id is wrapped here;
            // when no id is given an empty list is passed instead of null.
            List<int> idsSkus = new List<int>();
            if (idSku.IsNullOrEmpty() == false) {
                idsSkus.Add(idSku.Value);
            }
            return ConsultaPrecoDataDomainService.ConsultaPrecoData(idLoja, idTabPreco, dataPreco, idsSkus, filtrosMercadologico);
        }
        
        /// <summary>
        /// Returns one decimal price for one SKU in one store and price table at the given date.
        /// </summary>
        [Route("ConsultaPrecoDataSku"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public decimal ConsultaPrecoDataSku(int idLoja, int idTabPreco, System.DateTime dataPreco, int idSku) {
            return ConsultaPrecoDataDomainService.ConsultaPrecoDataSku(idLoja, idTabPreco, dataPreco, idSku);
        }
        
        /// <summary>
        /// Same lookup as ConsultaPrecoDataSku but for a list of SKUs, returning one
        /// PrdSkuPrecoData entry per result instead of a bare decimal.
        /// </summary>
        [HttpGet(), Route("ConsultaPrecoDataSkus"), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public List<PrdSkuPrecoData> ConsultaPrecoDataSkus(int idLoja, int idTabPreco, System.DateTime dataPreco, List<int> idsSkus) {
            return ConsultaPrecoDataDomainService.ConsultaPrecoDataSkus(idLoja, idTabPreco, dataPreco, idsSkus);
        }
        
        /// <summary>
        /// Second route for the same lookup: it calls ConsultaPrecoDataSku directly, so both routes
        /// always return the same value.
        /// </summary>
        [Route("BuscaPreco"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public decimal BuscaPreco(int idLoja, int idTabPreco, System.DateTime dataPreco, int idSku) {
            return ConsultaPrecoDataSku(idLoja, idTabPreco, dataPreco, idSku);
        }
        
        /// <summary>
        /// Takes a valuation id instead of a price table id and returns the cost price for one SKU
        /// at the date.
        /// </summary>
        [Route("ConsultaPrecoCustoData"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public decimal ConsultaPrecoCustoData(int idLoja, int idValorizacaoPadrao, System.DateTime dataPreco, int idSku) {
            return ConsultaPrecoDataDomainService.ConsultaPrecoCustoData(idLoja, idValorizacaoPadrao, dataPreco, idSku);
        }
        
        /// <summary>
        /// The optional tabelaPreco is forwarded as-is; the route name differs from the
        /// domain-service method it calls (ConsultaPrecoDataPorTipoValorizacao).
        /// </summary>
        [Route("ConsultaPrecosDataPorTipoValorizacaoLista"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public List<PrdSkuPrecoData> ConsultaPrecosDataPorTipoValorizacaoLista(int idLoja, int idValorizacaoPadrao, System.DateTime dataPreco, List<int> idsSkus, int? tabelaPreco) {
            return ConsultaPrecoDataDomainService.ConsultaPrecoDataPorTipoValorizacao(idLoja, idValorizacaoPadrao, dataPreco, idsSkus, tabelaPreco);
        }
        
        [Route("ConsultaPrecoPromocionalDataSku"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public decimal ConsultaPrecoPromocionalDataSku(int idLoja, int idTabPreco, System.DateTime dataPreco, int idSku) {
            return ConsultaPrecoDataDomainService.ConsultaPrecoPromocionalDataSku(idLoja, idTabPreco, dataPreco, idSku);
        }
        
        /// <summary>
        /// Unlike the other price actions, this one creates a new ConsultaPrecoDataDomainService
        /// instance per call and returns its richer PrecoDataResponse object.
        /// </summary>
        [Route("ConsultaPrecoRemarcacaoSku"), HttpGet(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public BV.CrossCutting.Response.PrecoDataResponse ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, System.DateTime dataPreco, int idSku) {
            return new ConsultaPrecoDataDomainService().ConsultaPrecoRemarcacaoSku(idLoja, idTabPreco, dataPreco, idSku);
        }
        
        /// <summary>
        /// Backing field for repository; stays null until the first action that touches the
        /// repository property.
        /// </summary>
        private DataServiceRepository<ConsultaPrecoDataDomainService> _repository = null;
        /// <summary>
        /// Built on first access and reused for the rest of this controller instance, registered
        /// with the two entity types this controller serves so metadata and saves know about them.
        /// </summary>
        private DataServiceRepository<ConsultaPrecoDataDomainService> repository {
            get {
                if ((this._repository == null)) {
                    this._repository = new DataServiceRepository<ConsultaPrecoDataDomainService>(new System.Type[] {
                                typeof(PrdSkuPrecoData),
                                typeof(PrdSkuPrecoHistorico)});
                    // The context is flagged secure once, right after creation and before any
                    // caller can use it.
                    this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }
        
        /// <summary>
        /// Reports the full names of the controller, domain-service and entity-model assemblies;
        /// reading the model name forces the repository to be created.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet()]
        public object AssemblyInfo() {
            return new {
                controllerAssembly=typeof(BeltaroOperacionalArtigoPrecoConsultaPrecoDataController).Assembly.FullName,
                domainServiceAssembly=typeof(ConsultaPrecoDataDomainService).Assembly.FullName,
                entityModelAssembly=repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// The erp flag is forwarded unchanged to the context in this and the three
        /// client-generation actions below.
        /// </summary>
        [Route("GetClientDomains"), HttpGet()]
        public string[] GetClientDomains(bool erp = false) {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }
        
        [Route("GetClientService"), HttpGet()]
        public string[] GetClientService(bool erp = false) {
            var result = repository.Context.GetClientService(erp);
            return result;
        }
        
        [Route("GetClientFactory"), HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }
        
        [Route("GetClientFactoryCustomEvents"), HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        
        /// <summary>
        /// The entity name is appended to the ConsultaPrecoData namespace to form the full type
        /// name, so a call with the default empty name asks for the bare namespace followed by a
        /// dot.
        /// </summary>
        [Route("GetMetaData"), HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData." + entityName, false, true);
            // With allComposition false only entries whose ClassName equals entityName exactly are
            // kept, dropping any related entries the context returned alongside it.
            return ((allComposition) 
                        ? metadata
                        : metadata.Where(e => e.ClassName == entityName).ToList());
        }
        
        /// <summary>
        /// Fixed three strings: the module namespace, the route prefix, and the route prefix
        /// followed by an ActionName segment.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet()]
        public string[] GetSecurityInfo() {
            string[] result = new string[] {
                    "Beltaro.Operacional.ArtigoPreco.BV",
                    "BeltaroOperacionalArtigoPrecoConsultaPrecoData",
                    "BeltaroOperacionalArtigoPrecoConsultaPrecoData/ActionName"};
            return result;
        }
        
        /// <summary>
        /// Always throws; the message says this service has no LocalServices, so callers get an
        /// error response rather than an empty list.
        /// </summary>
        [Route("GetEntities"), HttpGet()]
        public object[] GetEntities() {
            throw new System.Exception("Não há \'LocalServices\' para este serviço.");
        }
        
        /// <summary>
        /// The result is the Base64 text of a zip holding the resolved report template plus the
        /// module and reports assemblies taken from the site's bin folder.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet()]
        public string GetTemplateReport(string reportPath) {
            BeltaroZip linxzip = new BeltaroZip();
            linxzip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return System.Convert.ToBase64String(linxzip.GetZipBytes());
        }
        
        /// <summary>
        /// Same zip as GetTemplateReport without the template file, i.e. only the two assemblies.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet()]
        public string GetReportDataSource() {
            BeltaroZip linxzip = new BeltaroZip();
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return System.Convert.ToBase64String(linxzip.GetZipBytes());
        }
        
        /// <summary>
        /// Domain lists come from the shared DomainHelper, not from the repository context.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet()]
        public string[] GetDomainsInfo(string domainNames) {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }
        
        [Route("GetDomainValues"), HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
        
        /// <summary>
        /// Lookup pairs follow one pattern: GetAll returns the full lookup query from the context,
        /// and the ByEntitySearch twin filters it by a JSON search.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpLjvLoja"), HttpGet()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return repository.Context.GetAllLookUpLjvLoja();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpPrdArtigo"), HttpGet()]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo() {
            return repository.Context.GetAllLookUpPrdArtigo();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpPrdArtigoByEntitySearch"), HttpGet()]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpPrdArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpSkuMenor"), HttpGet()]
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor() {
            return repository.Context.GetAllLookUpSkuMenor();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpSkuMenorByEntitySearch"), HttpGet()]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpSkuMenorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpTbcFilial"), HttpGet()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
            return repository.Context.GetAllLookUpTbcFilial();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpPrdTabelaPreco"), HttpGet()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco() {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch"), HttpGet()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpPrdSkuRemarcacao"), HttpGet()]
        public IQueryable<LookUpPrdSkuRemarcacao> GetAllLookUpPrdSkuRemarcacao() {
            return repository.Context.GetAllLookUpPrdSkuRemarcacao();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpPrdSkuRemarcacaoByEntitySearch"), HttpGet()]
        public IQueryable<LookUpPrdSkuRemarcacao> GetLookUpPrdSkuRemarcacaoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpPrdSkuRemarcacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetAllLookUpSkuMenorS"), HttpGet()]
        public IQueryable<LookUpSkuMenorS> GetAllLookUpSkuMenorS() {
            return repository.Context.GetAllLookUpSkuMenorS();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetLookUpSkuMenorSByEntitySearch"), HttpGet()]
        public IQueryable<LookUpSkuMenorS> GetLookUpSkuMenorSByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpSkuMenorSByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        
        /// <summary>
        /// Property metadata for an entity, scoped by parentDataPath; forwarded unchanged to the
        /// context.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        /// <summary>
        /// The plain query loads the entity with its associations; the NoAssociations variant below
        /// skips them.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoHistorico"), HttpGet()]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico() {
            return repository.Context.GetPrdSkuPrecoHistorico();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoHistoricoNoAssociations"), HttpGet()]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoNoAssociations() {
            return repository.Context.GetPrdSkuPrecoHistoricoNoAssociations();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoHistoricoByEntitySearch"), HttpGet()]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearch(string jEntitySearch) {
            // The search is parsed against the PrdSkuPrecoHistorico type with three false flags,
            // and both the normalized form and the raw JSON are passed on.
            return repository.Context.GetPrdSkuPrecoHistoricoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistorico), jEntitySearch, false, false, false), jEntitySearch);
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations"), HttpGet()]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistorico), jEntitySearch, false, false, false), jEntitySearch);
        }
        
        /// <summary>
        /// Expects parameters as [search JSON, translated expression text, column list]; a shorter
        /// array throws IndexOutOfRangeException when it is indexed.
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoToExcel"), HttpPost(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public string GetPrdSkuPrecoHistoricoToExcel(string[] parameters) {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            // The column list is split with ',', '[', ':' and ']' as separators into a map from
            // property name to optional caption.
            Dictionary<string, string> columnsOrder = columns.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchNormalized = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistorico), jEntitySearch, false, false, false);
            // Sorted by IdSkuPrecoHistorico ascending through a dynamic LINQ string, giving the
            // export a stable row order.
            var entities = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(jEntitySearchNormalized, jEntitySearch).OrderBy("IdSkuPrecoHistorico asc");
            // Expects at least one metadata entry; index 0 is treated as the exported entity.
            List<BeltaroEntityReferenceInfo> metadataPartial = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", false, false);
            // With no columns given, the metadata keeps its own visibility, captions and order.
            if ((columnsOrder.Count > 0)) {
                foreach (PropertyDefinitions property in metadataPartial[0].Properties) {
                    // Only listed properties remain visible; a listed property with a non-empty
                    // caption gets that caption.
                    property.IsBrowsable = columnsOrder.ContainsKey(property.Name);
                    if ((property.IsBrowsable && (columnsOrder[property.Name].IsNullOrEmpty() == false))) {
                        property.Caption = columnsOrder[property.Name];
                    }
                    // Order follows the position in the list, e.g. keys [Preco, IdSku] give Preco
                    // order 0 and IdSku order 1, while every unlisted property gets -1.
                    property.Order = ((property.IsBrowsable) 
                                ? Array.IndexOf(columnsOrder.Keys.ToArray(), property.Name)
                                : -1);
                }
            }
            string result = null;
            // Counting runs the query once before export; the product with visible columns is what
            // gets compared to maxObjectExcelReturned.
            if (((entities.Count() * metadataPartial[0].Properties.Where(p => p.IsBrowsable).Count()) 
                        < maxObjectExcelReturned)) {
                // Small exports return the generated workbook bytes encoded as Base64.
                result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                                new ExcelExport.EntitiesToExport() {
                                    Entities = entities, Metadata = metadataPartial.First(), 
                                    JExpressionTranslated = jExpressionTranslated                            }}));
            }
            else {
                // Large exports return whatever string the paginated exporter produces, without
                // Base64 encoding, so callers get a different kind of result on this branch.
                result = ExcelExportPagination<PrdSkuPrecoHistorico>.CreateExcelDocumentFileMapPath("PrdSkuPrecoHistorico", 
                            new ExcelExportPagination<PrdSkuPrecoHistorico>.EntitiesToExport[] {new ExcelExportPagination<PrdSkuPrecoHistorico>.EntitiesToExport() {
                                        Entities = entities, Metadata = metadataPartial.First(), 
                                        JExpressionTranslated = jExpressionTranslated                                }});
            }
            return result;
        }
        
        /// <summary>
        /// Expects parameters as [report name, search JSON, translated expression, column list,
        /// service bus URL, media flag].
        /// </summary>
        [Route("GetPrdSkuPrecoHistoricoToReportXml"), HttpPost(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public string GetPrdSkuPrecoHistoricoToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case, treats null as false and
            // throws FormatException for anything else.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsOrder = columns.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchNormalized = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistorico), jEntitySearch, false, false, false);
            var entities = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(jEntitySearchNormalized, jEntitySearch);
            // Asks for metadata with the first flag true, unlike the Excel path, and then applies
            // the same column rules.
            List<BeltaroEntityReferenceInfo> metadataPartial = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", true, false);
            if ((columnsOrder.Count > 0)) {
                foreach (PropertyDefinitions property in metadataPartial[0].Properties) {
                    property.IsBrowsable = columnsOrder.ContainsKey(property.Name);
                    if ((property.IsBrowsable && (columnsOrder[property.Name].IsNullOrEmpty() == false))) {
                        property.Caption = columnsOrder[property.Name];
                    }
                    property.Order = ((property.IsBrowsable) 
                                ? Array.IndexOf(columnsOrder.Keys.ToArray(), property.Name)
                                : -1);
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The generated .trdx definition names the reports assembly, its data-source class and
            // the GetPrdSkuPrecoHistorico method, and embeds the raw search JSON, service bus URL
            // and media flag so the report can fetch its own data.
            beltaroZip.AddStringContent((reportName + ".trdx"), ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                            ReportName = reportName, Metadata = metadataPartial.First(), DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports", 
                            DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ConsultaPrecoDataDataSource", DataSourceObject = "GetPrdSkuPrecoHistorico", 
                            JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, 
                            HasMedia = hasMedia}));
            // The two assemblies go into the same zip so the definition can be opened with its
            // data source.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetSamplePrdSkuPrecoHistorico"), HttpGet()]
        public IQueryable<PrdSkuPrecoHistorico> GetSamplePrdSkuPrecoHistorico(string details) {
            // A null normalized search with an empty raw search, cut to 100 rows and loaded into a
            // list, so the returned query runs over memory instead of the database.
            var entities = repository.Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoData"), HttpGet()]
        public IQueryable<PrdSkuPrecoData> GetPrdSkuPrecoData() {
            // The context result is wrapped with AsQueryable to fit the IQueryable return type;
            // the three queries below do the same.
            return repository.Context.GetPrdSkuPrecoData().AsQueryable();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoDataNoAssociations"), HttpGet()]
        public IQueryable<PrdSkuPrecoData> GetPrdSkuPrecoDataNoAssociations() {
            return repository.Context.GetPrdSkuPrecoDataNoAssociations().AsQueryable();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoDataByEntitySearch"), HttpGet()]
        public IQueryable<PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearch(string jEntitySearch) {
            // Same parsing as the history search, but against the PrdSkuPrecoData type.
            return repository.Context.GetPrdSkuPrecoDataByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoData), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetPrdSkuPrecoDataByEntitySearchNoAssociations"), HttpGet()]
        public IQueryable<PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetPrdSkuPrecoDataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoData), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Same parameter layout and column handling as GetPrdSkuPrecoHistoricoToExcel, for
        /// PrdSkuPrecoData.
        /// </summary>
        [Route("GetPrdSkuPrecoDataToExcel"), HttpPost(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public string GetPrdSkuPrecoDataToExcel(string[] parameters) {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            Dictionary<string, string> columnsOrder = columns.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchNormalized = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoData), jEntitySearch, false, false, false);
            // This entity is sorted by its ID property in ascending order.
            var entities = repository.Context.GetPrdSkuPrecoDataByEntitySearchNoAssociations(jEntitySearchNormalized, jEntitySearch).AsQueryable().OrderBy("ID asc");
            List<BeltaroEntityReferenceInfo> metadataPartial = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", false, false);
            if ((columnsOrder.Count > 0)) {
                // Mutates the metadata properties in place: unlisted ones are hidden with order
                // -1, listed ones take their list position and any non-empty caption.
                foreach (PropertyDefinitions property in metadataPartial[0].Properties) {
                    property.IsBrowsable = columnsOrder.ContainsKey(property.Name);
                    if ((property.IsBrowsable && (columnsOrder[property.Name].IsNullOrEmpty() == false))) {
                        property.Caption = columnsOrder[property.Name];
                    }
                    property.Order = ((property.IsBrowsable) 
                                ? Array.IndexOf(columnsOrder.Keys.ToArray(), property.Name)
                                : -1);
                }
            }
            string result = null;
            // With 2,300,000 as the bound, for example 50,000 rows × 40 columns = 2,000,000 still
            // uses the in-memory workbook.
            if (((entities.Count() * metadataPartial[0].Properties.Where(p => p.IsBrowsable).Count()) 
                        < maxObjectExcelReturned)) {
                result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                                new ExcelExport.EntitiesToExport() {
                                    Entities = entities, Metadata = metadataPartial.First(), 
                                    JExpressionTranslated = jExpressionTranslated                            }}));
            }
            else {
                // The name "PrdSkuPrecoData" is handed to the paginated exporter along with the
                // same query and metadata.
                result = ExcelExportPagination<PrdSkuPrecoData>.CreateExcelDocumentFileMapPath("PrdSkuPrecoData", 
                            new ExcelExportPagination<PrdSkuPrecoData>.EntitiesToExport[] {new ExcelExportPagination<PrdSkuPrecoData>.EntitiesToExport() {
                                        Entities = entities, Metadata = metadataPartial.First(), 
                                        JExpressionTranslated = jExpressionTranslated                                }});
            }
            return result;
        }
        
        /// <summary>
        /// Same six-item parameter layout and zip contents as the history report, for
        /// PrdSkuPrecoData.
        /// </summary>
        [Route("GetPrdSkuPrecoDataToReportXml"), HttpPost(), BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        public string GetPrdSkuPrecoDataToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Parsed before any query work, so a bad media flag fails the request early.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsOrder = columns.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchNormalized = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoData), jEntitySearch, false, false, false);
            var entities = repository.Context.GetPrdSkuPrecoDataByEntitySearchNoAssociations(jEntitySearchNormalized, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadataPartial = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", true, false);
            if ((columnsOrder.Count > 0)) {
                foreach (PropertyDefinitions property in metadataPartial[0].Properties) {
                    property.IsBrowsable = columnsOrder.ContainsKey(property.Name);
                    if ((property.IsBrowsable && (columnsOrder[property.Name].IsNullOrEmpty() == false))) {
                        property.Caption = columnsOrder[property.Name];
                    }
                    property.Order = ((property.IsBrowsable) 
                                ? Array.IndexOf(columnsOrder.Keys.ToArray(), property.Name)
                                : -1);
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // Points the report at the GetPrdSkuPrecoData method of the same data-source class
            // used by the history report.
            beltaroZip.AddStringContent((reportName + ".trdx"), ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                            ReportName = reportName, Metadata = metadataPartial.First(), DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports", 
                            DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ConsultaPrecoDataDataSource", DataSourceObject = "GetPrdSkuPrecoData", 
                            JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, 
                            HasMedia = hasMedia}));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("GetSamplePrdSkuPrecoData"), HttpGet()]
        public IQueryable<PrdSkuPrecoData> GetSamplePrdSkuPrecoData(string details) {
            // Returns at most the first 100 rows of an unfiltered search, already loaded into
            // memory.
            var entities = repository.Context.GetPrdSkuPrecoDataByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        
        /// <summary>
        /// Applies a Breeze save bundle through the repository, which is cast to the Breeze
        /// ContextProvider; no save options are passed.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorize()]
        [Route("SaveChanges"), HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle) {
            // The domain-service context is disposed right after the save, so nothing later in the
            // same controller instance should use repository or its Context.
            var result = ((ContextProvider)(repository)).SaveChanges(saveBundle, null);
            ((System.ServiceModel.DomainServices.Server.DomainService)(repository.Context)).Dispose();
            return result;
        }
    }
}
