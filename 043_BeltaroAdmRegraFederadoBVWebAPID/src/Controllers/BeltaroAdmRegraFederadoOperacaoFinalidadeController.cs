/*
 * Exposes a Breeze Web API under the BeltaroAdmRegraFederadoOperacaoFinalidade prefix for two
 * entity sets, LcfOperacaoFinalidade and LcfOperacaoRelacionada, plus a parent-composition view of
 * the latter. Data routes go through the lazily built repository, and its Context is shared by
 * every action in one controller instance. Query routes turn a JSON entity-search string into a
 * parsed search and return IQueryable results. Export routes take a positional string array, apply
 * a column selection to the entity metadata, and return base64 Excel or zipped report content.
 * SaveChanges passes a Breeze save bundle to the repository and then disposes the context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Linq.Expressions;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The basic authentication filter is declared on the class, so it covers every route. The
    /// per-action authorize attribute appears only on the lookup, query, export, sample and save
    /// routes, not on the assembly, metadata, client, domain and template helper routes.
    /// </summary>
    [RoutePrefix("BeltaroAdmRegraFederadoOperacaoFinalidade")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoOperacaoFinalidadeController : ApiController
    {
        /// <summary>
        /// Limit on rows multiplied by visible columns for the single-file Excel path; at or above
        /// it, the export switches to ExcelExportPagination. For example, 100,000 rows by 20
        /// columns is 2,000,000 cells and stays on the single-file path, while 120,000 by 20 is
        /// 2,400,000 and goes paginated.
        /// </summary>
        const Int32 maxObjectExcelReturned = 2300000;
        #region Private properties and methods

        // 'repository' lazily creates the data service once per controller instance,
        // which is typically once per request
        Beltaro.DataService.DataServiceRepository<OperacaoFinalidadeDomainService> _repository = null;

        Beltaro.DataService.DataServiceRepository<OperacaoFinalidadeDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Registers the two entity types this service handles. Construction happens on
                    // the first read of the property, so actions that never touch repository, such
                    // as GetDomainValues, never build it.
                    _repository = new Beltaro.DataService.DataServiceRepository<OperacaoFinalidadeDomainService>(new Type[] { typeof(LcfOperacaoFinalidade), typeof(LcfOperacaoRelacionada), });
                    // IsSecure is set before the instance is first returned, so every caller,
                    // including the first, receives a context with the flag already on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion Private properties and methods

        //This will always work. 
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            // Reading repository here builds the data service, so this route also constructs the
            // repository; the first two names come from reflection on types already loaded.
            return new
            {
                ControllerAssembly = typeof(BeltaroAdmRegraFederadoOperacaoFinalidadeController).Assembly.FullName,
                DomainServiceAssembly = typeof(OperacaoFinalidadeDomainService).Assembly.FullName,
                DbContextAssembly = repository.Context.GetModelAssemblyName(),
            };
        }

        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            // The erp flag is forwarded unchanged; this and the three GetClient routes below add
            // no logic of their own beyond passing arguments to the context.
            return repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(string entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
            // entityName is appended to the fixed namespace to form the full type name. With
            // allComposition false, only entries whose ClassName equals entityName exactly are
            // kept, so any other entries the context returns are dropped. The last argument here
            // is true, whereas the export routes pass false.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade." + entityName, false, true);
            return allComposition ? lstEntities : lstEntities.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public String[] GetSecurityInfo()
        {
            // Fixed values, not computed from the request; the third is the route prefix followed
            // by an ActionName segment.
            return new String[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoOperacaoFinalidade", "BeltaroAdmRegraFederadoOperacaoFinalidade/ActionName" };
        }

        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            // Throws unconditionally, so every call ends in an error response; the message says
            // this service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // The zip holds the template file located from reportPath plus two assemblies from the
            // site's bin folder, and it is returned as a single base64 string. MapPath goes
            // through HttpContext.Current, so this only works on a thread serving a request.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public String GetReportDataSource()
        {
            // Builds the same bundle as GetTemplateReport but without a template file: just the
            // two bin assemblies, base64-encoded.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // Delegates to DomainHelper; neither this route nor GetDomainValues creates the
            // repository.
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #region LookUp

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade"), HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return repository.Context.GetAllLookUpLcfFinalidade();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(String propertyName, string jEntitySearch)
        {
            // Lookup searches use the parse overload that takes no entity type and passes true,
            // unlike the entity queries below, which pass the type and three false flags.
            // propertyName reaches the context unchanged.
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(String propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp

        #region Metodos Genericos
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Forwards both arguments to the context; parentDataPath is not checked or altered
            // here.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region Queries
        #region LcfOperacaoFinalidade
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            // Returns the context's IQueryable as is, so the query options on the Breeze request
            // are applied to it rather than to rows already loaded.
            return repository.Context.GetLcfOperacaoFinalidade();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeNoAssociations"), HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            return repository.Context.GetLcfOperacaoFinalidadeNoAssociations();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string jEntitySearch)
        {
            // The context receives both the parsed search and the raw jEntitySearch string, so any
            // change to parsing leaves the raw text it also gets unchanged.
            return repository.Context.GetLcfOperacaoFinalidadeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLcfOperacaoFinalidadeToExcel"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoFinalidadeToExcel(String[] parameters)
        {
            // parameters is positional: index 0 is the search, 1 the translated expression, 2 the
            // column map. An array with fewer than three elements throws IndexOutOfRangeException
            // before any query runs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumns = parameters[2];
            var columns = jColumns.ConvertToDictionary();
            // Uses the two-argument parse overload, not the one with three false flags used by the
            // query routes and the report export.
            var baseQueryAll = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch);

            // The fixed ascending order on IdOperacaoFinalidade gives both export paths the same
            // row order.
            var queryLcfOperacaoFinalidade = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(baseQueryAll, jEntitySearch).OrderBy("IdOperacaoFinalidade asc");

            // The property list in this metadata object is changed in place below, and the same
            // object is later handed to the exporter as Metadata.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", false, false);
            // With an empty column map, the visibility, captions and order stay exactly as the
            // metadata returned them.
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    // Properties named in the map become visible and all others hidden; keys that
                    // name no property have no effect.
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    // An empty value in the map keeps the metadata caption; a non-empty value
                    // replaces it.
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    // Order is the key's position as the map's keys enumerate, or -1 when hidden.
                    // Example: with keys A, B, C, property B gets order 1, and a property D absent
                    // from the map gets -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Count() runs the query once just for sizing, and the export then runs it again.
            // Below the limit, the workbook bytes are returned base64-encoded; otherwise, the
            // paginated exporter's own string result is returned, so the kind of string a caller
            // receives depends on the export's size.
            return queryLcfOperacaoFinalidade.Count() * lstEntities[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport
                {
                    Entities = queryLcfOperacaoFinalidade,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                })) : ExcelExportPagination<LcfOperacaoFinalidade>.CreateExcelDocumentFileMapPath("LcfOperacaoFinalidade", new[]{
                    new ExcelExportPagination<LcfOperacaoFinalidade>.EntitiesToExport()
                {
                    Entities = queryLcfOperacaoFinalidade,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                });
        }

        [Route("GetLcfOperacaoFinalidadeToReportXml"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoFinalidadeToReportXml(String[] parameters)
        {
            // Positional: 0 report name, 1 search, 2 translated expression, 3 column map, 4
            // service bus URL, 5 media flag. Index 5 goes through Convert.ToBoolean, which accepts
            // "true" or "false" text in any letter case and throws FormatException on other text.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = jColumns.ConvertToDictionary();

            var qLcfOperacaoFinalidade = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);

            // The second argument is true here, whereas the Excel export passes false for the same
            // entity.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", true, false);
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zipFile = new BeltaroZip();
            // The report definition is stored as a zip entry named after the report with a .trdx
            // extension. It names the reports assembly, the data source class and the
            // GetLcfOperacaoFinalidade method, and it carries the raw search string and translated
            // expression rather than any rows loaded by this request.
            zipFile.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = lstEntities.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.OperacaoFinalidadeDataSource",
                    DataSourceObject = "GetLcfOperacaoFinalidade",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            // The two bin assemblies are zipped next to the definition, giving the same assembly
            // set as GetReportDataSource.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetSampleLcfOperacaoFinalidade(String details)
        {
            // The details is a - delimited string that indicates 
            // what navigations should be preloaded
            var lstEntities = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details string skips navigation loading and returns the plain
            // entities.
            if (!details.IsNullOrEmpty())
            {
                foreach (LcfOperacaoFinalidade entity in lstEntities)
                {
                    // Each dash-separated name in details is passed on to FillDetails;
                    // RemoveEmptyEntries turns "A--B-" into A and B. There is one FillDetails call
                    // per loaded entity, so up to 100 calls.
                    entity.FillDetails(repository.Context, null, null, details.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // AsQueryable wraps the in-memory list, so any further query options on the request
            // filter these at most 100 loaded rows and do not reach the database.
            return lstEntities.AsQueryable();
        }
        #endregion LcfOperacaoFinalidade

        #region LcfOperacaoRelacionada
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoRelacionada"), HttpGet]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionada()
        {
            // As with the LcfOperacaoFinalidade routes above, the context's IQueryable is returned
            // without change.
            return repository.Context.GetLcfOperacaoRelacionada();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoRelacionadaNoAssociations"), HttpGet]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaNoAssociations()
        {
            return repository.Context.GetLcfOperacaoRelacionadaNoAssociations();
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoRelacionadaByEntitySearch"), HttpGet]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearch(string jEntitySearch)
        {
            // Parsed against LcfOperacaoRelacionada, and the raw search string is passed along
            // with the parsed form.
            return repository.Context.GetLcfOperacaoRelacionadaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoRelacionadaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLcfOperacaoRelacionadaToExcel"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoRelacionadaToExcel(String[] parameters)
        {
            // Same positional layout as the LcfOperacaoFinalidade Excel route: search, translated
            // expression, column map.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumns = parameters[2];
            var columns = jColumns.ConvertToDictionary();
            var baseQueryAll = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), jEntitySearch);

            // Sorted ascending on IdOperacaoRelacionada so both export paths write rows in the
            // same order.
            var queryLcfOperacaoRelacionada = repository.Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(baseQueryAll, jEntitySearch).OrderBy("IdOperacaoRelacionada asc");

            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada", false, false);
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    // Same column rules as above: visible only if named in the map, with keys
                    // naming no property having no effect.
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    // Hidden properties get -1; visible ones get their key position in the map.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Same limit test as the LcfOperacaoFinalidade export; the paginated file is named
            // LcfOperacaoRelacionada.
            return queryLcfOperacaoRelacionada.Count() * lstEntities[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport
                {
                    Entities = queryLcfOperacaoRelacionada,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                })) : ExcelExportPagination<LcfOperacaoRelacionada>.CreateExcelDocumentFileMapPath("LcfOperacaoRelacionada", new[]{
                    new ExcelExportPagination<LcfOperacaoRelacionada>.EntitiesToExport()
                {
                    Entities = queryLcfOperacaoRelacionada,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                });
        }

        [Route("GetLcfOperacaoRelacionadaToReportXml"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoRelacionadaToReportXml(String[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            // As in the other report route, index 5 must be "true" or "false" text, or
            // Convert.ToBoolean throws.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = jColumns.ConvertToDictionary();

            var qLcfOperacaoRelacionada = repository.Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), jEntitySearch, false, false, false), jEntitySearch);

            // Report metadata is loaded with true as the second argument, unlike the Excel route
            // for this entity.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada", true, false);
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zipFile = new BeltaroZip();
            // The definition names GetLcfOperacaoRelacionada as the data source method; everything
            // else in the bundle matches the LcfOperacaoFinalidade report.
            zipFile.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = lstEntities.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.OperacaoFinalidadeDataSource",
                    DataSourceObject = "GetLcfOperacaoRelacionada",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfOperacaoRelacionada"), HttpGet]
        public IQueryable<LcfOperacaoRelacionada> GetSampleLcfOperacaoRelacionada(String details)
        {
            // Loads at most 100 rows into memory with no search; unlike the LcfOperacaoFinalidade
            // sample, no navigation loading happens here.
            var lstEntities = repository.Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lstEntities.AsQueryable();
        }
        #endregion LcfOperacaoRelacionada
        #endregion Queries

        #region ParentCompositions Look Up
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search is parsed against the ParentComposition type, not against
            // LcfOperacaoRelacionada.
            return repository.Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionadaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLcfOperacaoRelacionadaParentCompositionToExcel"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoRelacionadaParentCompositionToExcel(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumns = parameters[2];
            var columns = jColumns.ConvertToDictionary();

            //HACK FOR EntitySearch SOLVE LcfOperacaoRelacionada WITH LcfOperacaoRelacionadaParentComposition
            jEntitySearch = jEntitySearch.Replace("LcfOperacaoRelacionada{", "LcfOperacaoRelacionadaParentComposition{");
            // The second rewrite maps the other entity's block name onto the same
            // ParentComposition type. Text already rewritten is not matched again, because
            // "LcfOperacaoRelacionadaParentComposition{" does not contain
            // "LcfOperacaoRelacionada{". Example: "LcfOperacaoFinalidade{...}" becomes
            // "LcfOperacaoRelacionadaParentComposition{...}".
            jEntitySearch = jEntitySearch.Replace("LcfOperacaoFinalidade{", "LcfOperacaoRelacionadaParentComposition{");
            var baseQueryAll = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionadaParentComposition), jEntitySearch);

            // The rewritten string, not the caller's original, is the raw search passed to the
            // context.
            var queryLcfOperacaoRelacionadaParentComposition = repository.Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(baseQueryAll, jEntitySearch).OrderBy("IdOperacaoRelacionada asc");

            // The exported columns are described by LcfOperacaoRelacionada's metadata, while the
            // rows come from the ParentComposition query.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada", false, false);
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Same limit test as the other exports; the paginated file is also named
            // LcfOperacaoRelacionada.
            return queryLcfOperacaoRelacionadaParentComposition.Count() * lstEntities[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport
                {
                    Entities = queryLcfOperacaoRelacionadaParentComposition,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                })) : ExcelExportPagination<LcfOperacaoRelacionadaParentComposition>.CreateExcelDocumentFileMapPath("LcfOperacaoRelacionada", new[]{
                    new ExcelExportPagination<LcfOperacaoRelacionadaParentComposition>.EntitiesToExport()
                {
                    Entities = queryLcfOperacaoRelacionadaParentComposition,
                    Metadata = lstEntities.First(),
                    JExpressionTranslated = jExpressionTranslated
                }
                });
        }

        [Route("GetLcfOperacaoRelacionadaParentCompositionToReportXml"), HttpPost]
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public String GetLcfOperacaoRelacionadaParentCompositionToReportXml(String[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = jColumns.ConvertToDictionary();

            // The same two rewrites as in the Excel route are applied before parsing, and the
            // rewritten text is also what the report stores as JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("LcfOperacaoRelacionada{", "LcfOperacaoRelacionadaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LcfOperacaoFinalidade{", "LcfOperacaoRelacionadaParentComposition{");
            var qLcfOperacaoRelacionadaParentComposition = repository.Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionadaParentComposition), jEntitySearch, false, false, false), jEntitySearch);

            // Metadata comes from LcfOperacaoRelacionada with true as the second argument, as in
            // that entity's own report route.
            var lstEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada", true, false);
            if (columns.Count > 0)
            {
                foreach (var item in lstEntities[0].Properties)
                {
                    item.IsBrowsable = columns.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columns[item.Name].IsNullOrEmpty())
                        item.Caption = columns[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), item.Name) : -1;
                }
            }

            var zipFile = new BeltaroZip();
            // The definition names GetLcfOperacaoRelacionadaParentComposition as the data source
            // method while using LcfOperacaoRelacionada's metadata.
            zipFile.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = lstEntities.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.OperacaoFinalidadeDataSource",
                    DataSourceObject = "GetLcfOperacaoRelacionadaParentComposition",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfOperacaoRelacionadaParentComposition"), HttpGet]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetSampleLcfOperacaoRelacionadaParentComposition(String details)
        {
            // Same 100-row in-memory sample as the other sample routes, taken from the
            // ParentComposition query.
            var lstEntities = repository.Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lstEntities.AsQueryable();
        }
        #endregion


        #region SaveChanges
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle and returns the save result that this
            // action sends back.
            var savedSearch = repository.SaveChanges(saveBundle);
            // The context is disposed before returning, but _repository still refers to it, so
            // nothing after this line in the same controller instance may use repository.
            repository.Context.Dispose();
            return savedSearch;
        }
        #endregion
    }
}
