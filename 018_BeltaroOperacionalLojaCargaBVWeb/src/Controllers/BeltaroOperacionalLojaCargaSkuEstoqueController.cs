/*
 * Serves four stock-related entity sets (StkSaldoSku, LjvLoteBancoLoja, StkSaldo, CatStkSaldo)
 * over Web API routes for Breeze clients, all backed by one lazily created repository held per
 * controller instance. In each entity region a client JEntitySearch string is parsed by
 * EntitySearch.ParseFromJEntitySearch and passed, with the raw string, to the matching context
 * query. Export endpoints narrow and relabel entity metadata from a client column list, then build
 * an Excel file or a zipped report definition. Search-id endpoints work as a pair: cache a search
 * for a Guid first, then query by that Guid.
 */
using System;
using System.Web;
using System.Linq;
using System.Linq.Expressions;

using System.Data;
using System.IO;
using System.Security.Principal;
using System.Collections;
using System.Collections.Generic;

using System.Web.Http;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.DataService;

using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Operacional.Loja.Carga.BV.SkuEstoque;
using Beltaro.Operacional.Loja.Carga.BV.Domains;


namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route template below is relative to this prefix, so the StkSaldoSku Excel export is
    /// reached at BeltaroOperacionalLojaCargaSkuEstoque/GetStkSaldoSkuToExcel; the Breeze attribute
    /// lets Breeze clients call the IQueryable-returning actions.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaSkuEstoque")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaSkuEstoqueController : ApiController
    {
        #region constructor

        /// <summary>
        /// Nothing is built here; the repository is only created on the first read of the
        /// repository property, so endpoints that never touch it, such as GetSecurityInfo or
        /// GetEntities, cost no data access setup.
        /// </summary>
        public BeltaroOperacionalLojaCargaSkuEstoqueController()
        {
        }

        #endregion 

        #region private fields

        /// <summary>
        /// Upper limit on rows multiplied by visible columns for the in-memory Excel export. For
        /// example 100,000 rows with 23 browsable columns gives 2,300,000, which is not below the
        /// limit, so that export takes the paginated branch; 50,000 rows with 10 columns gives
        /// 500,000 and stays in memory.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazy repository; null until the property below is first read, and
        /// kept for the rest of this controller instance's life.
        /// </summary>
        private DataServiceRepository<SkuEstoqueDomainService> _repository = null;
        /// <summary>
        /// Lazily builds the repository on first access, registering the four entity types this
        /// controller exposes, and returns the same instance on every later access. Any new entity
        /// type served here must also be added to this list.
        /// </summary>
        private DataServiceRepository<SkuEstoqueDomainService> repository
        {
            get
            {
                // The null check is the only guard, so the repository is built once per controller
                // instance and reused by every endpoint in it, including SaveChanges.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<SkuEstoqueDomainService>
                    (
                        typeof(CatStkSaldo),
                        typeof(LjvLoteBancoLoja),
                        typeof(StkSaldo),
                        typeof(StkSaldoSku)
);
                    // The flag is set before the getter returns, so every caller in this
                    // controller receives a context that already has IsSecure turned on.
                    _repository.Context.IsSecure = true;
                }
                // Later reads skip construction and return the cached instance with its existing
                // context.
                return _repository;
            }
        }

        #endregion

        /// <summary>
        /// Get Assemblies and data types names
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            // Returns an anonymous object with three assembly names; reading ModelAssembly goes
            // through the repository property, so this call also creates the repository if it does
            // not exist yet.
            return new
            { 
                ControllerAssembly = typeof(BeltaroOperacionalLojaCargaSkuEstoqueController).Assembly.FullName,
                DomainServiceAssembly = typeof(SkuEstoqueDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Get client domain classes name
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>String array with all client side domain classes name</returns>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Pure pass-through to the context; the erp flag defaults to false when the query
            // string omits it.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Get client service classes name
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>String array with all client side service classes name</returns>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, asking the context for service class
            // names instead.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Get client factory classes name
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>String array with all client side factory classes name</returns>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded unchanged with the erp flag; no validation happens in this
            // controller.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }
        
        /// <summary>
        /// Get client factory custom events classes name
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>String array with all client side events classes name</returns>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same forwarding as GetClientFactory, returning the custom event class names for the
            // given entity.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        /// <summary>
        /// Get Entities of type BeltaroEntityReferenceInfo
        /// </summary>
        /// <returns>List of BeltaroEntityReferenceInfo entities</returns>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed namespace prefix, so "StkSaldo" becomes
            // Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo. With allComposition true the
            // whole returned list is sent back; otherwise only entries whose ClassName equals
            // entityName exactly are kept, so a request for "StkSaldo" drops any other class the
            // context returned alongside it.
            var list = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque." + entityName, false, true);
            return allComposition ? list : list.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings: the module namespace, this controller's route prefix, and
        /// that prefix followed by the literal text /ActionName.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[]
            {
                "Beltaro.Operacional.Loja.Carga.BV",
                "BeltaroOperacionalLojaCargaSkuEstoque",
                "BeltaroOperacionalLojaCargaSkuEstoque/ActionName",
};
        }

        /// <summary>
        /// Always throws; the Portuguese message says there are no 'LocalServices' for this
        /// service, so a client calling this route always receives an error response.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region Local Services 

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template and the two module assemblies into one zip and
            // returns it as Base64 text.
            var zip = new BeltaroZip();
            // MapReportPath runs before either assembly is added, so a template path outside the
            // site root throws ArgumentException and no archive is produced.
            zip.AddFile(MapReportPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Resolves a report template path and rejects it unless it lies under the web
        /// application's root folder. Returns the full template path on success and throws
        /// ArgumentException naming reportPath otherwise.
        /// </summary>
        private static string MapReportPath(string reportPath)
        {
            // GetFullPath normalises the mapped root so the prefix comparison below works on
            // canonical absolute paths.
            var basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // The trailing separator is required so that a root of C:\site does not also accept
            // C:\site2\file, which shares the same leading characters.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            // The template path is resolved by ReportExport and then checked as returned, with no
            // further normalisation here.
            var fullPath = ReportExport.GetReportTemplateFullPath(reportPath);
            // Case-insensitive comparison, so a path differing from the root only in letter case
            // is still accepted as inside it.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report path.", nameof(reportPath));

            return fullPath;
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same two assemblies as GetTemplateReport but without a template, giving the client
            // just the data source code.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Forwards the raw domainNames string to DomainHelper; any splitting or parsing of the
            // names happens there.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the key/value pairs DomainHelper provides for a single domain name.
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards both arguments to the context and returns its property list unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region StkSaldoSku
        
        /// <summary>
        /// Returns all StkSaldoSku 
        /// </summary>
        /// <returns></returns>
        [Route("GetStkSaldoSku"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            // Returns the context query with associations; it stays an IQueryable, so filtering
            // and paging from the client run before any rows are loaded.
            return repository.Context.GetStkSaldoSku() ;
        }
                
        /// <summary>
        /// Returns all StkSaldoSku without associated entities, like BeltaroUser and so on;
        /// </summary>
        /// <returns></returns>
        [Route("GetStkSaldoSkuNoAssociations"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            // Variant without associated entities, so rows arrive without related objects loaded.
            return repository.Context.GetStkSaldoSkuNoAssociations();
        }

        /// <summary>
        /// Returns StkSaldoSku based on a entity search expression(JEntitySearch)
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetStkSaldoSkuByEntitySearch"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed against the StkSaldoSku type with false as the third
            // argument; both the parsed clause and the original string go to the context query.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch,false);
            return repository.Context.GetStkSaldoSkuByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns StkSaldoSku based on a entity search expression(JEntitySearch) without Associations
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetStkSaldoSkuByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch,false);
            // Same parse as above, feeding the no-association query that the export methods also
            // use.
            return repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns StkSaldoSku by a entity search expression within a excel file
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetStkSaldoSkuToExcel"), HttpPost]
        public string GetStkSaldoSkuToExcel(string[] parameters)
        {
            // Positional protocol: index 0 is the search, 1 the translated expression shown in the
            // file, 2 the column list; an array with fewer than three items throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string expressionTranslated = parameters[1];
            string propertiesBrowsable = parameters[2];

            // The column list becomes a dictionary of property name to caption; its key order
            // later decides the column order.
            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch,false);
            // Rows are sorted by IdStkSaldoSku ascending through the string-based dynamic OrderBy
            // before the count and before either export branch, so both outputs list rows in key
            // order.
            var entities = repository.Context.
                GetStkSaldoSkuByEntitySearchNoAssociations(searchClause, jEntitySearch).
                OrderBy("IdStkSaldoSku asc");

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku");

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Applies the client's column choice to the metadata. A property is visible only
                // if its name is a dictionary key; a non-empty value replaces the caption; Order
                // is the key's position, or -1 when hidden. Example: keys A with caption "Qty" and
                // B with empty caption give A visible as "Qty" at order 0, B visible with its
                // original caption at order 1, and every other property hidden.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count() runs a count query over the filtered set, multiplied by the number of
            // visible columns. When the column list is empty the loop above is skipped and
            // visibility comes from the metadata as returned.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
            {
                // trim entities and create excel file return URL browser
                var excelReturned = new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        // The query is passed as a non-generic IEnumerable, so rows are only
                        // fetched when the exporter enumerates it.
                        Entities = (IEnumerable) entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // This branch returns Base64 of the generated file bytes, whereas the else branch
                // returns the string produced by CreateExcelDocumentFileMapPath; the caller must
                // handle both shapes.
                var excelFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(excelReturned));
                return excelFile;
            }
            else
            {
                // trim entities and create excel file return URL browser
                var entitiesToExport = new ExcelExportPagination<StkSaldoSku>.EntitiesToExport[]
                {
                    new ExcelExportPagination<StkSaldoSku>.EntitiesToExport
                    {
                        // The typed query is kept here so the paginated exporter receives an
                        // IQueryable of StkSaldoSku rather than a plain sequence.
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // "StkSaldoSku" is passed as the name for the paginated export; its return string
                // goes back to the client directly.
                var returned = ExcelExportPagination<StkSaldoSku>.
                    CreateExcelDocumentFileMapPath("StkSaldoSku", entitiesToExport);

                return returned;
            }
        }

        /// <summary>
        /// Creates a report xml
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetStkSaldoSkuToReportXml"), HttpPost]
        public string GetStkSaldoSkuToReportXml(string[] parameters)
        {
            // Six positional values: report name, search, translated expression, column list,
            // service URL and media flag; fewer than six items throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string expressionTranslated = parameters[2];
            string propertiesBrowsable = parameters[3];
            string serviceUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case, treats null as
            // false, and throws FormatException for other text such as "1".
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Same name-to-caption dictionary as in the Excel export, applied below to the report
            // metadata.
            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch,false);
            var entities = repository.Context.
                GetStkSaldoSkuByEntitySearchNoAssociations(searchClause, jEntitySearch);

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku", true);

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Same visibility, caption and order rules as the Excel export, here applied to
                // the metadata fetched with true as its second argument.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // create report package
            var zipReport = new BeltaroZip();

            // add data source
            zipReport.AddStringContent(reportName + ".trdx",
                ReportExport.
                CreateXmlReport
                (
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = $"Beltaro.Operacional.Loja.Carga.BV.Reports.SkuEstoqueDataSource",
                        DataSourceObject = "GetStkSaldoSku",
                        JExpressionTranslated = expressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            // add report assemblies
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // The report definition is stored in the zip as reportName plus ".trdx", pointing at
            // the GetStkSaldoSku data source with the search expression and service URL rather
            // than at rows; the two assemblies packed here carry that data source code.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Zip bytes are taken only after all three entries are added.
            var returned = zipReport.GetZipBytes();

            // Base64 keeps the binary archive transportable as a plain string in the HTTP
            // response.
            return Convert.ToBase64String(returned);
        }
        
        [Route("GetSampleStkSaldoSku"), HttpGet]
        public IQueryable<StkSaldoSku> GetSampleStkSaldoSku(string details)
        {
            // Reads with a null clause and empty search string, takes the first 100 rows and
            // materialises them with ToList, so AsQueryable on the next line wraps that in-memory
            // list and further query options run over those 100 rows only.
            var entities = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// First half of a two-step flow: the search is parsed and cached, and the returned Guid is
        /// later passed to GetStkSaldoSkuByEntitySearchIdNoAssociations. Only the first array
        /// element is used; an empty array throws IndexOutOfRangeException.
        /// </summary>
        [Route("AddStkSaldoSkuEntitySearchId"), HttpPost]
        public Guid AddStkSaldoSkuEntitySearchId(string[] jEntitySearch)
        {
            // Parsing before caching means a malformed search fails here, on the add call, instead
            // of on the later query by id.
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch[0],false);
            // The cache stores both the parsed clause and the raw string, matching the pair the
            // direct search endpoints pass to the context.
            return UserServiceHelper.AddEntySearchToCache(searchClause, jEntitySearch[0]);
        }

        [Route("GetStkSaldoSkuByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up rows for a Guid issued by AddStkSaldoSkuEntitySearchId; AsQueryable wraps
            // whatever sequence the context returns so the action keeps its IQueryable signature.
            return repository.Context.GetStkSaldoSkuByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region LjvLoteBancoLoja
        
        /// <summary>
        /// Returns all LjvLoteBancoLoja 
        /// </summary>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Full LjvLoteBancoLoja query with associations, left as an IQueryable for client-side
            // query options.
            return repository.Context.GetLjvLoteBancoLoja() ;
        }
                
        /// <summary>
        /// Returns all LjvLoteBancoLoja without associated entities, like BeltaroUser and so on;
        /// </summary>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // No-association variant of the LjvLoteBancoLoja query.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Returns LjvLoteBancoLoja based on a entity search expression(JEntitySearch)
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch,false);
            // Parsed clause and raw string are both forwarded, as in the StkSaldoSku region.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns LjvLoteBancoLoja based on a entity search expression(JEntitySearch) without Associations
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch,false);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns LjvLoteBancoLoja by a entity search expression within a excel file
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same three positional values as the StkSaldoSku Excel export.
            string jEntitySearch = parameters[0];
            string expressionTranslated = parameters[1];
            string propertiesBrowsable = parameters[2];

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch,false);
            // Sorted by IdLoteBancoLoja ascending before counting and exporting.
            var entities = repository.Context.
                GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchClause, jEntitySearch).
                OrderBy("IdLoteBancoLoja asc");

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja");

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Same column selection rules as in the StkSaldoSku export, applied to
                // LjvLoteBancoLoja metadata.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same rows-times-visible-columns test against the 2,300,000 limit.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
            {
                // trim entities and create excel file return URL browser
                var excelReturned = new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = (IEnumerable) entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // Base64 file content for the in-memory case.
                var excelFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(excelReturned));
                return excelFile;
            }
            else
            {
                // trim entities and create excel file return URL browser
                var entitiesToExport = new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // Paginated export labelled "LjvLoteBancoLoja"; its string is returned as is.
                var returned = ExcelExportPagination<LjvLoteBancoLoja>.
                    CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", entitiesToExport);

                return returned;
            }
        }

        /// <summary>
        /// Creates a report xml
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string expressionTranslated = parameters[2];
            string propertiesBrowsable = parameters[3];
            string serviceUrl = parameters[4];
            // Same six-position layout and Convert.ToBoolean rules as the StkSaldoSku report.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch,false);
            var entities = repository.Context.
                GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchClause, jEntitySearch);

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja", true);

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Column selection identical to the Excel export, on metadata fetched with the
                // true flag.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // create report package
            var zipReport = new BeltaroZip();

            // add data source
            zipReport.AddStringContent(reportName + ".trdx",
                ReportExport.
                CreateXmlReport
                (
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = $"Beltaro.Operacional.Loja.Carga.BV.Reports.SkuEstoqueDataSource",
                        DataSourceObject = "GetLjvLoteBancoLoja",
                        JExpressionTranslated = expressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            // add report assemblies
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // The report definition names GetLjvLoteBancoLoja as its data source object; both
            // assemblies are packed next to it.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            var returned = zipReport.GetZipBytes();

            // The zip is returned as Base64 text.
            return Convert.ToBase64String(returned);
        }
        
        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // First 100 unfiltered rows, loaded into memory before being wrapped as a queryable.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return entities.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed LjvLoteBancoLoja search and returns its Guid for the by-id query
            // below.
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0],false);
            return UserServiceHelper.AddEntySearchToCache(searchClause, jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid from AddLjvLoteBancoLojaEntitySearchId into rows.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region StkSaldo
        
        /// <summary>
        /// Returns all StkSaldo 
        /// </summary>
        /// <returns></returns>
        [Route("GetStkSaldo"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldo()
        {
            // Full StkSaldo query with associations.
            return repository.Context.GetStkSaldo() ;
        }
                
        /// <summary>
        /// Returns all StkSaldo without associated entities, like BeltaroUser and so on;
        /// </summary>
        /// <returns></returns>
        [Route("GetStkSaldoNoAssociations"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoNoAssociations()
        {
            // No-association StkSaldo query.
            return repository.Context.GetStkSaldoNoAssociations();
        }

        /// <summary>
        /// Returns StkSaldo based on a entity search expression(JEntitySearch)
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetStkSaldoByEntitySearch"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch,false);
            // Parsed clause and raw string go to the context together.
            return repository.Context.GetStkSaldoByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns StkSaldo based on a entity search expression(JEntitySearch) without Associations
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetStkSaldoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch,false);
            return repository.Context.GetStkSaldoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns StkSaldo by a entity search expression within a excel file
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetStkSaldoToExcel"), HttpPost]
        public string GetStkSaldoToExcel(string[] parameters)
        {
            // Same positional parameters as the other Excel exports.
            string jEntitySearch = parameters[0];
            string expressionTranslated = parameters[1];
            string propertiesBrowsable = parameters[2];

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch,false);
            // StkSaldo rows are sorted by IdArtigo ascending.
            var entities = repository.Context.
                GetStkSaldoByEntitySearchNoAssociations(searchClause, jEntitySearch).
                OrderBy("IdArtigo asc");

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo");

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Applies the client column list to StkSaldo metadata with the same rules.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same size test deciding between in-memory and paginated export.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
            {
                // trim entities and create excel file return URL browser
                var excelReturned = new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = (IEnumerable) entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // Returns the in-memory file as Base64.
                var excelFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(excelReturned));
                return excelFile;
            }
            else
            {
                // trim entities and create excel file return URL browser
                var entitiesToExport = new ExcelExportPagination<StkSaldo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<StkSaldo>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // Paginated export labelled "StkSaldo".
                var returned = ExcelExportPagination<StkSaldo>.
                    CreateExcelDocumentFileMapPath("StkSaldo", entitiesToExport);

                return returned;
            }
        }

        /// <summary>
        /// Creates a report xml
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetStkSaldoToReportXml"), HttpPost]
        public string GetStkSaldoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string expressionTranslated = parameters[2];
            string propertiesBrowsable = parameters[3];
            string serviceUrl = parameters[4];
            // Sixth value parsed as the media flag; invalid text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch,false);
            var entities = repository.Context.
                GetStkSaldoByEntitySearchNoAssociations(searchClause, jEntitySearch);

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo", true);

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Same column rules, on the metadata fetched with true.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // create report package
            var zipReport = new BeltaroZip();

            // add data source
            zipReport.AddStringContent(reportName + ".trdx",
                ReportExport.
                CreateXmlReport
                (
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = $"Beltaro.Operacional.Loja.Carga.BV.Reports.SkuEstoqueDataSource",
                        DataSourceObject = "GetStkSaldo",
                        JExpressionTranslated = expressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            // add report assemblies
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // Definition targets GetStkSaldo in SkuEstoqueDataSource; assemblies are packed
            // alongside it.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            var returned = zipReport.GetZipBytes();

            // Base64 of the finished archive.
            return Convert.ToBase64String(returned);
        }
        
        [Route("GetSampleStkSaldo"), HttpGet]
        public IQueryable<StkSaldo> GetSampleStkSaldo(string details)
        {
            // First 100 unfiltered StkSaldo rows, materialised in memory.
            var entities = repository.Context.GetStkSaldoByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return entities.AsQueryable();
        }

        [Route("AddStkSaldoEntitySearchId"), HttpPost]
        public Guid AddStkSaldoEntitySearchId(string[] jEntitySearch)
        {
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch[0],false);
            // Caches the parsed StkSaldo search and returns its Guid.
            return UserServiceHelper.AddEntySearchToCache(searchClause, jEntitySearch[0]);
        }

        [Route("GetStkSaldoByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up StkSaldo rows for a cached search id.
            return repository.Context.GetStkSaldoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region CatStkSaldo
        
        /// <summary>
        /// Returns all CatStkSaldo 
        /// </summary>
        /// <returns></returns>
        [Route("GetCatStkSaldo"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldo()
        {
            // Full CatStkSaldo query with associations.
            return repository.Context.GetCatStkSaldo() ;
        }
                
        /// <summary>
        /// Returns all CatStkSaldo without associated entities, like BeltaroUser and so on;
        /// </summary>
        /// <returns></returns>
        [Route("GetCatStkSaldoNoAssociations"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoNoAssociations()
        {
            // No-association CatStkSaldo query.
            return repository.Context.GetCatStkSaldoNoAssociations();
        }

        /// <summary>
        /// Returns CatStkSaldo based on a entity search expression(JEntitySearch)
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetCatStkSaldoByEntitySearch"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch,false);
            // Parsed clause and raw string forwarded together.
            return repository.Context.GetCatStkSaldoByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns CatStkSaldo based on a entity search expression(JEntitySearch) without Associations
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [Route("GetCatStkSaldoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch,false);
            return repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns CatStkSaldo by a entity search expression within a excel file
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetCatStkSaldoToExcel"), HttpPost]
        public string GetCatStkSaldoToExcel(string[] parameters)
        {
            // Same three positional Excel parameters.
            string jEntitySearch = parameters[0];
            string expressionTranslated = parameters[1];
            string propertiesBrowsable = parameters[2];

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch,false);
            // CatStkSaldo rows are also sorted by IdArtigo ascending.
            var entities = repository.Context.
                GetCatStkSaldoByEntitySearchNoAssociations(searchClause, jEntitySearch).
                OrderBy("IdArtigo asc");

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo");

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Same column selection rules for CatStkSaldo.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same limit check for choosing the export branch.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
            {
                // trim entities and create excel file return URL browser
                var excelReturned = new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = (IEnumerable) entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // In-memory export returned as Base64.
                var excelFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(excelReturned));
                return excelFile;
            }
            else
            {
                // trim entities and create excel file return URL browser
                var entitiesToExport = new ExcelExportPagination<CatStkSaldo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatStkSaldo>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = expressionTranslated
                    }
                };

                // Paginated export labelled "CatStkSaldo".
                var returned = ExcelExportPagination<CatStkSaldo>.
                    CreateExcelDocumentFileMapPath("CatStkSaldo", entitiesToExport);

                return returned;
            }
        }

        /// <summary>
        /// Creates a report xml
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetCatStkSaldoToReportXml"), HttpPost]
        public string GetCatStkSaldoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string expressionTranslated = parameters[2];
            string propertiesBrowsable = parameters[3];
            string serviceUrl = parameters[4];
            // Media flag parsed from the sixth position.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesDictionary = StringExtension.ConvertToDictionary(propertiesBrowsable);
            // apply the entity search
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch,false);
            var entities = repository.Context.
                GetCatStkSaldoByEntitySearchNoAssociations(searchClause, jEntitySearch);

            //get metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo", true);

            // if browsable change headers otherwise ignore
            if (propertiesDictionary.Count > 0)
            {
                // Same column rules for the CatStkSaldo report metadata.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // create report package
            var zipReport = new BeltaroZip();

            // add data source
            zipReport.AddStringContent(reportName + ".trdx",
                ReportExport.
                CreateXmlReport
                (
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = $"Beltaro.Operacional.Loja.Carga.BV.Reports.SkuEstoqueDataSource",
                        DataSourceObject = "GetCatStkSaldo",
                        JExpressionTranslated = expressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            // add report assemblies
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // Definition targets GetCatStkSaldo; both module assemblies are added.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            var returned = zipReport.GetZipBytes();

            // Base64 of the report zip.
            return Convert.ToBase64String(returned);
        }
        
        [Route("GetSampleCatStkSaldo"), HttpGet]
        public IQueryable<CatStkSaldo> GetSampleCatStkSaldo(string details)
        {
            // First 100 CatStkSaldo rows loaded into memory, then wrapped.
            var entities = repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return entities.AsQueryable();
        }

        [Route("AddCatStkSaldoEntitySearchId"), HttpPost]
        public Guid AddCatStkSaldoEntitySearchId(string[] jEntitySearch)
        {
            var searchClause = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch[0],false);
            // Caches the parsed CatStkSaldo search and returns its Guid.
            return UserServiceHelper.AddEntySearchToCache(searchClause, jEntitySearch[0]);
        }

        [Route("GetCatStkSaldoByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Returns CatStkSaldo rows for a cached search id.
            return repository.Context.GetCatStkSaldoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion
        
        /// <summary>
        /// Applies a Breeze save bundle through the shared repository, so entity types outside the
        /// four registered in the repository property are not among those it was built with.
        /// </summary>
        [Route("SaveChanges"), HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The save result is captured before disposal so it can still be returned once the
            // context is disposed.
            var res = repository.SaveChanges(saveBundle);

            // Disposes the context after every save, whether or not the bundle changed anything;
            // the repository field keeps its reference to this disposed context.
            repository.Context.Dispose();
            return res;
        }
    }
}
