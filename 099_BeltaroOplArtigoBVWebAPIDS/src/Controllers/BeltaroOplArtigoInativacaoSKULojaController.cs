/*
 * Serves LjvLoja and PrdSkuLoja data over HTTP as a Breeze Web API controller: queries, lookups,
 * metadata, sample rows, Excel and report exports, and saves. One repository is built lazily on
 * first access and shared by every action of the instance, and its Context runs nearly all
 * queries; most actions just forward their arguments to it. Search actions first turn the client's
 * JSON search into a where string for the context. Export actions share one pattern: read
 * positional string parameters, parse a column map, build the query, fetch entity metadata and
 * rewrite its visibility, captions and order from the map, then return either an Excel file or a
 * zipped report definition with two assemblies, Base64-encoded. SaveChanges disposes the context
 * after saving, so the save ends the context's life for this controller instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using Beltaro.Opl.Artigo.BV.InativacaoSKULoja;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;

using Beltaro.Business.Tools;

using Beltaro.Opl.Artigo.BV.Domains;
using System.IO;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level attributes apply to every action. The per-action authorize attribute is on
    /// the lookup, entity query, export, sample and save actions only. The assembly, client script,
    /// metadata, security, report template, domain and BmEntityProperties actions do not carry it.
    /// </summary>
    [RoutePrefix("BeltaroOplArtigoInativacaoSKULoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplArtigoInativacaoSKULojaController : ApiController
    {
        /// <summary>
        /// Ceiling on rows multiplied by browsable columns for the in-memory Excel path; at or
        /// above it the exports switch to ExcelExportPagination. Example: 50,000 rows × 40 visible
        /// columns = 2,000,000 stays in memory, while 60,000 × 40 = 2,400,000 goes paginated.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazily built repository. It stays null until the first read of
        /// repository, after which every action on this instance reuses the same object and its
        /// Context.
        /// </summary>
        private DataServiceRepository<InativacaoSKULojaDomainService> _repository = null;
        private DataServiceRepository<InativacaoSKULojaDomainService> repository
        {
            get
            {
                // On first use the repository is built with LjvLoja and PrdSkuLoja as its entity
                // types. IsSecure is switched on before the getter returns it, so no action here
                // reaches a context with the flag off.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<InativacaoSKULojaDomainService>(new Type[] { typeof(LjvLoja), typeof(PrdSkuLoja) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>Default controller constructor</summary>
        public BeltaroOplArtigoInativacaoSKULojaController() : base() { }

        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // The anonymous object is serialized as it stands. The first two values come from the
            // loaded assemblies through reflection. The third is asked of the repository context,
            // which also forces the repository to be built.
            return new
            {
                ControllerAssemblyInfo = typeof(BeltaroOplArtigoInativacaoSKULojaController).Assembly.FullName,
                DomainAssemblyInfo = typeof(InativacaoSKULojaDomainService).Assembly.FullName,
                ModelAssemblyInfo = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>Load a list of all required javascript libraries for this Schema</summary>
        /// <returns>Array of full path</returns>
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(Boolean erp = false)
        {
            // Pass-through to the context. When the query string omits erp, it defaults to false;
            // the same holds for the two GetClient actions that follow.
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>Load a list of all required javascript libraries for this Schema</summary>
        /// <returns>Array of full path</returns>
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(Boolean erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>Load a list of all required javascript libraries for this Schema</summary>
        /// <returns>Array of full path</returns>
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
            // entityName goes to the context unchecked, next to the erp flag; the custom-events
            // variant below does the same.
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>Load a list of all required javascript libraries for this Schema's customized events</summary>
        /// <returns>Array of full path</returns>
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>Load a list of all entities and your relationships</summary>
        /// <returns>Lists with entity</returns>
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the namespace prefix to form the full name the
            // context looks up. With the default empty name, only the prefix ending in a dot is
            // passed.
            List<BeltaroEntityReferenceInfo> returnList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja." + entityName, false, true);
            // With allComposition set, the whole list from the context is returned. Otherwise only
            // entries whose ClassName equals entityName remain: "LjvLoja" keeps only entries with
            // ClassName "LjvLoja", and an empty name keeps only entries with an empty ClassName.
            return (allComposition) ? returnList : returnList.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>Load a list of all Securities Info</summary>
        /// <returns>string[] {Domain,  Application, Controller/Action}</returns>
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // A fixed triple for every caller. The last item holds the literal text ActionName
            // rather than the name of any real action.
            return new string[] { "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoInativacaoSKULoja", "BeltaroOplArtigoInativacaoSKULoja/ActionName" };
        }

        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws, so any call ends in an error response carrying this message; this
            // controller serves no entities from this route.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region Report

        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested template and the two assemblies from the site's bin folder into
            // one zip, returned as Base64 so the binary survives inside a string response.
            // HttpContext.Current is only available while an ASP.NET request is running.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport but without a template, so the zip holds only
            // the two assemblies.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        #region Domains

        /// <returns>domain names with description</returns>
        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper; domainNames is passed on unparsed, and its format is
            // whatever the helper expects.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <returns>domain name with value for combo</returns>
        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LookUps

        #region LookUpPrdSkuProduto

        /// <summary>
        /// Lookup actions come in pairs. The GetAll form returns the context's full query. The
        /// ByEntitySearch form parses jEntitySearch with the untyped overload (second argument
        /// true) and hands the result, together with propertyName, to the context. Returning
        /// IQueryable lets the Breeze controller apply client query options before the query
        /// executes.
        /// </summary>
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpPrdSkuProduto")]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLjvLoja

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpLjvLoja")]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcBandeiraRede

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpTbcBandeiraRede")]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return repository.Context.GetAllLookUpTbcBandeiraRede();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpTbcGrupoEconomico

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUps Metadata

        /// <summary>
        /// Returns whatever BmMetaDataProperty list the context builds for the entity name and
        /// parent data path; neither argument is checked here.
        /// </summary>
        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #endregion

        #region LjvLoja

        #region CRUD

        /// <summary>
        /// Each entity has two plain query forms, this one and the NoAssociations one; the context
        /// decides what related data each includes.
        /// </summary>
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLjvLoja")]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            return repository.Context.GetLjvLoja();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLjvLojaNoAssociations")]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
            return repository.Context.GetLjvLojaNoAssociations();
        }

        #endregion

        #region Get

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLjvLojaByEntitySearch")]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string jEntitySearch)
        {                      
            // The search JSON becomes a dynamic where string typed against LjvLoja. The raw JSON
            // goes to the context alongside the where string, and the context receives both.
            string where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
            return repository.Context.GetLjvLojaByEntitySearch(where, jEntitySearch);           
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetLjvLojaByEntitySearchNoAssociations")]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string jEntitySearch)
        {                      
            string where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
            return repository.Context.GetLjvLojaByEntitySearchNoAssociations(where, jEntitySearch);           
        }

        [HttpPost]
        [Route("GetLjvLojaToExcel")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetLjvLojaToExcel(string[] parameters)
        {
            // The export reads its parameters by position: [0] search JSON, [1] translated
            // expression text for the sheet, [2] visible column map. An array with fewer than
            // three items throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dimensionPropVisibleOrder = parameters[2];

            // The code below reads each key as a property name and each value as an optional
            // caption for that column.
            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            string where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);  
            // Dynamic LINQ orders by IdLoja ascending so rows come out in a fixed order. The query
            // has not run yet at this point.
            IQueryable<LjvLoja> ljvLojaCollection = repository.Context.GetLjvLojaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdLoja asc");

            // Esta chamada foi implementada pois somente deste modo era possível recuperar as propriedades do LjvLoja passadas no grid (propVisibleOrder)           
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", false, false);

            // When the grid sent a column map, it replaces the metadata's visibility, captions and
            // order. An empty map leaves the metadata's own settings untouched.
            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // A property is visible only if its name is a key, matched under the
                    // dictionary's default ordinal comparer.
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    // An empty caption value keeps the metadata caption; only a non-empty value
                    // overrides it.
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    // The order is the key's index in the map's key sequence: keys A, B give A
                    // order 0 and B order 1. Hidden properties get -1.
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // O limite de linhas retornadas foi calculado conforme campos passados na seleção e no grid (qtd. total de colunas),
            // pois com os relacionamentos tende a crescer muito e trazer loucura na memória
            if (ljvLojaCollection.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {

                // Count() runs its own query against the source before the export. The
                // visible-column count reflects the map applied above. Below the ceiling, the
                // workbook is built in memory and its bytes are Base64-encoded.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] 
                    {
                        new ExcelExport.EntitiesToExport(){
                            Entities = ljvLojaCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // At or above the ceiling, the paginated exporter gets the name "LjvLoja" and the
                // same query. Its string result is returned as is, with no Base64 step here.
                return ExcelExportPagination<LjvLoja>.CreateExcelDocumentFileMapPath("LjvLoja", new ExcelExportPagination<LjvLoja>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<LjvLoja>.EntitiesToExport(){
                            Entities = ljvLojaCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });                            
            }

        }

        /// <summary>
        /// The report export reads its parameters by position: [0] report name, also used for the
        /// .trdx entry, [1] search JSON, [2] translated expression, [3] column map, [4] service bus
        /// URL, [5] media flag.
        /// </summary>
        [HttpPost]
        [Route("GetLjvLojaToReportXml")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetLjvLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dimensionPropVisibleOrder = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Other text, such as "1", throws FormatException.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            string where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);  
            IQueryable<LjvLoja> ljvLojaCollection = repository.Context.GetLjvLojaByEntitySearchNoAssociations(where, jEntitySearch);
            // The metadata is requested with the first flag true, where the Excel path passes
            // false. Its first entry supplies the report's columns after the map below is applied.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", true, false);

            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The zip holds the generated report definition, which carries the raw search JSON,
            // the translated expression and the service bus URL rather than row data. It also
            // holds the two assemblies, including the one named as DataSourceAssembly.
            BeltaroZip zip = new BeltaroZip();

            // File
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.InativacaoSKULojaDataSource",
                DataSourceObject = "GetLjvLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Assemblies data sources and Instances  
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll")); // Assemblies Reports
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll")); // Assemblies Dll Domains
            // Base64 keeps the binary zip intact inside the string response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetSampleLjvLoja")]
        public IQueryable<LjvLoja> GetSampleLjvLoja(string details)
        {                      
            // A null where string and empty search JSON ask the context for the unfiltered set,
            // and the first 100 of those rows are taken.
            string where = null;
             
            // ToList materializes the 100 entities so FillDetails below works on in-memory
            // objects; AsQueryable at the end only wraps that list.
            List<LjvLoja> entities = repository.Context.GetLjvLojaByEntitySearchNoAssociations(where, "").Take(100).ToList();

            // details lists names separated by '-', and empty pieces are dropped: "A--B-" yields A
            // and B. Null or empty details skips the FillDetails loop entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (LjvLoja ljvLoja in entities)
                {
                    ljvLoja.FillDetails(repository.Context, (string)null, (string)null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }              
            }

            return entities.AsQueryable();
        }

        #endregion     

        #endregion

        #region PrdSkuLoja

        #region CRUD

        /// <summary>
        /// The same plain and NoAssociations query pair as for LjvLoja, here for PrdSkuLoja.
        /// </summary>
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetPrdSkuLoja")]
        public IQueryable<PrdSkuLoja> GetPrdSkuLoja()
        {
            return repository.Context.GetPrdSkuLoja();
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetPrdSkuLojaNoAssociations")]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaNoAssociations()
        {
            return repository.Context.GetPrdSkuLojaNoAssociations();
        }

        #endregion

        #region Get

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetPrdSkuLojaByEntitySearch")]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaByEntitySearch(string jEntitySearch)
        {                      
            // Typed against PrdSkuLoja; otherwise identical to the LjvLoja search, with the where
            // string and raw JSON both passed on.
            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLoja), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuLojaByEntitySearch(where, jEntitySearch);           
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetPrdSkuLojaByEntitySearchNoAssociations")]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaByEntitySearchNoAssociations(string jEntitySearch)
        {                      
            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLoja), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuLojaByEntitySearchNoAssociations(where, jEntitySearch);           
        }

        [HttpPost]
        [Route("GetPrdSkuLojaToExcel")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetPrdSkuLojaToExcel(string[] parameters)
        {
            // The same three positional items as the LjvLoja Excel export: search JSON, translated
            // expression and column map.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dimensionPropVisibleOrder = parameters[2];

            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLoja), jEntitySearch, false, false, false);  
            // Ordered by IdSkuLoja ascending before the size check and export.
            IQueryable<PrdSkuLoja> prdSkuLojaCollection = repository.Context.GetPrdSkuLojaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdSkuLoja asc");

            // Esta chamada foi implementada pois somente deste modo era possível recuperar as propriedades do PrdSkuLoja passadas no grid (propVisibleOrder)           
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja", false, false);

            // Same map handling as the LjvLoja export: a property is visible only if listed, its
            // caption is replaced when the value is non-empty, its order comes from the key
            // position, and hidden properties get -1.
            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // O limite de linhas retornadas foi calculado conforme campos passados na seleção e no grid (qtd. total de colunas),
            // pois com os relacionamentos tende a crescer muito e trazer loucura na memória
            if (prdSkuLojaCollection.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {

                // Same size gate as before: 30,000 rows × 10 visible columns = 300,000, under the
                // ceiling, so the in-memory workbook is returned as Base64.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] 
                    {
                        new ExcelExport.EntitiesToExport(){
                            Entities = prdSkuLojaCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // The paginated path runs under the name "PrdSkuLoja", and its string is returned
                // as produced.
                return ExcelExportPagination<PrdSkuLoja>.CreateExcelDocumentFileMapPath("PrdSkuLoja", new ExcelExportPagination<PrdSkuLoja>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<PrdSkuLoja>.EntitiesToExport(){
                            Entities = prdSkuLojaCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });                            
            }

        }

        [HttpPost]
        [Route("GetPrdSkuLojaToReportXml")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetPrdSkuLojaToReportXml(string[] parameters)
        {
            // Six positional items with the same meaning as in GetLjvLojaToReportXml.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dimensionPropVisibleOrder = parameters[3];
            string serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLoja), jEntitySearch, false, false, false);  
            IQueryable<PrdSkuLoja> prdSkuLojaCollection = repository.Context.GetPrdSkuLojaByEntitySearchNoAssociations(where, jEntitySearch);
            // The metadata is fetched with the first flag true, as in the other report actions.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja", true, false);

            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Same zip layout as the LjvLoja report; the definition names GetPrdSkuLoja as the
            // data source object.
            BeltaroZip zip = new BeltaroZip();

            // File
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.InativacaoSKULojaDataSource",
                DataSourceObject = "GetPrdSkuLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Assemblies data sources and Instances  
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll")); // Assemblies Reports
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll")); // Assemblies Dll Domains
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetSamplePrdSkuLoja")]
        public IQueryable<PrdSkuLoja> GetSamplePrdSkuLoja(string details)
        {                      
            string where = null;
             
            // A null where string and empty JSON give the unfiltered query; the first 100 rows are
            // materialized and returned as an in-memory queryable.
            List<PrdSkuLoja> entities = repository.Context.GetPrdSkuLojaByEntitySearchNoAssociations(where, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        #endregion     

        #endregion

        #region PrdSkuLojaParentComposition

        /// <summary>
        /// This query parses the search JSON as received, typed against
        /// PrdSkuLojaParentComposition. The export actions below rewrite the entity prefixes first.
        /// </summary>
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations")]
        public IQueryable<PrdSkuLojaParentComposition> GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {                      
            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLojaParentComposition), jEntitySearch, false, false, false);
            return repository.Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);           
        }

        [HttpPost]
        [Route("GetPrdSkuLojaParentCompositionToExcel")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetPrdSkuLojaParentCompositionToExcel(string[] parameters)
        {
            // The same three positional items as the other Excel exports.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dimensionPropVisibleOrder = parameters[2];

            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");
            // Rewrites both grid entity prefixes so the search parses against
            // PrdSkuLojaParentComposition. The order of the two replaces is harmless:
            // "PrdSkuLojaParentComposition{" contains neither "PrdSkuLoja{" nor "LjvLoja{". So
            // "LjvLoja{…}PrdSkuLoja{…}" ends up with two PrdSkuLojaParentComposition prefixes, and
            // nothing is rewritten twice.
            jEntitySearch = jEntitySearch.Replace("PrdSkuLoja{", "PrdSkuLojaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvLoja{", "PrdSkuLojaParentComposition{");

            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLojaParentComposition), jEntitySearch, false, false, false);
            // Ordered by IdSkuLoja ascending, as in the PrdSkuLoja export.
            IQueryable<PrdSkuLojaParentComposition> PrdSkuLojaParentCompositionCollection = repository.Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdSkuLoja asc");

            // Esta chamada foi implementada pois somente deste modo era possível recuperar as propriedades do PrdSkuLoja passadas no grid (propVisibleOrder)           
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja", false, false);

            // The columns come from PrdSkuLoja metadata, not from the composition type, so the map
            // keys and exported columns follow PrdSkuLoja property names.
            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // O limite de linhas retornadas foi calculado conforme campos passados na seleção e no grid (qtd. total de colunas),
            // pois com os relacionamentos tende a crescer muito e trazer loucura na memória
            if (PrdSkuLojaParentCompositionCollection.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {

                // Same size gate as the other exports; the in-memory workbook pairs composition
                // rows with PrdSkuLoja metadata.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] 
                    {
                        new ExcelExport.EntitiesToExport(){
                            Entities = PrdSkuLojaParentCompositionCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // The paginated path uses the file name "PrdSkuLoja", not the composition type's
                // name.
                return ExcelExportPagination<PrdSkuLojaParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuLoja", new ExcelExportPagination<PrdSkuLojaParentComposition>.EntitiesToExport[] 
                    {
                        new ExcelExportPagination<PrdSkuLojaParentComposition>.EntitiesToExport(){
                            Entities = PrdSkuLojaParentCompositionCollection,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });                            
            }

        }

        [HttpPost]
        [Route("GetPrdSkuLojaParentCompositionToReportXml")]
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        public string GetPrdSkuLojaParentCompositionToReportXml(string[] parameters)
        {
            // Six positional items, as in the other report actions.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dimensionPropVisibleOrder = parameters[3];
            string serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> propVisibleOrder = dimensionPropVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            // Same prefix rewrite as in the Excel export. The rewritten JSON is what the report
            // definition carries as its query expression.
            jEntitySearch = jEntitySearch.Replace("PrdSkuLoja{", "PrdSkuLojaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvLoja{", "PrdSkuLojaParentComposition{");
            string where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLojaParentComposition), jEntitySearch, false, false, false);
            IQueryable<PrdSkuLojaParentComposition> prdSkuLojaParentCompositionCollection = repository.Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
            // PrdSkuLoja metadata, fetched with the first flag true, drives the report columns for
            // the composition rows.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja", true, false);

            if (propVisibleOrder.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = (propVisibleOrder.ContainsKey(pd.Name));
                    if (pd.IsBrowsable && !propVisibleOrder[pd.Name].IsNullOrEmpty())
                        pd.Caption = propVisibleOrder[pd.Name];
                    pd.Order = (pd.IsBrowsable) ? Array.IndexOf(propVisibleOrder.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The definition names GetPrdSkuLojaParentComposition as the data source object in the
            // same InativacaoSKULojaDataSource class.
            BeltaroZip zip = new BeltaroZip();

            // File
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.InativacaoSKULojaDataSource",
                DataSourceObject = "GetPrdSkuLojaParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Assemblies data sources and Instances  
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll")); // Assemblies Reports
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll")); // Assemblies Dll Domains
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpGet]
        [Route("GetSamplePrdSkuLojaParentComposition")]
        public IQueryable<PrdSkuLojaParentComposition> GetSamplePrdSkuLojaParentComposition(string details)
        {                      
            string where = null;
             
            // The unfiltered query's first 100 rows are materialized and wrapped as a queryable.
            List<PrdSkuLojaParentComposition> entities = repository.Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(where, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        #endregion        

        #region SaveChanges

        /// <summary>Perform data exchange with client repository</summary>
        /// <returns>Save result detail</returns>
        [BeltaroOplArtigoInativacaoSKULojaControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {            
            // Applies the client's Breeze save bundle through the repository with null transaction
            // settings. The result is stored before the context is disposed, so it can still be
            // returned.
            SaveResult sr = repository.SaveChanges(saveBundle, (TransactionSettings)null);
            // Web API builds a controller per request, so the disposed context is not carried into
            // later requests. Within this instance, though, _repository stays set, and any later
            // read of repository would return the same disposed context.
            repository.Context.Dispose();
            return sr;
        }

        #endregion

    }
}
