/*
 * Serves a Web API for two fiscal service classification entity sets, a parent-composition view
 * over them and three lookup sets, handing each request to a data-service repository. Read
 * endpoints turn a JSON entity-search string into a query and return an IQueryable that Breeze can
 * filter and page further. Export endpoints apply a caller-supplied column map to the entity
 * metadata and then build either an Excel file or a zipped report definition, returned as Base64
 * text. Other endpoints return assembly, security and domain information, and SaveChanges applies
 * a Breeze save bundle. Every repository call goes through the `repository` property, which builds
 * the repository on first use within the controller instance.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Http;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. The authentication filter applies to all
    /// actions. Actions that also carry the controller-specific Authorize attribute get that extra
    /// check as well.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoClassificacaoServico")]
    [BreezeController, ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoClassificacaoServicoController : ApiController
    {
        /// <summary>
        /// Upper limit on exported cells, counted as rows times visible columns. At or above it,
        /// the Excel actions switch to the paginated export path.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built lazily, so the repository is created only by actions that use it. It is built once
        /// per controller instance, and later calls reuse the same context.
        /// </summary>
        DataServiceRepository<ClassificacaoServicoDomainService> repository
        {
            get
            {
                // It registers the two entity types the repository serves. Lookup and
                // parent-composition queries are also reached through this same context.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ClassificacaoServicoDomainService>(
                                                                                    typeof(LcfClassifFiscalServico),
                                                                                    typeof(LcfClassificacaoServico)
                                                                                   );
                    // The flag is set right after construction, so no query runs on the context
                    // before it is on.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy property. It stays null until the first access, and
        /// SaveChanges disposes its context.
        /// </summary>
        DataServiceRepository<ClassificacaoServicoDomainService> _repository = null;

        public BeltaroAdmApoioFederadoClassificacaoServicoController()
        {
        }

        /// <summary>
        /// Reports three identities: this controller's assembly, the assembly holding the domain
        /// service type, and the model assembly name the context reports. Callers can use them to
        /// check that the API and the model come from matching builds.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                ProjectName = typeof(BeltaroAdmApoioFederadoClassificacaoServicoController).Assembly.FullName,
                ModelName = typeof(ClassificacaoServicoDomainService).Assembly.FullName,
                ModelNameAlternative = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The erp flag is passed unchanged to the context, as it is in the next three client
        /// endpoints.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) { return repository.Context.GetClientDomains(erp); }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) { return repository.Context.GetClientService(erp); }
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) { return repository.Context.GetClientFactory(entityName, erp); }
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) { return repository.Context.GetClientFactoryCustomEvents(entityName, erp); }
        /// <summary>
        /// The entity name is appended to the model namespace to ask for its metadata. The
        /// context's metadata can include composed related classes as well.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico." + entityName, false, true);
            // By default only entries whose ClassName equals the requested name are kept. With
            // allComposition set, the full list from the context is returned.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed set of three names: the application, this service, and an action-name
        /// pattern under the service route.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() { return new[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoClassificacaoServico", "BeltaroAdmApoioFederadoClassificacaoServico/ActionName" }; }

        /// <summary>
        /// Always throws, so this endpoint never returns data for this service.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities() { throw new Exception("Não há 'LocalServices' para este serviço."); }

        /// <summary>
        /// Zips the report template from the given path together with the report and model
        /// assemblies from the site's bin folder. The zip bytes come back as a Base64 string.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var report = new BeltaroZip();
            report.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return System.Convert.ToBase64String(report.GetZipBytes());
        }

        /// <summary>
        /// Same package as GetTemplateReport without a template. Only the two assemblies a report
        /// data source needs are included.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var report = new BeltaroZip();
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return System.Convert.ToBase64String(report.GetZipBytes());
        }

        /// <summary>
        /// Handled entirely by the static DomainHelper, with no repository involved.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #region CONTROLLERS

        /// <summary>
        /// Lookup endpoints come in pairs: one returns the whole lookup set, the other applies a
        /// parsed entity search to one named property.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This lookup overload of ParseFromJEntitySearch takes only the JSON text. The entity
            // endpoints below also pass the target type and two false flags.
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetAllLookUpLcfClassificacaoFiscal1"), HttpGet]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetAllLookUpLcfClassificacaoFiscal1()
        {
            return repository.Context.GetAllLookUpLcfClassificacaoFiscal1();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLookUpLcfClassificacaoFiscal1ByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassificacaoFiscal1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetAllLookUpGeoMunicipio"), HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return repository.Context.GetAllLookUpGeoMunicipio();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLookUpGeoMunicipioByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoMunicipioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        /// <summary>
        /// Returns property metadata for the given entity, relative to the parent data path. This
        /// endpoint does not carry the controller-specific Authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// The full query with associations. The NoAssociations variant below returns the same
        /// entity type without them.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassifFiscalServico"), HttpGet]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServico()
        {
            return repository.Context.GetLcfClassifFiscalServico();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassifFiscalServicoNoAssociations"), HttpGet]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoNoAssociations()
        {
            return repository.Context.GetLcfClassifFiscalServicoNoAssociations();
        }
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassifFiscalServicoByEntitySearch"), HttpGet]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearch(string jEntitySearch)
        {
            // The search is passed twice: once parsed against LcfClassifFiscalServico, and once as
            // the raw JSON text. The context therefore receives both the parsed query and the
            // original string.
            return repository.Context.GetLcfClassifFiscalServicoByEntitySearch( EntitySearch.ParseFromJEntitySearch(typeof(LcfClassifFiscalServico),jEntitySearch, false, false) , jEntitySearch);
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassifFiscalServicoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassifFiscalServico), jEntitySearch, false, false), jEntitySearch);
        }

        /// <summary>
        /// The body must be an array with at least three strings: the entity search JSON, the
        /// translated filter expression and the column map. A shorter array throws
        /// IndexOutOfRangeException when the parameters are read.
        /// </summary>
        [Route("GetLcfClassifFiscalServicoToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassifFiscalServicoToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpressionTranslated = parameters[1];
            string excelColumns = parameters[2];

            // Maps property names to optional captions. An empty map leaves the metadata
            // unchanged, so every property keeps its default visibility and caption.
            var columns = excelColumns.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassifFiscalServico), entitySearch, false, false);

            // Sorts by the key through a dynamic LINQ string, giving both export paths a fixed row
            // order.
            var entities = repository.Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(query, entitySearch).OrderBy("IdClassifFiscal asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico");

            // Rewrites the first metadata entry in place. A property is visible only if its name
            // is a key in the map, and a non-empty map value replaces its caption.
            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    // The column order is the property's position among the map's keys. For
                    // example, keys {B, A} give B order 0 and A order 1. Properties that are not
                    // listed get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            string result;

            // Count() runs the query against the data store to get the row count. With 10,000 rows
            // and 25 visible columns, the product is 250,000, under 2,300,000, so the file is
            // built in memory and Base64-encoded. With 100,000 rows it is 2,500,000, so the
            // paginated path is taken and its returned string is passed on unchanged.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated }));
            else
                result = ExcelExportPagination<LcfClassifFiscalServico>.CreateExcelDocumentFileMapPath("LcfClassifFiscalServico", new ExcelExportPagination<LcfClassifFiscalServico>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated });

            return result;
        }

        /// <summary>
        /// Expects six strings: report name, entity search JSON, translated expression, column map,
        /// service bus URL and a media flag.
        /// </summary>
        [Route("GetLcfClassifFiscalServicoToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassifFiscalServicoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpressionTranslated = parameters[2];
            string excelColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text throws FormatException before any query is built.
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            var columns = excelColumns.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassifFiscalServico), entitySearch, false, false);

            var entities = repository.Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(query, entitySearch);
            // Asks for metadata with the extra true argument, which the Excel action does not
            // pass. The column visibility and captions below are then applied the same way as for
            // Excel.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico", true);

            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            // The report is packaged as a zip holding a .trdx definition and the two assemblies it
            // names.
            var xmlReport = new BeltaroZip();
            // The definition carries the search JSON, the translated expression, the service bus
            // URL and the data source's assembly, type and method names. This data-source method
            // name is what ties the report to this entity set.
            xmlReport.AddStringContent(reportName + ".trdx",
                                        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                        {
                                            ReportName = reportName,
                                            Metadata = metadata.First(),
                                            DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                                            DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ClassificacaoServicoDataSource",
                                            DataSourceObject = "GetLcfClassifFiscalServico",
                                            JExpressionTranslated = jexpressionTranslated,
                                            JQueryExpression = entitySearch,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = hasMedia
                                        }));

            // These are the same two assemblies GetReportDataSource packages, resolved from the
            // site's bin folder.
            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return System.Convert.ToBase64String(xmlReport.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 rows with no filter, passing a null query and an empty search string.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetSampleLcfClassifFiscalServico"), HttpGet]
        public IQueryable<LcfClassifFiscalServico> GetSampleLcfClassifFiscalServico(string details)
        {
            // ToList runs the query once, so FillDetails works on loaded objects rather than on a
            // deferred query.
            var entitiesList =  repository.Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The details text is split on hyphens, and empty pieces are dropped. For example,
            // "A--B" becomes ["A", "B"]. A null or empty value skips the detail loading entirely.
            if (!details.IsNullOrEmpty())
                foreach (var entity in entitiesList)
                    entity.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));

            // Wraps the loaded list so the action keeps the IQueryable signature that Breeze
            // expects, though further filtering then runs in memory.
            return entitiesList.AsQueryable<LcfClassifFiscalServico>();
        }

        /// <summary>
        /// The second entity set repeats the pattern of the first set: full query, no-associations
        /// query, and search-based variants of each.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassificacaoServico"), HttpGet]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServico()
        {
            return repository.Context.GetLcfClassificacaoServico();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassificacaoServicoNoAssociations"), HttpGet]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoNoAssociations()
        {
            return repository.Context.GetLcfClassificacaoServicoNoAssociations();
        }
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassificacaoServicoByEntitySearch"), HttpGet]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearch(string jEntitySearch)
        {
            // As with the first entity set, the search is parsed against LcfClassificacaoServico
            // and also passed on as raw text.
            return repository.Context.GetLcfClassificacaoServicoByEntitySearch( EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServico),jEntitySearch, false, false) , jEntitySearch);
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassificacaoServicoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServico), jEntitySearch, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same flow as the first Excel action, typed to LcfClassificacaoServico and sorted by its
        /// own key.
        /// </summary>
        [Route("GetLcfClassificacaoServicoToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassificacaoServicoToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpressionTranslated = parameters[1];
            string excelColumns = parameters[2];

            var columns = excelColumns.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServico), entitySearch, false, false);

            // The export rows are sorted by the key before the size check, so both output paths
            // share that order.
            var entities = repository.Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(query, entitySearch).OrderBy("IdClassifFiscalServicoMun asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico");

            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            string result;

            // The threshold arithmetic is the same as in the first Excel action. With 50,000 rows
            // and 40 visible columns, the product is exactly 2,000,000, still below the limit, so
            // the in-memory path is used.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated }));
            else
                result = ExcelExportPagination<LcfClassificacaoServico>.CreateExcelDocumentFileMapPath("LcfClassificacaoServico", new ExcelExportPagination<LcfClassificacaoServico>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated });

            return result;
        }

        /// <summary>
        /// Same six-element contract as the first report action. Only the entity type, the metadata
        /// name and the DataSourceObject differ.
        /// </summary>
        [Route("GetLcfClassificacaoServicoToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassificacaoServicoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpressionTranslated = parameters[2];
            string excelColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            var columns = excelColumns.ConvertToDictionary();
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServico), entitySearch, false, false);

            var entities = repository.Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(query, entitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico", true);

            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            var xmlReport = new BeltaroZip();
            xmlReport.AddStringContent(reportName + ".trdx",
                                        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                        {
                                            ReportName = reportName,
                                            Metadata = metadata.First(),
                                            DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                                            DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ClassificacaoServicoDataSource",
                                            DataSourceObject = "GetLcfClassificacaoServico",
                                            JExpressionTranslated = jexpressionTranslated,
                                            JQueryExpression = entitySearch,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = hasMedia
                                        }));

            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return System.Convert.ToBase64String(xmlReport.GetZipBytes());
        }

        /// <summary>
        /// Unlike the first sample action, the details argument is accepted but never read, so no
        /// detail loading happens here.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetSampleLcfClassificacaoServico"), HttpGet]
        public IQueryable<LcfClassificacaoServico> GetSampleLcfClassificacaoServico(string details)
        {
            // Materialises at most 100 unfiltered rows before wrapping them back into a query.
            var entitiesList =  repository.Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entitiesList.AsQueryable<LcfClassificacaoServico>();
        }

        /// <summary>
        /// Queries the parent-composition view with a search parsed against that view's own type.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search is parsed as LcfClassificacaoServicoParentComposition. Property paths
            // written for either base entity therefore have to match this view's type.
            return repository.Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServicoParentComposition), jEntitySearch, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same three-element contract as the other Excel actions. The search text is rewritten
        /// before parsing, and the metadata used is that of LcfClassificacaoServico.
        /// </summary>
        [Route("GetLcfClassificacaoServicoParentCompositionToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassificacaoServicoParentCompositionToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpressionTranslated = parameters[1];
            string excelColumns = parameters[2];

            var columns = excelColumns.ConvertToDictionary();

            // Ajuste para o ExcelExport considerar os campos do objeto parent como sendo do objeto corrente
            entitySearch = entitySearch.Replace("LcfClassificacaoServico{", "LcfClassificacaoServicoParentComposition{");
            // Both base entity prefixes are mapped to the composition prefix. The new prefix does
            // not contain "LcfClassificacaoServico{", so the first replacement cannot be applied
            // twice.
            entitySearch = entitySearch.Replace("LcfClassifFiscalServico{", "LcfClassificacaoServicoParentComposition{");

            // Parsing uses the rewritten text, and the same rewritten text is passed to the query
            // as the raw search.
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServicoParentComposition), entitySearch, false, false);

            var entities = repository.Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(query, entitySearch).OrderBy("IdClassifFiscalServicoMun asc");
            // The columns come from the LcfClassificacaoServico metadata, not from the composition
            // type. Captions and order therefore follow that entity's property names.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico");

            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            string result;

            // This uses the same size test as the other exports. In the paginated branch the type
            // argument is the composition class, but the file name given is
            // "LcfClassificacaoServico".
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated }));
            else
                result = ExcelExportPagination<LcfClassificacaoServicoParentComposition>.CreateExcelDocumentFileMapPath("LcfClassificacaoServico", new ExcelExportPagination<LcfClassificacaoServicoParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated });

            return result;
        }

        /// <summary>
        /// Report counterpart of the composition Excel action. Here the search text is parsed
        /// exactly as received, with no prefix rewriting.
        /// </summary>
        [Route("GetLcfClassificacaoServicoParentCompositionToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public string GetLcfClassificacaoServicoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpressionTranslated = parameters[2];
            string excelColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            var columns = excelColumns.ConvertToDictionary();
            // The search is parsed directly against the composition type.
            var query = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServicoParentComposition), entitySearch, false, false);

            var entities = repository.Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(query, entitySearch);
            // Like the Excel variant, this reads the LcfClassificacaoServico metadata, here with
            // the extra true argument.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico", true);

            if (columns.Count > 0)
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable)
                        if (!columns[property.Name].IsNullOrEmpty())
                            property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }

            var xmlReport = new BeltaroZip();
            xmlReport.AddStringContent(reportName + ".trdx",
                                        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                        {
                                            ReportName = reportName,
                                            Metadata = metadata.First(),
                                            DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                                            DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ClassificacaoServicoDataSource",
                                            DataSourceObject = "GetLcfClassificacaoServicoParentComposition",
                                            JExpressionTranslated = jexpressionTranslated,
                                            JQueryExpression = entitySearch,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = hasMedia
                                        }));

            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            xmlReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return System.Convert.ToBase64String(xmlReport.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered composition rows. The details argument is not read.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("GetSampleLcfClassificacaoServicoParentComposition"), HttpGet]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetSampleLcfClassificacaoServicoParentComposition(string details)
        {
            // The rows are loaded into a list first, so the query runs once.
            var entitiesList = repository.Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entitiesList.AsQueryable();
        }
        #endregion

        #region SAVE
        /// <summary>
        /// Applies a Breeze save bundle through the same repository that the queries use.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The cast to Breeze's ContextProvider reaches its SaveChanges, and the null argument
            // is its optional transaction settings. The returned SaveResult carries the saved
            // entities and key mappings back to the client.
            var result = ((ContextProvider)repository).SaveChanges(saveBundle, null);
            // The context is disposed after the save result has been obtained. Later calls on this
            // controller instance would therefore reach a disposed context through the cached
            // repository.
            repository.Context.Dispose();

            return result;
        }
        #endregion 
    }
}
