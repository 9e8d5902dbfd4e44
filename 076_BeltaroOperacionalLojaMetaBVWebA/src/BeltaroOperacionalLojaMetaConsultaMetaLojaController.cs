/*
 * Exposes a Breeze Web API controller over ConsultaMetaLojaDomainService for the
 * WLjvMetaComparaLoja, WLjvMetaComparaLojaVendedor and WLjvMetaComparaLojaAgrupada entities,
 * offering queryable reads, lookups, metadata, Excel and report exports, and a save endpoint.
 * Every data action goes through the lazily built repository, whose Context is the domain service;
 * client search strings are parsed by EntitySearch.ParseFromJEntitySearch and then passed, with
 * the raw string, to the context's query methods. Each export action follows one path: split the
 * column header string, run the unassociated search, reshape the entity metadata so only the
 * chosen columns show in the chosen order, then build a workbook or a zipped report definition.
 * Binary results go back to the caller as Base64 strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.ServiceModel.DomainServices;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;

using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Meta.BV.Domains;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Routes share the class prefix, and every action passes the basic authentication filter
    /// first; the per-action authorize attribute is added only to the lookup, entity query, export,
    /// sample and save actions, so the assembly, client, metadata, security, template, domain and
    /// Bm property routes run with the class-level filter alone.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaMetaConsultaMetaLoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaMetaConsultaMetaLojaController : ApiController
    {
        /// <summary>
        /// Backing field for the repository property, which creates the repository on first access,
        /// registers the three entity types it serves and sets Context.IsSecure to true before any
        /// action uses it. The instance is then reused for the rest of this controller instance, so
        /// every action in one request shares the same Context.
        /// </summary>
        private DataServiceRepository<ConsultaMetaLojaDomainService> _repository = null;
        /// <summary>
        /// Size cap for in-memory Excel exports, checked against rows times visible columns. For
        /// example, 100,000 rows with 20 visible columns gives 2,000,000, which is under the cap
        /// and takes the single-file path; 200,000 rows with 12 columns gives 2,400,000 and takes
        /// the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Propriedade que abstrai o acesso ao contexto da aplicação
        /// </summary>
        private DataServiceRepository<ConsultaMetaLojaDomainService> repository => _repository ?? (_repository
            = new DataServiceRepository<ConsultaMetaLojaDomainService>(
            new Type[] { typeof(WLjvMetaComparaLoja), typeof(WLjvMetaComparaLojaAgrupada), typeof(WLjvMetaComparaLojaVendedor) })
            { Context = { IsSecure = true } });

        /// <summary>
        /// Returns the full names of the controller and domain service assemblies plus the model
        /// assembly name reported by the context; reading that last value also forces the
        /// repository to be created.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object, so the property names here become the JSON keys the caller sees.
            return new
            {
                controllerAssemblyInfo = typeof(BeltaroOperacionalLojaMetaConsultaMetaLojaController).Assembly.FullName,
                domainServiceAssemblyInfo = typeof(ConsultaMetaLojaDomainService).Assembly.FullName,
                modelAssemblyInfo = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Lists client-side domain class names produced by the context; the erp flag is passed
        /// through unchanged and defaults to false.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]


        public string[] GetClientDomains(bool erp = false)
        {
            string[] classes = repository.Context.GetClientDomains(erp);
            return classes;
        }


        /// <summary>
        /// Same pattern as GetClientDomains, but asks the context for the client service
        /// definitions.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] classes = repository.Context.GetClientService(erp);
            return classes;
        }

        /// <summary>
        /// Asks the context for client factory code for one entity; entityName is forwarded as
        /// given, with no check here.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] classes = repository.Context.GetClientFactory(entityName, erp);
            return classes;
        }

        /// <summary>
        /// Companion of GetClientFactory that returns the custom event hooks for the named entity.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] classes = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return classes;
        }

        /// <summary>
        /// Returns metadata entries for one entity of the domain service namespace, optionally with
        /// the entries of its composed types.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The lookup name is built as the domain service namespace plus a dot plus entityName;
            // with the default empty name it becomes the namespace followed by a bare dot.
            var result = repository.Context.GetMetaDataObject(typeof(ConsultaMetaLojaDomainService).Namespace+ "." + entityName, false, true);

            // With allComposition false only entries whose ClassName equals entityName are kept,
            // so an empty entityName keeps only entries with an empty ClassName; with true the
            // full list from the context is returned.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Gives the security layer the system, component and transaction identifiers for this
        /// controller as a fixed three-element array.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Element order is system, component, transaction, and callers read them by position,
            // so the order must not change.
            return new[] {
                    //Sistema
                    "Beltaro.Operacional.Loja.Meta.BV",

                    //Componente
                    "BeltaroOperacionalLojaMetaConsultaMetaLoja",

                    //Transacao
                    "BeltaroOperacionalLojaMetaConsultaMetaLoja/ActionName",
                };
        }

        /// <summary>
        /// No local entity list exists for this service, so the route exists only to report that.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call ends in this exception; there is no path that returns an array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        /// <summary>
        /// Packs the report template found through ReportExport.GetReportTemplateFullPath together
        /// with the two application assemblies into one zip, so a client report designer gets the
        /// template and the types it binds to in one download.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Files are added in order: template first, then the reports assembly, then the main
            // assembly.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Paths are resolved against the site's bin folder through HttpContext.Current, so
            // this only works inside a live ASP.NET request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
            // The zip bytes are returned as a Base64 string because the action's return type is
            // string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same zip as GetTemplateReport without a template: only the reports assembly and the main
        /// assembly, for clients that need the data source types alone.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Thin pass-through to DomainHelper; domainNames is handed over as received, with any
        /// splitting or validation left to the helper.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value-to-text map of one domain straight from DomainHelper.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #region LookUps

        #region LookUpLjvMetaPeriodo

        /// <summary>
        /// Lookup endpoints return the context's IQueryable without running it, so Breeze can apply
        /// the client's filter, order and paging options before the query executes.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvMetaPeriodo")]
        [HttpGet]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            return repository.Context.GetAllLookUpLjvMetaPeriodo();
        }

        /// <summary>
        /// Search variant of the period lookup; unlike the entity searches below, the search string
        /// is parsed without an entity type, and propertyName tells the context which lookup
        /// property the search applies to.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetLookUpLjvMetaPeriodoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parsing happens before the context call, so a malformed jEntitySearch fails here
            // rather than inside the query.
            return repository.Context.GetLookUpLjvMetaPeriodoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region LookUpLjvMetaCenario

        /// <summary>
        /// Full lookup list, returned unexecuted for Breeze to compose.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvMetaCenario")]
        [HttpGet]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return repository.Context.GetAllLookUpLjvMetaCenario();
        }

        /// <summary>
        /// Search variant following the same parse-then-query order as the period lookup.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetLookUpLjvMetaCenarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvMetaCenarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region LookUpLjvComissaoPeriodoLoja

        /// <summary>
        /// Full lookup list, returned unexecuted for Breeze to compose.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetAllLookUpLjvComissaoPeriodoLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvComissaoPeriodoLoja> GetAllLookUpLjvComissaoPeriodoLoja()
        {
            return repository.Context.GetAllLookUpLjvComissaoPeriodoLoja();
        }

        /// <summary>
        /// Search variant; propertyName and the parsed search go to the context together.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetLookUpLjvComissaoPeriodoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvComissaoPeriodoLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion
        #endregion // LookUps

        #region Bm´s

        #region BmMetaDataProperties

        /// <summary>
        /// Lists the properties the context exposes for entityName, with parentDataPath passed
        /// along so nested paths can be described relative to a parent.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #endregion



        #region CRUD #WLjvMetaComparaLoja

        #region Queries #WLjvMetaComparaLoja

        /// <summary>
        /// Full query for WLjvMetaComparaLoja with associations, returned unexecuted so Breeze
        /// applies the client query options.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLoja")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLoja()
        {
            return repository.Context.GetWLjvMetaComparaLoja();
        }

        /// <summary>
        /// Same entity without associations, for callers that only need the flat columns.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaNoAssociations()
        {
            return repository.Context.GetWLjvMetaComparaLojaNoAssociations();
        }

        /// <summary>
        /// The search is parsed against the WLjvMetaComparaLoja type and the context receives both
        /// the parsed string and the original jEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLoja), jEntitySearch, false, true), jEntitySearch);
        }

        /// <summary>
        /// As the search above but through the no-associations query; the export and sample actions
        /// below use this same context method.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLoja), jEntitySearch, false, true), jEntitySearch);
        }

        #region ExportToExcel

        /// <summary>
        /// Builds an Excel export of WLjvMetaComparaLoja limited to the chosen columns. parameters
        /// must have at least three elements: the search columns, the expression text stored with
        /// the workbook, and the column header list.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaToExcel(string[] parameters)
        {
            string queryResultsColumns = parameters[0];
            string JQueryExpression = parameters[1];
            string columnsHeader = parameters[2];

            // Splits the header string into a map from property name to caption; keys are matched
            // against metadata property names below and values become captions, with an empty
            // value keeping the default caption.
            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");
            // Appends a LinqValidProperties clause carrying the comma-joined header keys, so the
            // parsed search also carries the exported column list. With keys CodLoja and DataMeta
            // the added text ends in "#==#SCodLoja,DataMeta}".
            queryResultsColumns += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictColumnsHeader.Keys) + "}";

            // Parsing runs on the extended string, so the column clause just added is part of the
            // search that reaches the context.
            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLoja), queryResultsColumns, false, true);
            // Rows are sorted by CodLoja, DescLoja and DataMeta so the sheet order is stable no
            // matter the order the client sent.
            var results = repository.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(JEntitySearch, queryResultsColumns).OrderBy("CodLoja asc, DescLoja asc, DataMeta asc");

            // Metadata is fetched fresh for this call and changed in place below; the first entry
            // is the one used throughout.
            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLoja).FullName, false);

            // With an empty header map the metadata is left as returned, so visibility, captions
            // and order stay at their defaults.
            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // A property is visible only if its name is a key of the header map; every
                    // other property is hidden.
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    // Column position is the key's index in the header map's enumeration, and
                    // hidden columns get -1. With keys CodLoja, DescLoja, DataMeta, DescLoja gets
                    // 1 and any other property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // Count() runs the query once to count rows before the export enumerates it again.
            // Below the cap the workbook is built in memory and Base64-encoded; otherwise the
            // paginated exporter's string is returned as is, without Base64 conversion.
            var excelFile = (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) 
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JQueryExpression }, }))
                : ExcelExportPagination<WLjvMetaComparaLoja>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLoja", new[] { new ExcelExportPagination<WLjvMetaComparaLoja>.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JQueryExpression }, });

            return excelFile;

        }

        #endregion

        #region ExportToReport

        /// <summary>
        /// Builds a zip holding a generated report definition plus the two application assemblies.
        /// parameters must have at least six elements, the last one parsable by Convert.ToBoolean.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string queryResultsColumns = parameters[1];
            string JExpressionTranslated = parameters[2];
            string columnsHeader = parameters[3];
            string pathServiceBus = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case; any other text, such as
            // "1", throws a FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");
            // Same column clause as in the Excel export; the extended string is what is later
            // stored in the report as JQueryExpression.
            queryResultsColumns += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictColumnsHeader.Keys) + "}";

            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLoja), queryResultsColumns, false, true);
            // The results are not read in this method; the report definition names a data source
            // method that fetches the data again when the report runs.
            var results = repository.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(JEntitySearch, queryResultsColumns);

            // Unlike the Excel export, the metadata here is requested with true as its second
            // argument.
            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLoja).FullName, true);

            // Same visibility, caption and order reshaping as the Excel export, applied to the
            // metadata the report generator receives.
            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // The .trdx entry is named after reportName, so the name supplied by the client
            // becomes the file name inside the zip.
            var zip = new BeltaroZip();
            // The data source is named by assembly, type and method strings, so renaming
            // ConsultaMetaLojaDataSource or its GetWLjvMetaComparaLoja method breaks reports
            // generated here.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaMetaLojaDataSource",
                    DataSourceObject = "GetWLjvMetaComparaLoja",
                    JExpressionTranslated = JExpressionTranslated,
                    JQueryExpression = queryResultsColumns,
                    ServiceBusUrl = pathServiceBus,
                    HasMedia = hasMedia
                }));
            // The assemblies travel with the definition so the report can load the data source
            // type named above.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        /// <summary>
        /// Returns up to 100 WLjvMetaComparaLoja rows, optionally filled with detail data, as a
        /// preview sample.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetSampleWLjvMetaComparaLoja")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLoja> GetSampleWLjvMetaComparaLoja(string details)
        {
            // The search is run with a null parsed search and an empty raw string, then cut to 100
            // rows and loaded into memory by ToList.
            var lista =
                repository.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            // details is a dash-separated list; "A-B" yields ["A","B"], and a string of only
            // dashes yields an empty array because empty entries are removed.
            if (!details.IsNullOrEmpty())
            {
                foreach (var wLjvMetaComparaLoja in lista)
                {
                    // Each loaded row fills its own details using the shared Context, so this runs
                    // one fill per row, at most 100 times.
                    wLjvMetaComparaLoja.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so any client query options on this route run
            // in memory over these rows only.
            return lista.AsQueryable();

        }

        #endregion #Queries

        #endregion #WLjvMetaComparaLoja


        #region CRUD #WLjvMetaComparaLojaVendedor

        #region Queries #WLjvMetaComparaLojaVendedor

        /// <summary>
        /// Full query for WLjvMetaComparaLojaVendedor with associations, returned unexecuted for
        /// Breeze to compose.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaVendedor")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
        {
            return repository.Context.GetWLjvMetaComparaLojaVendedor();
        }

        /// <summary>
        /// Flat variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaVendedorNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations()
        {
            return repository.Context.GetWLjvMetaComparaLojaVendedorNoAssociations();
        }

        /// <summary>
        /// Parses the search against the WLjvMetaComparaLojaVendedor type and passes both parsed
        /// and raw strings to the context.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, false, true), jEntitySearch);
        }

        /// <summary>
        /// No-associations search used by this entity's export and sample actions.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, false, true), jEntitySearch);
        }

        #region ExportToExcel

        /// <summary>
        /// Excel export for WLjvMetaComparaLojaVendedor. Here parameters[0] is the search
        /// expression itself, parameters[1] the expression text stored with the workbook, and
        /// parameters[2] the header list.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaVendedorToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaVendedorToExcel(string[] parameters)
        {
            string JQueryExpression = parameters[0];
            string JExpressionTranslated = parameters[1];
            string columnsHeader = parameters[2];

            // No LinqValidProperties clause is appended for this entity; the header map only
            // shapes the metadata, and the search is used exactly as sent.
            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");

            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), JQueryExpression, false, true);
            // Sorted by CodVendedor, NomeVendedor and DataMeta for a stable row order in the
            // sheet.
            var results = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(JEntitySearch, JQueryExpression).OrderBy("CodVendedor asc, NomeVendedor asc, DataMeta asc");

            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLojaVendedor).FullName, false);

            // Same reshaping rule as the other exports: listed keys become visible in key order
            // and every unlisted property is hidden with order -1.
            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // Same size check against maxObjectExcelReturned; the count query runs before either
            // branch builds the file.
            var excelFile = (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JExpressionTranslated }, }))
                : ExcelExportPagination<WLjvMetaComparaLojaVendedor>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLojaVendedor", new[] { new ExcelExportPagination<WLjvMetaComparaLojaVendedor>.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JExpressionTranslated }, });

            return excelFile;

        }

        #endregion

        #region ExportToReport

        /// <summary>
        /// Report export for WLjvMetaComparaLojaVendedor; parameters follow the same six-element
        /// layout, with parameters[1] being the search expression stored in the report unchanged.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaVendedorToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaVendedorToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string JQueryExpression = parameters[1];
            string JExpressionTranslated = parameters[2];
            string columnsHeader = parameters[3];
            string pathServiceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // The header map here only reshapes the metadata; the search sent in parameters[1] is
            // not extended.
            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");

            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), JQueryExpression, false, true);
            var results = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(JEntitySearch, JQueryExpression);

            // Metadata requested with true as the second argument, as in the other report exports.
            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLojaVendedor).FullName, true);

            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // The report definition points to GetWLjvMetaComparaLojaVendedor on the data source
            // type, so that method name must stay in step with this string.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaMetaLojaDataSource",
                DataSourceObject = "GetWLjvMetaComparaLojaVendedor",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = JQueryExpression,
                ServiceBusUrl = pathServiceBus,
                HasMedia = hasMedia
            }));
            // Assemblies are added after the definition, matching the layout of the other report
            // zips.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        /// <summary>
        /// Returns up to 100 WLjvMetaComparaLojaVendedor rows loaded into memory; details is
        /// accepted by the route but no detail filling is done for this entity.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetSampleWLjvMetaComparaLojaVendedor")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetSampleWLjvMetaComparaLojaVendedor(string details)
        {
            // Null parsed search and empty raw string, cut to 100 rows and materialized by ToList.
            var lista =
                repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();


            return lista.AsQueryable();

        }

        #endregion #Queries

        #endregion #WLjvMetaComparaLojaVendedor


        #region CRUD #WLjvMetaComparaLojaAgrupada

        #region Queries #WLjvMetaComparaLojaAgrupada

        /// <summary>
        /// Full query for WLjvMetaComparaLojaAgrupada with associations, returned unexecuted for
        /// Breeze to compose.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaAgrupada")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupada()
        {
            return repository.Context.GetWLjvMetaComparaLojaAgrupada();
        }

        /// <summary>
        /// Flat variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaAgrupadaNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaNoAssociations()
        {
            return repository.Context.GetWLjvMetaComparaLojaAgrupadaNoAssociations();
        }

        /// <summary>
        /// Parses the search against the WLjvMetaComparaLojaAgrupada type and forwards both strings
        /// to the context.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaAgrupadaByEntitySearch")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaAgrupada), jEntitySearch, false, true), jEntitySearch);
        }

        /// <summary>
        /// No-associations search used by this entity's export and sample actions.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaAgrupada), jEntitySearch, false, true), jEntitySearch);
        }


        #region ExportToExcel

        /// <summary>
        /// Excel export for WLjvMetaComparaLojaAgrupada, with the same three-element parameter
        /// layout as the WLjvMetaComparaLoja export.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaAgrupadaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaAgrupadaToExcel(string[] parameters)
        {
            string queryResultsColumns = parameters[0];
            string JQueryExpression = parameters[1];
            string columnsHeader = parameters[2];

            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");
            // Appends the LinqValidProperties clause with the header keys, as in the
            // WLjvMetaComparaLoja export.
            queryResultsColumns += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictColumnsHeader.Keys) + "}";

            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaAgrupada), queryResultsColumns, false, true);
            // Sorted by CodLoja, DescLoja, both period dates and DataMeta, so rows of the same key
            // stay grouped by period in the sheet.
            var results = repository.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(JEntitySearch, queryResultsColumns).OrderBy("CodLoja asc, DescLoja asc, DataInicialPeriodo asc, DataFinalPeriodo asc, DataMeta asc");

            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLojaAgrupada).FullName, false);

            // Same reshaping: listed keys become visible in key order and every other property is
            // hidden with order -1.
            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // Same size cap; the paginated branch is tagged with the entity name
            // WLjvMetaComparaLojaAgrupada.
            var excelFile = (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) 
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JQueryExpression }, }))
                : ExcelExportPagination<WLjvMetaComparaLojaAgrupada>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLojaAgrupada", new[] { new ExcelExportPagination<WLjvMetaComparaLojaAgrupada>.EntitiesToExport() { Entities = results, Metadata = metaData.First(), JExpressionTranslated = JQueryExpression }, });

            return excelFile;

        }

        #endregion

        #region ExportToReport

        /// <summary>
        /// Report export for WLjvMetaComparaLojaAgrupada with the six-element parameter layout;
        /// parameters[5] must parse as a boolean.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaAgrupadaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        public string GetWLjvMetaComparaLojaAgrupadaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string queryResultsColumns = parameters[1];
            string JExpressionTranslated = parameters[2];
            string columnsHeader = parameters[3];
            string pathServiceBus = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dictColumnsHeader = columnsHeader.ConvertToDictionary(",", "[", ":", "]");
            // The extended search string, including the column clause, is what the report stores
            // as JQueryExpression.
            queryResultsColumns += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictColumnsHeader.Keys) + "}";

            string JEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaAgrupada), queryResultsColumns, false, true);
            // Results are not enumerated here; the report's data source queries again at render
            // time.
            var results = repository.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(JEntitySearch, queryResultsColumns);

            var metaData = repository.Context.GetMetaDataObject(typeof(WLjvMetaComparaLojaAgrupada).FullName, true);

            // Same metadata reshaping as the Excel export, applied before the report definition is
            // generated.
            if (dictColumnsHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsHeader.Keys.ToArray(), prop.Name) : (-1);
                }
            }

            // The report definition points to GetWLjvMetaComparaLojaAgrupada on the data source
            // type, so that method name must stay in step with this string.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaMetaLojaDataSource",
                    DataSourceObject = "GetWLjvMetaComparaLojaAgrupada",
                    JExpressionTranslated = JExpressionTranslated,
                    JQueryExpression = queryResultsColumns,
                    ServiceBusUrl = pathServiceBus,
                    HasMedia = hasMedia
                }));
            // Assemblies are bundled so the report can load the named data source type.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        /// <summary>
        /// Returns up to 100 WLjvMetaComparaLojaAgrupada rows loaded into memory; details is
        /// accepted but no detail filling is done for this entity.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("GetSampleWLjvMetaComparaLojaAgrupada")]
        [HttpGet]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetSampleWLjvMetaComparaLojaAgrupada(string details)
        {
            // Null parsed search and empty raw string, cut to 100 rows and materialized by ToList.
            var lista =
                repository.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            return lista.AsQueryable();
        }

        #endregion #Queries

        #endregion #WLjvMetaComparaLojaAgrupada


        #region SaveChanges

        /// <summary>
        /// Applies a Breeze save bundle through the repository and returns Breeze's SaveResult
        /// describing the saved entities.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The result is captured before the context is disposed, so the caller still gets it
            // after the Context is released.
            var saveRes = repository.SaveChanges(saveBundle);
            // Disposes the Context shared by this controller instance, so nothing in this instance
            // should use repository.Context after this line.
            repository.Context.Dispose();
            return saveRes;
        }

        #endregion //SaveChanges
    }
}
