/*
 * Exposes one domain service over ASP.NET Web API with Breeze conventions: lookup lists, queryable
 * entity sets, metadata, spreadsheet and report exports, and a save endpoint. Every data action
 * goes through the lazily built repository property, which wraps the domain service with a fixed
 * list of five entity types and marks its context secure before any caller sees it. The per-entity
 * actions share one flow: a JSON entity search from the client is parsed into query expressions
 * for the entity's type, and both the parsed and raw forms are handed to the context. Export
 * actions then reshape a metadata object from a caller-supplied column list and build either a
 * spreadsheet or a zipped report definition, returned as a string. SaveChanges disposes the
 * context after saving while leaving the cached repository in place.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Opl.Estoque.Inventario.BV;
    using Beltaro.Opl.Estoque.Inventario.BV.Domains;
    using Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json.Linq;
    using System;
    using System.IO;
    using System.Web.Http;
    using System.Web;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// Every route below is relative to this prefix, and the class-level authentication filter
    /// applies to all actions, including the ones that carry no per-action authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioInventarioSelecaoColetas")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioInventarioSelecaoColetasController : ApiController
    {
        /// <summary>
        /// Exclusive upper bound on rows multiplied by visible columns for the in-memory
        /// spreadsheet path. For example, 10,000 rows with 229 visible columns gives 2,290,000,
        /// which stays in memory, while 230 columns gives 2,300,000, which is not below the limit
        /// and goes to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        
        /// <summary>
        /// Builds the repository on first access and reuses it for later accesses on the same
        /// controller instance. Web API creates a controller per request by default, so this cache
        /// normally lasts for one request and is not shared between requests.
        /// </summary>
        private DataServiceRepository<InventarioSelecaoColetasDomainService> repository
        {
            get
            {
                // A non-null field means the repository was already built and configured; nothing
                // in this class resets it to null, not even SaveChanges after it disposes the
                // context.
                if (_repository != null)
                    return _repository;
                // The type list fixes which entity types this repository instance is built for;
                // each of the five has its own region of query and export actions below.
                _repository = new DataServiceRepository<InventarioSelecaoColetasDomainService>(new Type[] {
                    typeof(StkColetaDetalhe), 
                    typeof(StkColetaSetor), 
                    typeof(StkColetaSku), 
                    typeof(StkInventarioSetor), 
                    typeof(StkRomaneio)});
                // Set before the instance is cached and returned, so every later use of repository
                // sees a context with IsSecure already true.
                _repository.Context.IsSecure = true;
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the repository property; stays null until the first property access.
        /// </summary>
        private DataServiceRepository<InventarioSelecaoColetasDomainService> _repository = null;
        
        /// <summary>
        /// No per-action authorize attribute here. Reading the model assembly name goes through
        /// repository, so even this informational call builds the repository if it does not exist
        /// yet.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // An anonymous object with three assembly names: the controller's, the domain
            // service's, and the model's as reported by the context.
            return new
            {
                logic = typeof(BeltaroOplEstoqueInventarioInventarioSelecaoColetasController).Assembly.FullName,
                service = typeof(InventarioSelecaoColetasDomainService).Assembly.FullName,
                model = repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// Forwards the erp flag straight to the context and returns its string array unchanged;
        /// the three actions after this one follow the same delegation.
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
        /// Same delegation as GetClientDomains, with the entity name forwarded alongside the erp
        /// flag; GetClientFactoryCustomEvents below differs only in the context method it calls.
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
        /// Metadata is requested for the entity name appended to this service's fixed namespace
        /// prefix, with the default entityName of an empty string when the client omits it.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var allMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas." + entityName, false, true);

            // With allComposition true the whole list is returned; otherwise only entries whose
            // ClassName equals entityName exactly (ordinal, case-sensitive) remain, so entityName
            // "StkRomaneio" keeps only the StkRomaneio entry and drops any related entries the
            // context returned with it.
            return allComposition ? allMetaData : 
                allMetaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings: the namespace, the route prefix, and the route prefix
        /// followed by a literal "/ActionName" segment. Nothing is read from the request or the
        /// repository.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] {
                "Beltaro.Opl.Estoque.Inventario.BV",
                "BeltaroOplEstoqueInventarioInventarioSelecaoColetas",
                "BeltaroOplEstoqueInventarioInventarioSelecaoColetas/ActionName" };
        }

        /// <summary>
        /// Every call to this action throws; the message states that this service has no
        /// 'LocalServices'.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Returns a base64 zip holding the requested report template and the two assemblies from
        /// the site's bin folder.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {

            BeltaroZip zip = new BeltaroZip();
            // The template path is validated before it is added, so an invalid reportPath throws
            // ArgumentException and no archive is returned.
            zip.AddFile(GetTemplateReportFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Resolves a client-supplied relative path against the application root and accepts it
        /// only if the result lies under that root and has the .trdx extension, compared
        /// case-insensitively; anything else throws ArgumentException naming reportPath.
        /// </summary>
        private static string GetTemplateReportFullPath(string reportPath)
        {
            var appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // The trailing separator matters for the prefix test below: with root C:\site\ a
            // resolved C:\site-old\a.trdx fails StartsWith, whereas a root of C:\site without the
            // separator would have matched it.
            if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                appRoot += Path.DirectorySeparatorChar;

            // GetFullPath collapses any ".." segments, so the prefix check that follows compares
            // the real resolved location rather than the text the client sent.
            var fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));

            // Both conditions are needed: a file inside the root with another extension is
            // rejected just like a .trdx file that resolves outside the root.
            if (!fullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            return fullPath;
        }

        /// <summary>
        /// Same archive as GetTemplateReport but without a template: only the two bin assemblies,
        /// zipped and base64 encoded.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {

            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Domain information and values come from the static DomainHelper; these two actions do
        /// not touch the repository.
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
        #region LookUp StkColetaDetalhe
        
        /// <summary>
        /// Each lookup type has a pair of actions: one returns the full lookup set, the other a set
        /// filtered by a JSON search. The search goes through the string extension
        /// ParseFromJEntitySearch with true, which differs from the typed
        /// EntitySearch.ParseFromJEntitySearch used by the entity actions further down.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        { 
            // propertyName is passed to the context unchanged, next to the parsed search; the
            // controller does no validation of either value.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        /// <summary>
        /// Same pair pattern as the LookUpLjvLoja actions, for LookUpMvdDocumentoTipo; the lookups
        /// that follow repeat it with only the type and context method changed.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo"), HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch"), HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioAjuste"), HttpGet]
        public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste()
        {
            return repository.Context.GetAllLookUpStkRomaneioAjuste();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpStkRomaneioAjusteByEntitySearch"), HttpGet]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpStkRomaneioAjusteByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        /// <summary>
        /// LookUpPrdSkuProduto1 has its own route, context method and result type, separate from
        /// LookUpPrdSkuProduto above; a change to one pair does not carry over to the other.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto1"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto1> GetAllLookUpPrdSkuProduto1()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto1();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetLookUpPrdSkuProduto1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto1> GetLookUpPrdSkuProduto1ByEntitySearch(string propertyName, string jEntitySearch)
        { 
            return repository.Context.GetLookUpPrdSkuProduto1ByEntitySearch(propertyName, jEntitySearch.ParseFromJEntitySearch(true));
        }

        #endregion

        /// <summary>
        /// No per-action authorize attribute; forwards the entity name and parent data path to the
        /// context and returns its property list as is.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        { 
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region StkRomaneio

        /// <summary>
        /// GetStkRomaneio and GetStkRomaneioNoAssociations return the context's queryables without
        /// materializing them, so the query runs when the framework enumerates the result for the
        /// response.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkRomaneio"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return repository.Context.GetStkRomaneio();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        /// <summary>
        /// The raw JSON search is parsed against typeof(StkRomaneio) with three false flags, and
        /// both the parsed expressions and the original string are passed to the context.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as GetStkRomaneioByEntitySearch, routed to the context's NoAssociations
        /// variant; the export actions below use this variant too.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// parameters must hold at least three entries in fixed order: search JSON, translated
        /// expression text, column configuration. A shorter array raises IndexOutOfRangeException
        /// on the first missing index.
        /// </summary>
        [Route("GetStkRomaneioToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            // The configuration string becomes a dictionary that the loop below reads as property
            // name to optional caption; when it comes out empty the loop is skipped and the
            // metadata keeps its own visibility, captions and order.
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);

            // Ordering by IdStkRomaneio1 gives the spreadsheet a fixed row order; the property
            // name is a string parsed at runtime by the dynamic LINQ extension, so a renamed
            // property fails only when this line runs.
            var queryable = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("IdStkRomaneio1 asc");;

            // Metadata is loaded for this request and then changed in place by the loop;
            // metaData[0] and metaData.First() below refer to the same element, so the export sees
            // the adjusted properties.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", false);

            if (propertyConfig.Count > 0)
            {
                // Worked example: keys [A, B] with values ["", "Bee"] make A visible with its own
                // caption and Order 0, B visible with caption "Bee" and Order 1, and every other
                // property hidden with Order -1. A key that matches no property name has no
                // effect.
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    // Order is the key's position in the dictionary's key sequence, so the column
                    // order follows the configuration rather than the metadata's property order.
                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Count() runs the query once just to count rows, separately from the enumeration the
            // exporter performs later. The product is the number of cells, e.g. 500 rows × 12
            // visible columns = 6,000; with no visible columns it is 0 and the in-memory path is
            // taken.
            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            // Below the limit the whole workbook is built in memory and its bytes are returned as
            // base64.
            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // At or above the limit the paginated exporter gets the same queryable and metadata
            // plus a file name; the string it returns is passed back as is, without base64
            // encoding here.
            return ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new[] {
                new ExcelExportPagination<StkRomaneio>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        /// <summary>
        /// parameters must hold six entries: report name, search JSON, translated expression text,
        /// column configuration, service bus URL and a media flag.
        /// </summary>
        [Route("GetStkRomaneioToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
            // FormatException for other text, so a malformed flag fails the whole request before
            // any metadata is loaded.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
            // No OrderBy here, unlike the spreadsheet export; the report definition below receives
            // the search text and data source names, not rows from this query.
            var queryable = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            // Passes true as the second argument where the spreadsheet export passes false, so the
            // two exports of the same entity may receive differently built metadata.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", true);

            // Same column shaping as the spreadsheet export, so the report's visible fields,
            // captions and order follow the same configuration rules.
            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The generated definition is stored as a text entry named after the report name, e.g.
            // report name "Sales" gives "Sales.trdx".
            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two bin assemblies as GetReportDataSource are zipped next to the
            // definition, so the client receives the definition and both assemblies in one base64
            // archive.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Reads with a null search and empty search text, takes the first 100 rows and
        /// materializes them with ToList, so FillDetails below works on loaded objects; the list is
        /// wrapped back into a queryable only to match the return type.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkRomaneio"), HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            var result = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // An empty details string skips the loop, so items come back without filled details.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in result)
                {
                    // details is dash-separated; splitting with RemoveEmptyEntries turns "A--B-"
                    // into ["A", "B"]. FillDetails runs once per item, up to 100 calls, each with
                    // the shared context and the same split array.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return result.AsQueryable();
        }
        #endregion

        #region StkInventarioSetor

        /// <summary>
        /// Same set of actions as the StkRomaneio region, bound to StkInventarioSetor and its own
        /// context methods.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkInventarioSetor"), HttpGet]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
        {
            return repository.Context.GetStkInventarioSetor();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkInventarioSetorNoAssociations"), HttpGet]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations()
        {
            return repository.Context.GetStkInventarioSetorNoAssociations();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkInventarioSetorByEntitySearch"), HttpGet]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkInventarioSetorByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkInventarioSetorByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same three-entry parameters layout and column shaping as GetStkRomaneioToExcel.
        /// </summary>
        [Route("GetStkInventarioSetorToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkInventarioSetorToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false, false, false);

            // Rows are ordered by NumeroSetor; apart from the entity type and this sort key the
            // flow matches the StkRomaneio export.
            var queryable = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("NumeroSetor asc");;

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor", false);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The cell count and limit test work as in the StkRomaneio export: row count times
            // visible columns, compared strictly below maxObjectExcelReturned.
            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // The paginated exporter receives "StkInventarioSetor" as its file name argument here.
            return ExcelExportPagination<StkInventarioSetor>.CreateExcelDocumentFileMapPath("StkInventarioSetor", new[] {
                new ExcelExportPagination<StkInventarioSetor>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        /// <summary>
        /// Same six-entry parameters layout as GetStkRomaneioToReportXml.
        /// </summary>
        [Route("GetStkInventarioSetorToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkInventarioSetorToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor", true);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkInventarioSetor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same sampling as GetSampleStkRomaneio: first 100 rows, details filled only when details
        /// is non-empty.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkInventarioSetor"), HttpGet]
        public IQueryable<StkInventarioSetor> GetSampleStkInventarioSetor(string details)
        {
            var result = repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (var item in result)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return result.AsQueryable();
        }
        #endregion

        #region StkColetaSku

        /// <summary>
        /// StkColetaSku actions mirror the StkRomaneio region with the StkColetaSku type and
        /// context methods.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSku"), HttpGet]
        public IQueryable<StkColetaSku> GetStkColetaSku()
        {
            return repository.Context.GetStkColetaSku();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSkuNoAssociations"), HttpGet]
        public IQueryable<StkColetaSku> GetStkColetaSkuNoAssociations()
        {
            return repository.Context.GetStkColetaSkuNoAssociations();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSkuByEntitySearch"), HttpGet]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkColetaSkuByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSku), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSkuByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaSkuByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSku), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetStkColetaSkuToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaSkuToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSku), jEntitySearch, false, false, false);

            // Two sort keys: IdSku first, then IdStkRomaneio to order rows that share an IdSku.
            var queryable = repository.Context.GetStkColetaSkuByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("IdSku asc, IdStkRomaneio asc");;

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku", false);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // File name argument for the paginated path is "StkColetaSku".
            return ExcelExportPagination<StkColetaSku>.CreateExcelDocumentFileMapPath("StkColetaSku", new[] {
                new ExcelExportPagination<StkColetaSku>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetStkColetaSkuToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaSkuToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSku), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkColetaSkuByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            // Report metadata for StkColetaSku is requested with true, as in the other report
            // exports.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku", true);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkColetaSku",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkColetaSku"), HttpGet]
        public IQueryable<StkColetaSku> GetSampleStkColetaSku(string details)
        {
            // Returns up to 100 rows, materialized and rewrapped as a queryable, with no
            // FillDetails step in this action.
            var result = repository.Context.GetStkColetaSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }
        #endregion

        #region StkColetaSetor

        /// <summary>
        /// StkColetaSetor actions mirror the StkRomaneio region with the StkColetaSetor type and
        /// context methods.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSetor"), HttpGet]
        public IQueryable<StkColetaSetor> GetStkColetaSetor()
        {
            return repository.Context.GetStkColetaSetor();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSetorNoAssociations"), HttpGet]
        public IQueryable<StkColetaSetor> GetStkColetaSetorNoAssociations()
        {
            return repository.Context.GetStkColetaSetorNoAssociations();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSetorByEntitySearch"), HttpGet]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkColetaSetorByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSetor), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaSetorByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaSetorByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSetor), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetStkColetaSetorToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaSetorToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSetor), jEntitySearch, false, false, false);

            // Rows are ordered by NumeroColeta for the spreadsheet.
            var queryable = repository.Context.GetStkColetaSetorByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("NumeroColeta asc");;

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor", false);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // File name argument for the paginated path is "StkColetaSetor".
            return ExcelExportPagination<StkColetaSetor>.CreateExcelDocumentFileMapPath("StkColetaSetor", new[] {
                new ExcelExportPagination<StkColetaSetor>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetStkColetaSetorToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaSetorToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSetor), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkColetaSetorByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor", true);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkColetaSetor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkColetaSetor"), HttpGet]
        public IQueryable<StkColetaSetor> GetSampleStkColetaSetor(string details)
        {
            // Same sampling as GetSampleStkRomaneio, including the dash-separated details and
            // per-item FillDetails when details is non-empty.
            var result = repository.Context.GetStkColetaSetorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (var item in result)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return result.AsQueryable();
        }
        #endregion

        #region StkColetaDetalhe

        /// <summary>
        /// StkColetaDetalhe actions mirror the StkRomaneio region with the StkColetaDetalhe type
        /// and context methods.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaDetalhe"), HttpGet]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalhe()
        {
            return repository.Context.GetStkColetaDetalhe();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaDetalheNoAssociations"), HttpGet]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheNoAssociations()
        {
            return repository.Context.GetStkColetaDetalheNoAssociations();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaDetalheByEntitySearch"), HttpGet]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkColetaDetalheByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaDetalhe), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkColetaDetalheByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaDetalheByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkColetaDetalhe), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetStkColetaDetalheToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaDetalheToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaDetalhe), jEntitySearch, false, false, false);

            // Rows are ordered by IdColetaItem for the spreadsheet.
            var queryable = repository.Context.GetStkColetaDetalheByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("IdColetaItem asc");;

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe", false);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // File name argument for the paginated path is "StkColetaDetalhe".
            return ExcelExportPagination<StkColetaDetalhe>.CreateExcelDocumentFileMapPath("StkColetaDetalhe", new[] {
                new ExcelExportPagination<StkColetaDetalhe>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetStkColetaDetalheToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkColetaDetalheToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaDetalhe), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkColetaDetalheByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe", true);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkColetaDetalhe",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkColetaDetalhe"), HttpGet]
        public IQueryable<StkColetaDetalhe> GetSampleStkColetaDetalhe(string details)
        {
            // Returns up to 100 rows, materialized and rewrapped as a queryable, with no
            // FillDetails step in this action.
            var result = repository.Context.GetStkColetaDetalheByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }
        #endregion


        #region StkInventarioSetorParentComposition

        /// <summary>
        /// The search is parsed against typeof(StkInventarioSetorParentComposition) and sent to
        /// that type's NoAssociations context method, as the other entity search actions do for
        /// their own types.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetStkInventarioSetorParentCompositionToExcel"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkInventarioSetorParentCompositionToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var stringConfig = parameters[2];
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");
            // Any "StkInventarioSetor{" or "StkRomaneio{" in the search becomes
            // "StkInventarioSetorParentComposition{", so a search written for either entity parses
            // against the composition type. A search that already names the composition is
            // unchanged, because in "StkInventarioSetorParentComposition{" a P, not a brace,
            // follows "StkInventarioSetor"; the two replacements can run in either order, as
            // neither output contains the other input.
            jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch, false, false, false);

            // Sorted by NumeroSetor, the same key as the StkInventarioSetor export.
            var queryable = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(queryExpressions, jEntitySearch).OrderBy("NumeroSetor asc");;

            // Metadata and column shaping use StkInventarioSetor, not the composition type, so
            // exported columns follow StkInventarioSetor's property list while rows come from the
            // composition query.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor", false);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            int totalPropertyBrowsable = metaData[0].Properties.Count(p => p.IsBrowsable);
            int totalObjectExportation = queryable.Count() * totalPropertyBrowsable;

            if (totalObjectExportation < maxObjectExcelReturned)
                return Convert.ToBase64String(
                        ExcelExport.CreateExcelDocumentFile(new[] { 
                            new ExcelExport.EntitiesToExport() { 
                                Entities = queryable, 
                                Metadata = metaData.First(), 
                                JExpressionTranslated = jExpressionTranslated}}));

            // The paginated file name is "StkInventarioSetor", the same name the
            // StkInventarioSetor export uses, even though the rows come from the composition
            // query.
            return ExcelExportPagination<StkInventarioSetorParentComposition>.CreateExcelDocumentFileMapPath("StkInventarioSetor", new[] {
                new ExcelExportPagination<StkInventarioSetorParentComposition>.EntitiesToExport() {
                    Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetStkInventarioSetorParentCompositionToReportXml"), HttpPost]
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public string GetStkInventarioSetorParentCompositionToReportXml(string[] parameters)
        {
            var jEntitySearchString = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var stringConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyConfig = stringConfig.ConvertToDictionary(",", "[", ":", "]");

            // As in the Excel action, the search is rewritten to use the composition name.
            jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");
            var queryExpressions = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(queryExpressions, jEntitySearch);

            // As in the export, the metadata is StkInventarioSetor's, requested with true like the
            // other report exports.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor", true);

            if (propertyConfig.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = propertyConfig.ContainsKey(item.Name);

                    if (item.IsBrowsable && !propertyConfig[item.Name].IsNullOrEmpty())
                        item.Caption = propertyConfig[item.Name];

                    item.Order = item.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearchString + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearchString,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioSelecaoColetasDataSource",
                DataSourceObject = "GetStkInventarioSetorParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("GetSampleStkInventarioSetorParentComposition"), HttpGet]
        public IQueryable<StkInventarioSetorParentComposition> GetSampleStkInventarioSetorParentComposition(string details)
        {
            // Returns up to 100 rows of the composition with a null search, materialized and
            // rewrapped as a queryable, with no FillDetails step.
            var result = repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }
        #endregion

        /// <summary>
        /// Takes the Breeze save bundle as a JSON object and passes it to the repository, which
        /// returns the SaveResult sent back to the client.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed after the save and before returning; the cached _repository
            // is left set, so nothing in this class rebuilds it afterwards. If SaveChanges throws,
            // this line is not reached.
            repository.Context.Dispose();
            return result;
        }
    }
}
