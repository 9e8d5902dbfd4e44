/*
 * Serves a web API over the LcfImposto, LcfImpostoCst and LcfImpostoModalidadeBase entities and
 * two parent-composition types. Every data call goes through one lazily built
 * DataServiceRepository, and its Context does the querying, metadata lookup and saving. Read
 * endpoints turn a JSON search string into an expression with EntitySearch.ParseFromJEntitySearch
 * and return the context's IQueryable results. Export endpoints run the same search and reshape
 * the entity metadata from a client header list. They return either a base64 Excel workbook or a
 * base64 zip holding a .trdx report definition plus two assemblies from the site's bin folder.
 * SaveChanges forwards a save bundle and then disposes the context, so it has to be the last use
 * of the repository on a controller instance.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Adm.Apoio.Federado.BV.Imposto;
using Beltaro.Tools;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using System.Reflection;
using Beltaro.Business.Tools;
using System;
using System.Web;
using Beltaro.Adm.Apoio.Federado.BV.Domains;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmApoioFederadoImposto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmApoioFederadoImpostoController : ApiController
    {
        /// <summary>
        /// Caps exported cells, not rows. The Excel endpoints multiply the row count by the number
        /// of browsable columns and compare the product with this value. Below it the workbook is
        /// built in memory and returned as base64; at or above it the paginated exporter is used.
        /// For example, 100,000 rows × 20 columns = 2,000,000 stays in memory, while 120,000 × 20 =
        /// 2,400,000 switches to pagination.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built on first read and then cached in _repository, so every endpoint on one controller
        /// instance shares a single repository and context. Endpoints that never read this property
        /// never create a context.
        /// </summary>
        private DataServiceRepository<ImpostoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Registers the three entity types this controller serves. The
                    // parent-composition types are not in this list; they are reached through the
                    // context's own query methods.
                    _repository = new DataServiceRepository<ImpostoDomainService>(new Type[] { typeof(LcfImposto), typeof(LcfImpostoCst), typeof(LcfImpostoModalidadeBase) });
                    // Set once, at creation and before the repository is first returned, so every
                    // query and save through this context runs with IsSecure set to true.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for repository, null until the property is first read. By default Web API
        /// creates one controller per request, so this normally lives for a single request.
        /// </summary>
        private DataServiceRepository<ImpostoDomainService> _repository = null;

        /// <summary>
        /// Does no setup. GetSecurityInfo, GetEntities, the two zip endpoints and the domain
        /// endpoints run without ever building a repository. The ClientCore endpoints and
        /// GetBmEntityProperties carry only the class-level attributes; the others also add
        /// BeltaroAdmApoioFederadoImpostoControllerAuthorize.
        /// </summary>
        public BeltaroAdmApoioFederadoImpostoController()
        {
        }

        #region ClientCore methods

        /// <summary>
        /// Returns the full names of the controller assembly and the domain-service assembly, plus
        /// the model assembly name reported by the context, as an anonymous object serialized to
        /// JSON. Reading the model name touches repository, so this call creates the repository if
        /// it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                AssemblyServiceName = typeof(BeltaroAdmApoioFederadoImpostoController).Assembly.FullName,
                AssemblyServiceDomain = typeof(ImpostoDomainService).Assembly.FullName,
                AssemblyModelName = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The GetClient* endpoints pass their arguments straight to the context and return its
        /// string arrays unchanged. erp defaults to false when the query string leaves it out.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return this.repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// entityName is forwarded exactly as given, with no namespace prefix added, unlike in
        /// GetMetaData below.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Looks up metadata for one entity by its full name. Unless allComposition is true, it
        /// narrows the list to the entries whose ClassName equals entityName.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The full name is built by prefixing the Imposto namespace, so entityName must be a
            // bare class name: LcfImpostoCst becomes
            // Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst. With the default empty name,
            // the string ends in a dot.
            List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto." + entityName, false, true);
            // The filter compares ClassName with the bare entityName. With the default empty name,
            // only entries whose ClassName is empty survive; allComposition=true returns the list
            // unfiltered.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed set of three strings: the module name, the route prefix, and the route
        /// prefix followed by /ActionName. Nothing here depends on the request or the repository.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoImposto", "BeltaroAdmApoioFederadoImposto/ActionName" };
        }
        /// <summary>
        /// Every call throws. The message says there are no LocalServices for this service, so
        /// clients get an error response instead of an array.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Bundles the requested report template with the two module assemblies into one zip and
        /// returns it base64 encoded, so the client receives a single string.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            // reportPath is resolved by ReportExport.GetReportTemplateFullPath, and the template
            // is added ahead of the assemblies.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath turns the ~/bin virtual path into a physical file path. It relies on
            // HttpContext.Current, so this only works on a thread that is serving a request.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            // GetZipBytes is called only after every file has been added. The bytes become a
            // base64 string so they can travel inside the JSON response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same zip as GetTemplateReport without the template: just the Reports assembly and the
        /// main module assembly, base64 encoded.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Both domain endpoints delegate to DomainHelper and never touch the repository.
        /// domainNames is handed over as one raw string, unparsed here.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value map for one domain as a string-to-string dictionary, which serializes
        /// to a JSON object.
        /// </summary>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion ClientCore methods
        #region LookUp methods

        /// <summary>
        /// Returns the context's lookup queryable as is. Nothing is materialized in this method.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }

        /// <summary>
        /// Lookup searches use the ParseFromJEntitySearch overload that takes no entity type and
        /// passes true. The entity searches below instead pass the target type with false, false.
        /// Only propertyName and the parsed expression reach the context; the raw JSON is not
        /// passed on.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            string expressionResult = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, expressionResult);
        }

        /// <summary>
        /// Same pair as the GeoPais lookups, for LookUpLcfImposto1: first an unfiltered queryable,
        /// then a search that parses jEntitySearch with the type-free overload.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetAllLookUpLcfImposto1"), HttpGet]
        public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1()
        {
            return repository.Context.GetAllLookUpLcfImposto1();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLookUpLcfImposto1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // As with GeoPais, the raw jEntitySearch stops here, and the context receives only
            // propertyName and the parsed expression.
            string expressionResult = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLcfImposto1ByEntitySearch(propertyName, expressionResult);
        }

        #endregion LookUp methods

        /// <summary>
        /// Returns the property metadata for entityName under parentDataPath, forwarding both
        /// strings untouched to the context.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region LcfImposto

        /// <summary>
        /// Plain entity read. The NoAssociations endpoint below calls a separate context method;
        /// which related data each one loads is decided inside the context.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImposto"), HttpGet]
        public IQueryable<LcfImposto> GetLcfImposto()
        {
            return repository.Context.GetLcfImposto();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoNoAssociations"), HttpGet]
        public IQueryable<LcfImposto> GetLcfImpostoNoAssociations()
        {
            return repository.Context.GetLcfImpostoNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against the LcfImposto type, then passes both the parsed expression
        /// and the original JSON string to the context.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoByEntitySearch"), HttpGet]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearch(string jEntitySearch)
        {
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImposto), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoByEntitySearch(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// Same parse as GetLcfImpostoByEntitySearch, routed to the NoAssociations query.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImposto), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoByEntitySearchNoAssociations(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// POST export to Excel. parameters is positional: [0] search JSON, [1] translated
        /// expression text, [2] header display names. An array with fewer than three entries throws
        /// IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetLcfImpostoToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerDisplayNames = parameters[2];

            // ConvertToDictionary turns the header string into a name-to-caption map. Its keys
            // decide which columns appear, and its non-empty values replace captions.
            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            // Reuses the NoAssociations search, so the rows are the ones
            // GetLcfImpostoByEntitySearchNoAssociations would return for this JSON, plus a sort.
            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImposto), jEntitySearch, false, false);
            // The string-keyed OrderBy comes from the dynamic LINQ extensions imported above.
            // Sorting by IdImposto ascending fixes the row order in the sheet.
            IQueryable<LcfImposto> iQuery = repository.Context.GetLcfImpostoByEntitySearchNoAssociations(querySearch, jEntitySearch).OrderBy("IdImposto asc");
            // Metadata is fetched on each call and then edited in place below. entityMetaData[0]
            // and First() are the same element, so the edits reach the exporter. An empty list
            // would make the [0] access throw.
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto", false, false);

            // With an empty header map the metadata stays as the context returned it, so the
            // default browsable flags, captions and order apply.
            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    // Any property not named in the header map is hidden, even one that is
                    // browsable by default; the map works as a whitelist. A listed name that
                    // matches no property is ignored, because the loop walks the metadata, not the
                    // map.
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    // The caption changes only for a listed property with a non-empty display
                    // name. A header entry with an empty value shows the column with its default
                    // caption.
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    // Order is the property's index among the map's keys, in the order the map
                    // enumerates them; hidden properties get -1. For example, keys [B, A] give B
                    // Order 0 and A Order 1, whatever their positions in the metadata.
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Count() runs the query once just to size the export, and the column count is taken
            // after the header edits, so sending fewer headers lets more rows fit. For example,
            // 50,000 rows × 12 columns = 600,000 < 2,300,000 builds in memory and returns base64.
            // 200,000 × 12 = 2,400,000 goes to ExcelExportPagination, whose string is returned
            // without base64 encoding here.
            return iQuery.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              System.Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport()
                                                            {
                                                                // Only the first metadata entry goes to the
                                                                // exporter, together with the sorted query and the
                                                                // translated expression text.
                                                                Entities = iQuery,
                                                                Metadata = entityMetaData.First(),
                                                                JExpressionTranslated = jExpressionTranslated,
                                                            } })
              ) :
              ExcelExportPagination<LcfImposto>.CreateExcelDocumentFileMapPath("LcfImposto", new[] { new ExcelExportPagination<LcfImposto>.EntitiesToExport()
                                                                                                    {
                                                                                                        // The paginated path receives the entity name
                                                                                                        // LcfImposto as its first argument, along with the
                                                                                                        // same query, metadata and expression.
                                                                                                        Entities = iQuery,
                                                                                                        Metadata = entityMetaData.First(),
                                                                                                        JExpressionTranslated = jExpressionTranslated,
                                                                                                    } });
        }

        /// <summary>
        /// POST that builds a report package rather than exporting rows. parameters is positional,
        /// with six entries: report name, search JSON, translated expression, header names, service
        /// bus URL and a media flag. Fewer entries throw IndexOutOfRangeException.
        /// </summary>
        [Route("GetLcfImpostoToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string headerDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean(string) accepts only True or False, case-insensitive and with
            // surrounding spaces trimmed, and returns false for null. A value such as 1 or yes
            // throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImposto), jEntitySearch, false, false);
            IQueryable<LcfImposto> iQuery = repository.Context.GetLcfImpostoByEntitySearchNoAssociations(querySearch, jEntitySearch);
            // Metadata is requested with true as the second argument, where the Excel export
            // passes false. The header edits below follow the same whitelist, caption and order
            // rules as the Excel export.
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto", true, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The generated definition is the first zip entry and is named after the report:
            // reportName Lista yields the entry Lista.trdx.
            BeltaroZip zip = new BeltaroZip();
            // The definition names ImpostoDataSource and its GetLcfImposto member in the Reports
            // assembly as its data source. It also carries the raw search JSON as
            // JQueryExpression, the service bus URL and the media flag.
            zip.AddStringContent(reportName + ".trdx",
              ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
              {
                  ReportName = reportName,
                  Metadata = entityMetaData.First(),
                  DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                  DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ImpostoDataSource",
                  DataSourceObject = "GetLcfImposto",
                  JExpressionTranslated = jExpressionTranslated,
                  JQueryExpression = jEntitySearch,
                  ServiceBusUrl = serviceBusUrl,
                  HasMedia = hasMedia,
              }));
            // The two assemblies are shipped with the definition, which refers to a data source
            // type inside the Reports assembly.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            // The whole zip comes back as one base64 string, like the other zip endpoints.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 LcfImposto rows from an unfiltered NoAssociations search, with null as
        /// the expression and an empty JSON string. Related data is optionally filled in.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetSampleLcfImposto"), HttpGet]
        public IQueryable<LcfImposto> GetSampleLcfImposto(string details)
        {
            // Take(100) followed by ToList materializes at most 100 entities here. Any query
            // options later applied to the returned IQueryable work on this in-memory list, not on
            // the full data set.
            List<LcfImposto> instanceToReturn = repository.Context.GetLcfImpostoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details lists the related items to fill, separated by '-'. When details is empty,
            // the rows are returned as loaded.
            if (!details.IsNullOrEmpty())
            {
                foreach (var instance in instanceToReturn)
                {
                    // Split drops empty pieces, so A--B- becomes [A, B]. FillDetails is called
                    // once per row with the same context, two nulls, that name array and the
                    // constant 5.
                    instance.FillDetails(this.repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // AsQueryable wraps the list so the return type matches the other queryable endpoints.
            return instanceToReturn.AsQueryable<LcfImposto>();
        }

        #endregion LcfImposto

        #region LcfImpostoCst

        /// <summary>
        /// The LcfImpostoCst reads mirror the LcfImposto ones: a plain read, a NoAssociations read,
        /// and two searches parsed against LcfImpostoCst.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoCst"), HttpGet]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCst()
        {
            return repository.Context.GetLcfImpostoCst();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoCstNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstNoAssociations()
        {
            return repository.Context.GetLcfImpostoCstNoAssociations();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoCstByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearch(string jEntitySearch)
        {
            // Parses against the LcfImpostoCst type, then passes both the expression and the
            // original JSON to the context.
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCst), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoCstByEntitySearch(expressionResult, jEntitySearch);
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoCstByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse, routed to the NoAssociations query.
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCst), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoCstByEntitySearchNoAssociations(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// Same flow as GetLcfImpostoToExcel, keyed to LcfImpostoCst: sorted by IdImpostoCst
        /// ascending, with LcfImpostoCst metadata and LcfImpostoCst as the paged export name.
        /// </summary>
        [Route("GetLcfImpostoCstToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoCstToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerDisplayNames = parameters[2];

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCst), jEntitySearch, false, false);
            // Ascending IdImpostoCst gives the sheet a fixed row order.
            IQueryable<LcfImpostoCst> iQuery = repository.Context.GetLcfImpostoCstByEntitySearchNoAssociations(querySearch, jEntitySearch).OrderBy("IdImpostoCst asc");
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst", false, false);

            // The header map works as a whitelist, just as in the LcfImposto export. Captions are
            // replaced only by non-empty values, and unlisted properties get Order -1.
            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The cap is applied to cells. For example, 400,000 rows × 6 columns = 2,400,000
            // reaches it and pages, while 300,000 × 6 = 1,800,000 returns an in-memory base64
            // workbook.
            return iQuery.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              System.Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport()
                                                            {
                                                                Entities = iQuery,
                                                                Metadata = entityMetaData.First(),
                                                                JExpressionTranslated = jExpressionTranslated,
                                                            } })
              ) :
              ExcelExportPagination<LcfImpostoCst>.CreateExcelDocumentFileMapPath("LcfImpostoCst", new[] { new ExcelExportPagination<LcfImpostoCst>.EntitiesToExport()
                                                                                                           {
                                                                                                               Entities = iQuery,
                                                                                                               Metadata = entityMetaData.First(),
                                                                                                               JExpressionTranslated = jExpressionTranslated,
                                                                                                           } });
        }

        /// <summary>
        /// Same package as the LcfImposto report. Only the metadata name and DataSourceObject
        /// GetLcfImpostoCst differ. parameters still needs six entries.
        /// </summary>
        [Route("GetLcfImpostoCstToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoCstToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string headerDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // Must read True or False in any case; null gives false, and other text throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCst), jEntitySearch, false, false);
            IQueryable<LcfImpostoCst> iQuery = repository.Context.GetLcfImpostoCstByEntitySearchNoAssociations(querySearch, jEntitySearch);
            // As in the other reports, the second argument is true, unlike the Excel export of the
            // same entity.
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst", true, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The .trdx entry comes first and is named reportName plus .trdx, followed by the same
            // two assemblies.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
              ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
              {
                  ReportName = reportName,
                  Metadata = entityMetaData.First(),
                  DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                  DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ImpostoDataSource",
                  DataSourceObject = "GetLcfImpostoCst",
                  JExpressionTranslated = jExpressionTranslated,
                  JQueryExpression = jEntitySearch,
                  ServiceBusUrl = serviceBusUrl,
                  HasMedia = hasMedia,
              }));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most the first 100 rows of an unfiltered NoAssociations search, materialized
        /// before being wrapped as IQueryable.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetSampleLcfImpostoCst"), HttpGet]
        public IQueryable<LcfImpostoCst> GetSampleLcfImpostoCst(string details)
        {
            List<LcfImpostoCst> instanceToReturn = repository.Context.GetLcfImpostoCstByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return instanceToReturn.AsQueryable<LcfImpostoCst>();
        }

        #endregion LcfImpostoCst

        #region LcfImpostoModalidadeBase

        /// <summary>
        /// The LcfImpostoModalidadeBase reads follow the same pattern: plain and NoAssociations
        /// reads, plus two searches parsed against LcfImpostoModalidadeBase.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoModalidadeBase"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBase()
        {
            return repository.Context.GetLcfImpostoModalidadeBase();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoModalidadeBaseNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseNoAssociations()
        {
            return repository.Context.GetLcfImpostoModalidadeBaseNoAssociations();
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoModalidadeBaseByEntitySearch"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearch(string jEntitySearch)
        {
            // Both the parsed expression and the original JSON go to the context.
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBase), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoModalidadeBaseByEntitySearch(expressionResult, jEntitySearch);
        }

        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse, sent to the NoAssociations query.
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBase), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// Excel export for LcfImpostoModalidadeBase. parameters[0..2] are the search JSON,
        /// translated expression and header names, and rows are sorted by IdImpostoModalidadeBase
        /// ascending.
        /// </summary>
        [Route("GetLcfImpostoModalidadeBaseToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoModalidadeBaseToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerDisplayNames = parameters[2];

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBase), jEntitySearch, false, false);
            // The string sort key must name a property of LcfImpostoModalidadeBase for the dynamic
            // OrderBy to resolve it.
            IQueryable<LcfImpostoModalidadeBase> iQuery = repository.Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(querySearch, jEntitySearch).OrderBy("IdImpostoModalidadeBase asc");
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase", false, false);

            // Skipped entirely when no headers are sent, which leaves the metadata defaults in
            // place.
            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Rows × browsable columns is compared with 2,300,000. For example, 10,000 × 8 =
            // 80,000 builds in memory; 300,000 × 8 = 2,400,000 pages.
            return iQuery.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              System.Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport()
                                                            {
                                                                Entities = iQuery,
                                                                Metadata = entityMetaData.First(),
                                                                JExpressionTranslated = jExpressionTranslated,
                                                            } })
              ) :
              ExcelExportPagination<LcfImpostoModalidadeBase>.CreateExcelDocumentFileMapPath("LcfImpostoModalidadeBase", new[] { new ExcelExportPagination<LcfImpostoModalidadeBase>.EntitiesToExport()
                                                                                                                                {
                                                                                                                                    Entities = iQuery,
                                                                                                                                    Metadata = entityMetaData.First(),
                                                                                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                                                                                } });
        }

        /// <summary>
        /// Report package for LcfImpostoModalidadeBase, with DataSourceObject
        /// GetLcfImpostoModalidadeBase. The six positional parameters match the other report
        /// endpoints.
        /// </summary>
        [Route("GetLcfImpostoModalidadeBaseToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoModalidadeBaseToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string headerDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // The same Convert.ToBoolean rules apply: True or False only, and null gives false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBase), jEntitySearch, false, false);
            IQueryable<LcfImpostoModalidadeBase> iQuery = repository.Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(querySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase", true, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The zip holds the .trdx definition first, then the two module assemblies mapped from
            // ~/bin.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
              ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
              {
                  ReportName = reportName,
                  Metadata = entityMetaData.First(),
                  DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                  DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ImpostoDataSource",
                  DataSourceObject = "GetLcfImpostoModalidadeBase",
                  JExpressionTranslated = jExpressionTranslated,
                  JQueryExpression = jEntitySearch,
                  ServiceBusUrl = serviceBusUrl,
                  HasMedia = hasMedia,
              }));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows from an unfiltered NoAssociations search, held in a list and
        /// wrapped as IQueryable.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetSampleLcfImpostoModalidadeBase"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBase> GetSampleLcfImpostoModalidadeBase(string details)
        {
            List<LcfImpostoModalidadeBase> instanceToReturn = repository.Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return instanceToReturn.AsQueryable<LcfImpostoModalidadeBase>();
        }

        #endregion LcfImpostoModalidadeBase

        #region Parents Compositions for save

        #region LcfImpostoCstParentComposition

        /// <summary>
        /// Searches the LcfImpostoCstParentComposition type. This endpoint parses jEntitySearch
        /// exactly as received; the export endpoints below first rewrite entity prefixes in it.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCstParentComposition), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// Excel export over the Cst parent composition. The three positional parameters are the
        /// same as in the other Excel endpoints.
        /// </summary>
        [Route("GetLcfImpostoCstParentCompositionToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoCstParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerDisplayNames = parameters[2];

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            // Rewrites type prefixes so a search written against LcfImpostoCst or LcfImposto
            // parses as LcfImpostoCstParentComposition: LcfImposto{…} becomes
            // LcfImpostoCstParentComposition{…}. Replace is ordinal and case-sensitive, and
            // LcfImposto{ does not occur inside LcfImpostoCst{, so the two lines give the same
            // result in either order.
            jEntitySearch = jEntitySearch.Replace("LcfImpostoCst{", "LcfImpostoCstParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoCstParentComposition{");
            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCstParentComposition), jEntitySearch, false, false);
            // The rewritten JSON, not the client's original, goes to the context as well. The sort
            // key IdImpostoCst must exist on the composition type for OrderBy to resolve.
            IQueryable<LcfImpostoCstParentComposition> iQuery = repository.Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(querySearch, jEntitySearch).OrderBy("IdImpostoCst asc");
            // Columns come from the LcfImpostoCst metadata rather than from the composition type,
            // so headers and captions match the plain LcfImpostoCst export.
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst", false, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Same cell cap as the other exports. The paged file for this composition is named
            // LcfImpostoCst, the same as the plain entity export.
            return iQuery.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              System.Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport()
                                                            {
                                                                Entities = iQuery,
                                                                Metadata = entityMetaData.First(),
                                                                JExpressionTranslated = jExpressionTranslated,
                                                            } })
              ) :
              ExcelExportPagination<LcfImpostoCstParentComposition>.CreateExcelDocumentFileMapPath("LcfImpostoCst", new[] { new ExcelExportPagination<LcfImpostoCstParentComposition>.EntitiesToExport()
                                                                                                                            {
                                                                                                                                Entities = iQuery,
                                                                                                                                Metadata = entityMetaData.First(),
                                                                                                                                JExpressionTranslated = jExpressionTranslated,
                                                                                                                            } });
        }

        /// <summary>
        /// Report package over the Cst parent composition, with DataSourceObject
        /// GetLcfImpostoCstParentComposition and LcfImpostoCst metadata requested with true.
        /// </summary>
        [Route("GetLcfImpostoCstParentCompositionToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoCstParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string headerDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            // The same prefix rewrite as the Excel export. The rewritten string is what ends up as
            // JQueryExpression in the report definition.
            jEntitySearch = jEntitySearch.Replace("LcfImpostoCst{", "LcfImpostoCstParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoCstParentComposition{");
            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoCstParentComposition), jEntitySearch, false, false);
            IQueryable<LcfImpostoCstParentComposition> iQuery = repository.Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(querySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst", true, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Packs the definition and the two assemblies exactly as the entity reports do.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
              ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
              {
                  ReportName = reportName,
                  Metadata = entityMetaData.First(),
                  DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                  DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ImpostoDataSource",
                  DataSourceObject = "GetLcfImpostoCstParentComposition",
                  JExpressionTranslated = jExpressionTranslated,
                  JQueryExpression = jEntitySearch,
                  ServiceBusUrl = serviceBusUrl,
                  HasMedia = hasMedia,
              }));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 composition rows from an unfiltered search, materialized in memory
        /// before being wrapped.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetSampleLcfImpostoCstParentComposition"), HttpGet]
        public IQueryable<LcfImpostoCstParentComposition> GetSampleLcfImpostoCstParentComposition(string details)
        {
            List<LcfImpostoCstParentComposition> instanceToReturn = repository.Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return instanceToReturn.AsQueryable<LcfImpostoCstParentComposition>();
        }

        #endregion LcfImpostoCstParentComposition

        #region LcfImpostoModalidadeBaseParentComposition

        /// <summary>
        /// Searches the LcfImpostoModalidadeBaseParentComposition type, parsing jEntitySearch
        /// without the prefix rewrite the exports below apply.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionResult = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBaseParentComposition), jEntitySearch, false, false);
            return repository.Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(expressionResult, jEntitySearch);
        }

        /// <summary>
        /// Excel export over the ModalidadeBase parent composition. It uses
        /// LcfImpostoModalidadeBase metadata, an IdImpostoModalidadeBase sort, and
        /// LcfImpostoModalidadeBase as the paged export name.
        /// </summary>
        [Route("GetLcfImpostoModalidadeBaseParentCompositionToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoModalidadeBaseParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string headerDisplayNames = parameters[2];

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            // Both LcfImpostoModalidadeBase{ and LcfImposto{ become
            // LcfImpostoModalidadeBaseParentComposition{, so a search built for either entity
            // parses against the composition type.
            jEntitySearch = jEntitySearch.Replace("LcfImpostoModalidadeBase{", "LcfImpostoModalidadeBaseParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoModalidadeBaseParentComposition{");
            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBaseParentComposition), jEntitySearch, false, false);
            IQueryable<LcfImpostoModalidadeBaseParentComposition> iQuery = repository.Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(querySearch, jEntitySearch).OrderBy("IdImpostoModalidadeBase asc");
            // Metadata is that of LcfImpostoModalidadeBase, so the columns line up with the plain
            // entity export.
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase", false, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Same decision: rows × browsable columns below 2,300,000 returns base64 bytes, and
            // anything larger returns the paginated exporter's string.
            return iQuery.Count() * entityMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              System.Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport()
                                                            {
                                                                Entities = iQuery,
                                                                Metadata = entityMetaData.First(),
                                                                JExpressionTranslated = jExpressionTranslated,
                                                            } })
              ) :
              ExcelExportPagination<LcfImpostoModalidadeBaseParentComposition>.CreateExcelDocumentFileMapPath("LcfImpostoModalidadeBase", new[] { new ExcelExportPagination<LcfImpostoModalidadeBaseParentComposition>.EntitiesToExport()
                                                                                                                                                  {
                                                                                                                                                      Entities = iQuery,
                                                                                                                                                      Metadata = entityMetaData.First(),
                                                                                                                                                      JExpressionTranslated = jExpressionTranslated,
                                                                                                                                                  } });
        }

        /// <summary>
        /// Report package over the ModalidadeBase composition, with DataSourceObject
        /// GetLcfImpostoModalidadeBaseParentComposition. It needs six positional parameters.
        /// </summary>
        [Route("GetLcfImpostoModalidadeBaseParentCompositionToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public string GetLcfImpostoModalidadeBaseParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string headerDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerDictionary = StringExtension.ConvertToDictionary(headerDisplayNames);

            // The rewritten prefixes carry through to both the context query and the report's
            // JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("LcfImpostoModalidadeBase{", "LcfImpostoModalidadeBaseParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoModalidadeBaseParentComposition{");
            string querySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoModalidadeBaseParentComposition), jEntitySearch, false, false);
            IQueryable<LcfImpostoModalidadeBaseParentComposition> iQuery = repository.Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(querySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> entityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase", true, false);

            if (headerDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in entityMetaData[0].Properties)
                {
                    item.IsBrowsable = headerDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !headerDictionary[item.Name].IsNullOrEmpty()) item.Caption = headerDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(headerDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The .trdx entry comes first, followed by the Reports assembly and the main module
            // assembly.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
              ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
              {
                  ReportName = reportName,
                  Metadata = entityMetaData.First(),
                  DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                  DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ImpostoDataSource",
                  DataSourceObject = "GetLcfImpostoModalidadeBaseParentComposition",
                  JExpressionTranslated = jExpressionTranslated,
                  JQueryExpression = jEntitySearch,
                  ServiceBusUrl = serviceBusUrl,
                  HasMedia = hasMedia,
              }));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 composition rows from an unfiltered search, held in a list.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("GetSampleLcfImpostoModalidadeBaseParentComposition"), HttpGet]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetSampleLcfImpostoModalidadeBaseParentComposition(string details)
        {
            List<LcfImpostoModalidadeBaseParentComposition> instanceToReturn = repository.Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return instanceToReturn.AsQueryable<LcfImpostoModalidadeBaseParentComposition>();
        }

        #endregion LcfImpostoModalidadeBaseParentComposition

        #endregion Parents Compositions for save

        /// <summary>
        /// Hands the Breeze save bundle to the repository, then disposes the context before
        /// returning the save result.
        /// </summary>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize, Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            // Dispose runs only when SaveChanges returns; an exception from the save propagates
            // and skips it. _repository still holds this repository afterwards, so nothing on this
            // controller instance may use repository after this line.
            repository.Context.Dispose();
            return result;
        }
    }
}
