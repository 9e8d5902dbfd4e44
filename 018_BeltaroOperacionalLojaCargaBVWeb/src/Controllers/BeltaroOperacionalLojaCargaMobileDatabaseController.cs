/*
 * Serves the mobile-database entities of this service as a Breeze Web API controller. All actions
 * reach data through one lazily built DataServiceRepository, registered with thirteen entity
 * types. Each of those types gets the same family of endpoints: plain and association-free
 * queries, queries filtered by an entity-search string, an Excel export, a zipped report
 * definition, a sample of at most 100 rows, and a pair that caches a search and reads it back by
 * Guid. Export actions parse the search, query the context, then rewrite the metadata's column
 * visibility, captions and order from a client key/value selection before handing both to an
 * exporter. The service actions at the top return assembly names, context strings, metadata and
 * report files, and SaveChanges applies a Breeze save bundle and then disposes the context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Reflection;
using Newtonsoft.Json.Linq;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action in this controller is routed under this prefix, so each client URL has the form
    /// "BeltaroOperacionalLojaCargaMobileDatabase/&lt;action&gt;".
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaMobileDatabase")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaMobileDatabaseController : ApiController
    {
        #region Private Variables
        /// <summary>
        /// Cell-count threshold (rows times visible columns) at or above which an Excel export
        /// switches from building the workbook in memory to the paginated exporter. With 23 visible
        /// columns the switch comes at 100,000 rows: 100,000 × 23 = 2,300,000 reaches the limit.
        /// With 99,999 rows the count is 2,299,977, so the export stays on the in-memory path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the lazy repository. It stays null until the first read of repository
        /// in this controller instance. Web API creates one controller per request, so each request
        /// builds its own repository and context.
        /// </summary>
        private DataServiceRepository<MobileDatabaseDomainService> _repository = null;
        /// <summary>
        /// Every action reaches the domain context through this property, so the first action that
        /// touches it pays the cost of building the repository. The type list inside is what
        /// registers entity types with the repository, so a new entity section in this controller
        /// needs its type added to that list too.
        /// </summary>
        private DataServiceRepository<MobileDatabaseDomainService> repository
        {
            get
            {
                // Only the first read builds the repository. Every later read in the same
                // controller instance returns the cached object, including reads made after
                // SaveChanges has disposed its context.
                if (_repository == null)
                {
                    #region TypesDomainService
                    // The explicit size 13 must equal the number of initializer entries, which
                    // list all thirteen types served by the sections below. The compiler rejects a
                    // mismatch, so adding or removing a type also means changing this number.
                    Type[] _arrayTypesMobileDatabaseDomainService = new Type[13]
                    {
                        typeof(ApplicationVersion),
                        typeof(DatabaseParameters),
                        typeof(DatabaseResult),
                        typeof(DownloadFileResult),
                        typeof(LjvLoteBancoLoja),
                        typeof(LjvLoteBancoLojaArquivo),
                        typeof(LjvLoteBancoLojaArquivoStep),
                        typeof(LjvLoteBancoLojaConfig),
                        typeof(LjvLoteBancoLojaUpload),
                        typeof(ParametersGetFiles),
                        typeof(StatusResult),
                        typeof(UploadFile),
                        typeof(UploadFileResult),
                    };
                    #endregion

                    // The repository is generic over MobileDatabaseDomainService and receives the
                    // registered types. Its Context is the object every action below calls for
                    // queries, metadata and client strings.
                    _repository = new DataServiceRepository<MobileDatabaseDomainService>(_arrayTypesMobileDatabaseDomainService);
                    // Set right after construction and before the property first returns the
                    // instance, so no action ever works with a context whose IsSecure flag has not
                    // yet been turned on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Constructing the controller touches no data service. All setup is deferred to the
        /// repository property, so routes that never read it, such as GetSecurityInfo, never build
        /// a context.
        /// </summary>
        public BeltaroOperacionalLojaCargaMobileDatabaseController()
        {
        }
        #endregion

        #region Service Methods
        /// <summary>
        /// Diagnostic endpoint. Reading repository here builds the repository if this is the first
        /// use in the request, because the model assembly name comes from its context.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // The factory and service names are read from loaded types through reflection, so they
            // describe the assemblies actually running in the process. The model name is whatever
            // the context reports.
            return new { FactoryAssemblyName = typeof(BeltaroOperacionalLojaCargaMobileDatabaseController).Assembly.FullName, ServiceAssemblyName = typeof(MobileDatabaseDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        // GetClientDomains
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged, and its meaning lives in the context. The
            // array comes back as the context built it, with no filtering or copying here.
            var ret = repository.Context.GetClientDomains(erp);
            return ret;
        }
        // GetClientService
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through as GetClientDomains, this time for the context's service strings.
            // The erp default of false applies when the query string omits the flag.
            var ret = repository.Context.GetClientService(erp);
            return ret;
        }
        // GetClientFactory
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName goes to the context without any check here, so whatever the context does
            // with an unknown name is what the caller gets back.
            var ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }
        // GetClientFactoryCustomEvents
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Pass-through for the custom-event strings of one entity. It has the same entity and
            // erp handling as GetClientFactory.
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }
        // GetMetaData
        [Route("GetMetaData"), HttpGet]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The short entity name is prefixed with the MobileDatabase namespace before the
            // lookup, so callers send a bare class name rather than a full type name. The two
            // literal flags are fixed for this endpoint and differ from the ones the export
            // actions use.
            List<BeltaroEntityReferenceInfo> ret = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase." + entityName, false, true);
            // With allComposition true, the full list from the context is returned. Otherwise,
            // only entries whose ClassName equals entityName exactly survive; the comparison is
            // ordinal and case-sensitive, so a name differing only in letter case leaves an empty
            // list.
            return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
        }
        // GetSecurityInfo
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // The answer is a fixed three-element array: the product namespace, the same prefix
            // that the RoutePrefix attribute gives this controller, and that prefix joined with an
            // action-name placeholder. Keep the second and third entries in step with RoutePrefix
            // if the route ever changes.
            var ret = new string[3];
            ret[0] = "Beltaro.Operacional.Loja.Carga.BV";
            ret[1] = "BeltaroOperacionalLojaCargaMobileDatabase";
            ret[2] = "BeltaroOperacionalLojaCargaMobileDatabase/ActionName";

            return ret;
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, whatever the request. The message says there are no 'LocalServices'
            // for this service, so clients calling this route receive an error response instead of
            // an entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // MapPath resolves the application root, and GetFullPath normalises it, so it can be
            // compared textually with the resolved template path below.
            var rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // A trailing separator is forced onto the root so the prefix test below only accepts
            // paths inside that folder. Without it, a root ending in "site" would also prefix a
            // sibling folder such as "site2".
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                rootPath += Path.DirectorySeparatorChar;
            // reportPath is mapped relative to the application root and then normalised, so
            // relative segments are collapsed before the containment test sees the path.
            var templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Both conditions are required. The resolved file must lie under the root, compared
            // case-insensitively, and carry the .trdx extension in any letter case. Anything else
            // raises ArgumentException against reportPath before any file is read.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The archive holds the checked template and the two assemblies from the bin folder.
            // BeltaroZip gathers them in memory, and nothing is written to disk here.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(templatePath);
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The archive bytes travel as a Base64 string, which grows the payload by about a
            // third, since every 3 bytes become 4 characters.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without any template: only the report assembly and
            // the domain assembly from bin, zipped and returned as Base64 text.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Static helper call with no repository involved, so this route never builds a
            // context. How the single domainNames string is split or read is up to DomainHelper.
            return DomainHelper.GetDomainsInfo(domainNames);
        }
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns DomainHelper's dictionary for one domain name unchanged. As with
            // GetDomainsInfo, the repository is not touched.
            return DomainHelper.GetDomainValues(domainName);
        }
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // entityName and parentDataPath go to the context untouched. The property list it
            // builds is returned as is.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region Database
        /**************** Database ****************/
        #region GetDatabaseResult
        [Route("GetDatabaseResult"), HttpGet]
        public IQueryable<DatabaseResult> GetDatabaseResult()
        {
            // AsQueryable lets the action return IQueryable even if the context hands back an
            // in-memory sequence. In that case any client query options are evaluated in memory
            // over the whole sequence.
            return repository.Context.GetDatabaseResult().AsQueryable();
        }
        [Route("GetDatabaseResultNoAssociations"), HttpGet]
        public IQueryable<DatabaseResult> GetDatabaseResultNoAssociations()
        {
            // The NoAssociations variant comes from a separate context method. Which related data
            // it leaves out is decided there, not in this controller.
            return repository.Context.GetDatabaseResultNoAssociations().AsQueryable();
        }
        [Route("GetDatabaseResultByEntitySearch"), HttpGet]
        public IQueryable<DatabaseResult> GetDatabaseResultByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is used in two forms: parsed into an EntitySearch for the
            // DatabaseResult type, and passed raw next to it, so the context receives both.
            // Parsing runs first, so any error it raises surfaces before the context is called.
            return repository.Context.GetDatabaseResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetDatabaseResultByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<DatabaseResult> GetDatabaseResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same two-form search as above, routed to the association-free query. This is the
            // query every export, sample and cache action of this section builds on.
            return repository.Context.GetDatabaseResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetDatabaseResultToExcel
        [Route("GetDatabaseResultToExcel"), HttpPost]
        public string GetDatabaseResultToExcel(string[] parameters)
        {
            // parameters is positional: element 0 is the entity-search string, 1 the translated
            // expression text handed to the exporter, and 2 the column selection. An array shorter
            // than three raises IndexOutOfRangeException here, before any query runs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            // The selection becomes a map from property name to caption. An empty map skips the
            // rewrite below and leaves the metadata exactly as the context returned it.
            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jEntitySearch);
            // This OrderBy takes a string, resolved by the dynamic LINQ extensions at run time, so
            // "Resultado asc" only fails when an export actually runs if that property is renamed.
            // Ascending order gives the sheet a repeatable row order.
            var entities = repository.Context.GetDatabaseResultByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("Resultado asc");
            // Fetched without the extra flag that the report action passes. The list is read at
            // index 0 below, and First() later picks that same entry, so the DatabaseResult
            // description is expected in first place.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult");
            if (keyValue.Count > 0)
            {
                // Rewrites each property in three steps. Example: selection keys A→"First", B→""
                // against properties A, B, C. A becomes visible with caption "First" and Order 0.
                // B becomes visible, keeps its caption because its value is empty, and gets Order
                // 1. C is hidden with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    // Visibility is replaced, not merged: a property absent from the selection is
                    // hidden even if its metadata had it visible.
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    // A null or empty caption in the selection means keep the metadata caption.
                    // Only non-empty values override it, and the lookup is safe because
                    // IsBrowsable already proves the key exists.
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    // Order is the name's position among the dictionary keys as enumerated, and -1
                    // for hidden properties. A key naming no property still occupies a position:
                    // with keys X, A and no property X, A gets Order 1 and no property gets 0.
                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the query once just to size it. The product counts cells, rows times
            // properties still visible after the rewrite; with an empty selection, the metadata's
            // own IsBrowsable flags decide.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The large branch hands the query to the paginated exporter under the name
            // "DatabaseResult" and returns that exporter's string unchanged. The small branch
            // builds the whole workbook as bytes and Base64-encodes it. Callers therefore get a
            // different kind of string depending on which side of the threshold an export falls.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<DatabaseResult>.CreateExcelDocumentFileMapPath("DatabaseResult", new ExcelExportPagination<DatabaseResult>.EntitiesToExport[] { new ExcelExportPagination<DatabaseResult>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetDatabaseResultToReportXml
        [Route("GetDatabaseResultToReportXml"), HttpPost]
        public string GetDatabaseResultToReportXml(string[] parameters)
        {
            // Six positional elements are read: report name, entity-search expression, translated
            // expression, column selection, service bus URL and the media flag. All must be
            // present, or indexing throws before any work is done.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and gives false for
            // null. Any other text throws FormatException.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jExpression);
            var entities = repository.Context.GetDatabaseResultByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Requested with the second argument true, unlike the Excel path. The first entry of
            // the returned list becomes the report's metadata after the rewrite below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult", true);
            if (keyValue.Count > 0)
            {
                // Same visibility, caption and order rewrite as the Excel export. Here it shapes
                // the column layout written into the report definition instead of a spreadsheet.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // The archive holds the generated definition under reportName plus ".trdx", followed
            // by the same two bin assemblies that GetReportDataSource ships.
            var zip = new BeltaroZip();
            // The definition names MobileDatabaseDataSource in the Reports assembly and
            // "GetDatabaseResult" as its data source object, so renaming either one changes what
            // generated reports refer to. The raw search, its translated text, the service bus URL
            // and the media flag are all written into the definition.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetDatabaseResult", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Returned as Base64 text, like the other zip-producing actions of this controller.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleDatabaseResult
        [Route("GetSampleDatabaseResult"), HttpGet]
        public IQueryable<DatabaseResult> GetSampleDatabaseResult(string details)
        {
            // Queries with a null search and an empty raw string, takes at most 100 rows and
            // materialises them with ToList. Any client query options then apply only to those
            // rows in memory, and an empty table gives an empty result rather than an error.
            var result = repository.Context.GetDatabaseResultByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddDatabaseResultEntitySearchId"), HttpPost]
        public Guid AddDatabaseResultEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is read. It is parsed for DatabaseResult and stored,
            // together with its raw text, through UserServiceHelper, which returns the Guid this
            // action answers with.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetDatabaseResultByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<DatabaseResult> GetDatabaseResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Takes a Guid such as the one returned by AddDatabaseResultEntitySearchId. Resolving
            // it, and handling an unknown Guid, is left to the context.
            return repository.Context.GetDatabaseResultByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        /**************** Database ****************/
        #endregion

        #region LjvLoteBancoLojaConfig
        /**************** LjvLoteBancoLojaConfig ****************/
        #region GetLjvLoteBancoLojaConfig
        [Route("GetLjvLoteBancoLojaConfig"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig()
        {
            // Returned without AsQueryable, because this context method already yields
            // IQueryable<LjvLoteBancoLojaConfig>, so client query options compose onto that query
            // directly.
            return repository.Context.GetLjvLoteBancoLojaConfig();
        }
        [Route("GetLjvLoteBancoLojaConfigNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigNoAssociations()
        {
            // Association-free counterpart of the action above, also returned straight from the
            // context.
            return repository.Context.GetLjvLoteBancoLojaConfigNoAssociations();
        }
        [Route("GetLjvLoteBancoLojaConfigByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearch(string jEntitySearch)
        {
            // The type given to ParseFromJEntitySearch must be the entity the context method
            // queries. When copying this pattern for another entity, change both together.
            return repository.Context.GetLjvLoteBancoLojaConfigByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch), jEntitySearch);
        }
        [Route("GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the search action above. The result feeds the Config export, sample
            // and report paths below.
            return repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch), jEntitySearch);
        }
        #endregion
        #region GetLjvLoteBancoLojaConfigToExcel
        [Route("GetLjvLoteBancoLojaConfigToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaConfigToExcel(string[] parameters)
        {
            // Same three positional elements as every Excel export here: search string, translated
            // expression and column selection, read in that order.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch);
            // Sorted by IdLjvLoteBancoLojaConfig ascending through the string OrderBy. No
            // AsQueryable is needed first, because the context method already returns a queryable.
            var entities = repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).OrderBy("IdLjvLoteBancoLojaConfig asc");
            // The metadata key is the MobileDatabase namespace plus the class name. It must match
            // the type registered in the repository, or the [0] access below has no entry to read.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig");
            if (keyValue.Count > 0)
            {
                // Example for this entity: a selection with keys C then A gives C Order 0 and A
                // Order 1, and every other Config property becomes hidden with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // With 5 visible Config columns, pagination starts at 460,000 rows, since 460,000 × 5
            // = 2,300,000. One row fewer gives 2,299,995 cells and the in-memory workbook.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The sheet name "LjvLoteBancoLojaConfig" is passed only on the paginated branch. The
            // in-memory branch takes only the entities, metadata and translated expression.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<LjvLoteBancoLojaConfig>.CreateExcelDocumentFileMapPath("LjvLoteBancoLojaConfig", new ExcelExportPagination<LjvLoteBancoLojaConfig>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLojaConfig>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetLjvLoteBancoLojaConfigToReportXml
        [Route("GetLjvLoteBancoLojaConfigToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaConfigToReportXml(string[] parameters)
        {
            // Positions 0 to 5 follow the same layout as every report action in this controller,
            // ending with the media flag at index 5.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parsed before any query work, so a malformed flag such as "yes" throws
            // FormatException and no archive is built.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jExpression);
            var entities = repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Metadata is requested with true here, as on every report path. The Excel path for
            // this same entity omits that argument.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig", true);
            if (keyValue.Count > 0)
            {
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // DataSourceObject "GetLjvLoteBancoLojaConfig" is the same text as this controller's
            // plain getter route for the entity, so keep the two aligned when renaming.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetLjvLoteBancoLojaConfig", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the archive holding the generated definition and both bin assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleLjvLoteBancoLojaConfig
        [Route("GetSampleLjvLoteBancoLojaConfig"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetSampleLjvLoteBancoLojaConfig(string details)
        {
            // At most 100 rows, with no search applied and no ordering, materialised before
            // returning, so which rows appear depends on the context's default order.
            var result = repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLojaConfig>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddLjvLoteBancoLojaConfigEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaConfigEntitySearchId(string[] jEntitySearch)
        {
            // Parsed for LjvLoteBancoLojaConfig from element 0 only. Extra array elements are
            // ignored.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a search cached by the Add action above. The explicit AsQueryable type
            // argument only restates the element type.
            return repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<LjvLoteBancoLojaConfig>();
        }
        #endregion
        /**************** LjvLoteBancoLojaConfig ****************/
        #endregion

        #region LjvLoteBancoLojaArquivo
        /**************** LjvLoteBancoLojaArquivo ****************/
        #region GetLjvLoteBancoLojaArquivo
        [Route("GetLjvLoteBancoLojaArquivo"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo()
        {
            // Returned directly as the context's queryable, so client options are applied to that
            // query rather than to a materialised list.
            return repository.Context.GetLjvLoteBancoLojaArquivo();
        }
        [Route("GetLjvLoteBancoLojaArquivoNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoNoAssociations()
        {
            // Association-free variant of the Arquivo query, straight from the context.
            return repository.Context.GetLjvLoteBancoLojaArquivoNoAssociations();
        }
        [Route("GetLjvLoteBancoLojaArquivoByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed for LjvLoteBancoLojaArquivo and also passed raw, the
            // two-form pattern used across all search actions here.
            return repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch), jEntitySearch);
        }
        [Route("GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same two-form search without associations. This is the base query of the Arquivo
            // export, sample and report.
            return repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch), jEntitySearch);
        }
        #endregion
        #region GetLjvLoteBancoLojaArquivoToExcel
        [Route("GetLjvLoteBancoLojaArquivoToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaArquivoToExcel(string[] parameters)
        {
            // Element 0 is the search, 1 the translated text that the exporter receives, and 2 the
            // column selection. Nothing else in the array is read.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            // The selection map drives which Arquivo columns are exported and what they are
            // called. Leave it empty to export with the metadata defaults.
            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch);
            // Rows are ordered by IdLjvLoteBancoLojaArquivo ascending. The name is checked only at
            // run time by the dynamic OrderBy.
            var entities = repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).OrderBy("IdLjvLoteBancoLojaArquivo asc");
            // Fetched by full type name, and index 0 is assumed below to be the Arquivo entry
            // itself.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo");
            if (keyValue.Count > 0)
            {
                // Same rewrite: listed properties become visible with an optional new caption and
                // their key position as Order, and the rest are hidden with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Row count times visible columns. For example, 10 visible columns reach the 2,300,000
            // limit at 230,000 rows, and that count then takes the paginated route.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated branch returns the exporter's own string, while the other returns
            // Base64 of workbook bytes. Clients must tell the two apart by how they call or read
            // the result.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<LjvLoteBancoLojaArquivo>.CreateExcelDocumentFileMapPath("LjvLoteBancoLojaArquivo", new ExcelExportPagination<LjvLoteBancoLojaArquivo>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLojaArquivo>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetLjvLoteBancoLojaArquivoToReportXml
        [Route("GetLjvLoteBancoLojaArquivoToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaArquivoToReportXml(string[] parameters)
        {
            // Report parameters are positional, with the service bus URL at 4 and the media flag
            // at 5, as in the other report actions.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jExpression);
            var entities = repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata uses the true flag. The first entry after the rewrite becomes the
            // definition's column source.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo", true);
            if (keyValue.Count > 0)
            {
                // Column selection handling is identical to the Arquivo Excel export, so both
                // outputs show the same columns when given the same selection.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // The definition is tied to MobileDatabaseDataSource and the object name
            // "GetLjvLoteBancoLojaArquivo". The .trdx entry name comes straight from reportName,
            // so that text becomes the file name inside the archive.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetLjvLoteBancoLojaArquivo", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The archive becomes Base64 text for the response body.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleLjvLoteBancoLojaArquivo
        [Route("GetSampleLjvLoteBancoLojaArquivo"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetSampleLjvLoteBancoLojaArquivo(string details)
        {
            // Sample of up to 100 Arquivo rows with a null search, materialised with ToList before
            // being wrapped again as a queryable.
            var result = repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLojaArquivo>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddLjvLoteBancoLojaArquivoEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaArquivoEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed Arquivo search with its raw text and returns the Guid from
            // UserServiceHelper.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Takes the Guid from the Add action above. The context performs the lookup and shapes
            // the result.
            return repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<LjvLoteBancoLojaArquivo>();
        }
        #endregion
        /**************** LjvLoteBancoLojaArquivo ****************/
        #endregion

        /****************************** .....StatusResult..... ******************************/
        #region StatusResult
        #region GetStatusResult
        [Route("GetStatusResult"), HttpGet]
        public IQueryable<StatusResult> GetStatusResult()
        {
            // StatusResult comes through AsQueryable, so if the context yields an in-memory
            // sequence, client options run in memory over all of it.
            return repository.Context.GetStatusResult().AsQueryable();
        }
        [Route("GetStatusResultNoAssociations"), HttpGet]
        public IQueryable<StatusResult> GetStatusResultNoAssociations()
        {
            // Association-free StatusResult query, wrapped the same way.
            return repository.Context.GetStatusResultNoAssociations().AsQueryable();
        }
        [Route("GetStatusResultByEntitySearch"), HttpGet]
        public IQueryable<StatusResult> GetStatusResultByEntitySearch(string jEntitySearch)
        {
            // Two-form search for StatusResult: the parsed EntitySearch and the raw string travel
            // together to the context.
            return repository.Context.GetStatusResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetStatusResultByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StatusResult> GetStatusResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the StatusResult export, sample and report actions below.
            return repository.Context.GetStatusResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetStatusResultToExcel
        [Route("GetStatusResultToExcel"), HttpPost]
        public string GetStatusResultToExcel(string[] parameters)
        {
            // Reads elements 0 to 2 as search, translated expression and selection. A shorter
            // array fails on indexing.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jEntitySearch);
            // Ordered by "Resultado asc" like the other result entities. That column name must
            // exist on StatusResult, or the dynamic OrderBy fails when the export runs.
            var entities = repository.Context.GetStatusResultByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("Resultado asc");
            // Metadata for StatusResult by full name. The rewrite below assumes the first entry
            // describes this type.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult");
            if (keyValue.Count > 0)
            {
                // Example: selection {Resultado: "Outcome"} makes Resultado the only visible
                // column, with caption "Outcome" and Order 0. All other StatusResult properties
                // get Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the filtered query once to size the export. The cell product then
            // decides between the two exporters.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // Large StatusResult exports go to the paginated exporter named "StatusResult".
            // Smaller ones come back as a Base64 workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<StatusResult>.CreateExcelDocumentFileMapPath("StatusResult", new ExcelExportPagination<StatusResult>.EntitiesToExport[] { new ExcelExportPagination<StatusResult>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetStatusResultToReportXml
        [Route("GetStatusResultToReportXml"), HttpPost]
        public string GetStatusResultToReportXml(string[] parameters)
        {
            // The report name from element 0 becomes both the definition's ReportName and the
            // archive entry name.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag reaches the definition as HasMedia. A null element gives false.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jExpression);
            var entities = repository.Context.GetStatusResultByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for StatusResult, requested with true.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult", true);
            if (keyValue.Count > 0)
            {
                // Same selection rewrite as the Excel export, applied before the definition is
                // generated, so the definition sees the final visibility, captions and order.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // The data source object is "GetStatusResult", matching this section's plain getter.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetStatusResult", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the zipped definition and both bin assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleStatusResult
        [Route("GetSampleStatusResult"), HttpGet]
        public IQueryable<StatusResult> GetSampleStatusResult(string details)
        {
            // Up to 100 StatusResult rows, with a null search and an empty raw string.
            var result = repository.Context.GetStatusResultByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddStatusResultEntitySearchId"), HttpPost]
        public Guid AddStatusResultEntitySearchId(string[] jEntitySearch)
        {
            // Parses element 0 for StatusResult and stores it through UserServiceHelper, which
            // returns the Guid this action answers with.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetStatusResultByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<StatusResult> GetStatusResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a cached StatusResult search by Guid, then wraps the result with
            // AsQueryable.
            return repository.Context.GetStatusResultByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        /****************************** StatusResult  ******************************/

        /****************************** ...DownloadFileResult... ******************************/
        #region DownloadFileResult
        #region GetDownloadFileResult
        [Route("GetDownloadFileResult"), HttpGet]
        public IQueryable<DownloadFileResult> GetDownloadFileResult()
        {
            // DownloadFileResult query wrapped with AsQueryable, like the other result-type
            // sections.
            return repository.Context.GetDownloadFileResult().AsQueryable();
        }
        [Route("GetDownloadFileResultNoAssociations"), HttpGet]
        public IQueryable<DownloadFileResult> GetDownloadFileResultNoAssociations()
        {
            // Association-free DownloadFileResult query.
            return repository.Context.GetDownloadFileResultNoAssociations().AsQueryable();
        }
        [Route("GetDownloadFileResultByEntitySearch"), HttpGet]
        public IQueryable<DownloadFileResult> GetDownloadFileResultByEntitySearch(string jEntitySearch)
        {
            // The search is parsed for DownloadFileResult and also passed raw.
            return repository.Context.GetDownloadFileResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetDownloadFileResultByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<DownloadFileResult> GetDownloadFileResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query reused by the DownloadFileResult export, sample and report paths.
            return repository.Context.GetDownloadFileResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetDownloadFileResultToExcel
        [Route("GetDownloadFileResultToExcel"), HttpPost]
        public string GetDownloadFileResultToExcel(string[] parameters)
        {
            // Positional inputs: search, translated text, selection.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jEntitySearch);
            // Sorted by "Resultado asc" through the dynamic OrderBy, after AsQueryable makes the
            // result queryable.
            var entities = repository.Context.GetDownloadFileResultByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("Resultado asc");
            // Metadata for DownloadFileResult. Index 0 is the entry that the selection rewrites.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult");
            if (keyValue.Count > 0)
            {
                // Each DownloadFileResult property is shown or hidden by the selection. A
                // non-empty value replaces its caption, and its key position becomes its Order.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // For example, 2 visible columns switch to pagination at 1,150,000 rows, since
            // 1,150,000 × 2 = 2,300,000.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // "DownloadFileResult" names the paginated export. The small branch encodes workbook
            // bytes as Base64.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<DownloadFileResult>.CreateExcelDocumentFileMapPath("DownloadFileResult", new ExcelExportPagination<DownloadFileResult>.EntitiesToExport[] { new ExcelExportPagination<DownloadFileResult>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetDownloadFileResultToReportXml
        [Route("GetDownloadFileResultToReportXml"), HttpPost]
        public string GetDownloadFileResultToReportXml(string[] parameters)
        {
            // Six positional report inputs, read in the same order as every report action of this
            // controller.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Must be a boolean text or null. Other text stops the action with FormatException.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jExpression);
            var entities = repository.Context.GetDownloadFileResultByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata with the true flag. The rewrite below edits this list in place.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the DownloadFileResult Excel export, so one selection yields
                // matching columns in both outputs.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetDownloadFileResult" as the data source object within
            // MobileDatabaseDataSource.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetDownloadFileResult", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Zipped definition plus assemblies, returned as Base64.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleDownloadFileResult
        [Route("GetSampleDownloadFileResult"), HttpGet]
        public IQueryable<DownloadFileResult> GetSampleDownloadFileResult(string details)
        {
            // Up to 100 DownloadFileResult rows, with no search and materialised with ToList.
            var result = repository.Context.GetDownloadFileResultByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddDownloadFileResultEntitySearchId"), HttpPost]
        public Guid AddDownloadFileResultEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed DownloadFileResult search and returns its Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetDownloadFileResultByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<DownloadFileResult> GetDownloadFileResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up a cached DownloadFileResult search through the context.
            return repository.Context.GetDownloadFileResultByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        /****************************** DownloadFileResult  ******************************/

        #region LjvLoteBancoLoja
        /**************** LjvLoteBancoLoja ****************/
        #region GetLjvLoteBancoLoja
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Returns the context's LjvLoteBancoLoja queryable directly, without AsQueryable.
            return repository.Context.GetLjvLoteBancoLoja();
        }
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Association-free LjvLoteBancoLoja query, also direct.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed for LjvLoteBancoLoja and passed in both forms.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the LjvLoteBancoLoja export, sample and report actions.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
        #endregion
        #region GetLjvLoteBancoLojaToExcel
        [Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Elements 0 to 2 are search, translated expression and selection, as in every Excel
            // export.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            // This entity sorts by "IdLoteBancoLoja", a name that does not follow the
            // Id-plus-class pattern used by the other Ljv entities. It must match the actual
            // property, since the dynamic OrderBy resolves it only at run time.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            // Metadata for LjvLoteBancoLoja. The first entry is rewritten below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja");
            if (keyValue.Count > 0)
            {
                // Applies the selection to every LjvLoteBancoLoja property. Properties not named
                // are hidden with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the query, and the product with visible columns is compared with
            // 2,300,000.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated exporter is named "LjvLoteBancoLoja". Otherwise the in-memory workbook
            // is Base64-encoded.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetLjvLoteBancoLojaToReportXml
        [Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // The positional report inputs start with the report name at element 0.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag is parsed up front, so a bad value stops the action before any
            // metadata is fetched.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jExpression);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for LjvLoteBancoLoja, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja", true);
            if (keyValue.Count > 0)
            {
                // Same selection rewrite as the Excel path, shaping the definition's columns.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Ties the definition to the "GetLjvLoteBancoLoja" data source object and embeds the
            // raw and translated expressions.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the archive.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleLjvLoteBancoLoja
        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Sample of up to 100 LjvLoteBancoLoja rows from an unfiltered search.
            var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLoja>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Only element 0 is parsed and cached. The returned Guid identifies the stored search.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a cached LjvLoteBancoLoja search by its Guid.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<LjvLoteBancoLoja>();
        }
        #endregion
        /**************** LjvLoteBancoLoja ****************/
        #endregion

        #region LjvLoteBancoLojaArquivoStep
        /**************** LjvLoteBancoLojaArquivoStep ****************/
        #region GetLjvLoteBancoLojaArquivoStep
        [Route("GetLjvLoteBancoLojaArquivoStep"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep()
        {
            // ArquivoStep query returned straight from the context as a queryable.
            return repository.Context.GetLjvLoteBancoLojaArquivoStep();
        }
        [Route("GetLjvLoteBancoLojaArquivoStepNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepNoAssociations()
        {
            // Association-free ArquivoStep query.
            return repository.Context.GetLjvLoteBancoLojaArquivoStepNoAssociations();
        }
        [Route("GetLjvLoteBancoLojaArquivoStepByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearch(string jEntitySearch)
        {
            // Two-form search for LjvLoteBancoLojaArquivoStep.
            return repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch), jEntitySearch);
        }
        [Route("GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Association-free search, reused by the ArquivoStep exports and sample.
            return repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch), jEntitySearch);
        }
        #endregion
        #region GetLjvLoteBancoLojaArquivoStepToExcel
        [Route("GetLjvLoteBancoLojaArquivoStepToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepToExcel(string[] parameters)
        {
            // Search at 0, translated text at 1 and selection at 2. Missing elements throw.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch);
            // Ordered by IdLjvLoteBancoLojaArquivoStep ascending, a name resolved at run time.
            var entities = repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).OrderBy("IdLjvLoteBancoLojaArquivoStep asc");
            // ArquivoStep metadata. The rewrite assumes its own entry comes first.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep");
            if (keyValue.Count > 0)
            {
                // Example: with keys B then A, B gets Order 0, A Order 1, and all other
                // ArquivoStep properties become hidden.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // A cell count of exactly 2,300,000 already selects the paginated exporter, because
            // the test is greater than or equal.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "LjvLoteBancoLojaArquivoStep". The small one is Base64
            // workbook bytes.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<LjvLoteBancoLojaArquivoStep>.CreateExcelDocumentFileMapPath("LjvLoteBancoLojaArquivoStep", new ExcelExportPagination<LjvLoteBancoLojaArquivoStep>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLojaArquivoStep>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetLjvLoteBancoLojaArquivoStepToReportXml
        [Route("GetLjvLoteBancoLojaArquivoStepToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepToReportXml(string[] parameters)
        {
            // Same six positional report inputs as the other sections.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Null gives false, "true" in any letter case gives true, and other text throws.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jExpression);
            var entities = repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for ArquivoStep, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the ArquivoStep Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Data source object "GetLjvLoteBancoLojaArquivoStep" inside MobileDatabaseDataSource.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetLjvLoteBancoLojaArquivoStep", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Archive returned as Base64.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleLjvLoteBancoLojaArquivoStep
        [Route("GetSampleLjvLoteBancoLojaArquivoStep"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetSampleLjvLoteBancoLojaArquivoStep(string details)
        {
            // Up to 100 ArquivoStep rows from an unfiltered search.
            var result = repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLojaArquivoStep>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddLjvLoteBancoLojaArquivoStepEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaArquivoStepEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed ArquivoStep search from element 0 and returns the Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up a cached ArquivoStep search by Guid.
            return repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<LjvLoteBancoLojaArquivoStep>();
        }
        #endregion
        /**************** LjvLoteBancoLojaArquivoStep ****************/
        #endregion

        /****************************** ...UploadFileResult... ******************************/
        #region UploadFileResult
        #region GetUploadFileResult
        [Route("GetUploadFileResult"), HttpGet]
        public IQueryable<UploadFileResult> GetUploadFileResult()
        {
            // UploadFileResult through AsQueryable, like the other result types.
            return repository.Context.GetUploadFileResult().AsQueryable();
        }
        [Route("GetUploadFileResultNoAssociations"), HttpGet]
        public IQueryable<UploadFileResult> GetUploadFileResultNoAssociations()
        {
            // Association-free UploadFileResult query.
            return repository.Context.GetUploadFileResultNoAssociations().AsQueryable();
        }
        [Route("GetUploadFileResultByEntitySearch"), HttpGet]
        public IQueryable<UploadFileResult> GetUploadFileResultByEntitySearch(string jEntitySearch)
        {
            // The search is parsed for UploadFileResult and also passed raw.
            return repository.Context.GetUploadFileResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetUploadFileResultByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<UploadFileResult> GetUploadFileResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the UploadFileResult exports and sample.
            return repository.Context.GetUploadFileResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetUploadFileResultToExcel
        [Route("GetUploadFileResultToExcel"), HttpPost]
        public string GetUploadFileResultToExcel(string[] parameters)
        {
            // Positional export inputs: search, translated expression, column selection.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jEntitySearch);
            // Sorted by "Resultado asc", the same key as the other result entities.
            var entities = repository.Context.GetUploadFileResultByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("Resultado asc");
            // UploadFileResult metadata, rewritten in place below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult");
            if (keyValue.Count > 0)
            {
                // Visibility, caption and order follow the selection. Properties it does not list
                // end with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // For example, 4 visible columns reach the limit at 575,000 rows, since 575,000 × 4 =
            // 2,300,000.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "UploadFileResult". Otherwise the result is a Base64
            // workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<UploadFileResult>.CreateExcelDocumentFileMapPath("UploadFileResult", new ExcelExportPagination<UploadFileResult>.EntitiesToExport[] { new ExcelExportPagination<UploadFileResult>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetUploadFileResultToReportXml
        [Route("GetUploadFileResultToReportXml"), HttpPost]
        public string GetUploadFileResultToReportXml(string[] parameters)
        {
            // Report inputs at positions 0 to 5, in the usual order.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Boolean text or null only.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jExpression);
            var entities = repository.Context.GetUploadFileResultByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for UploadFileResult, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult", true);
            if (keyValue.Count > 0)
            {
                // Same selection rewrite as the UploadFileResult Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetUploadFileResult" as the report's data source object.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetUploadFileResult", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the zipped definition and assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleUploadFileResult
        [Route("GetSampleUploadFileResult"), HttpGet]
        public IQueryable<UploadFileResult> GetSampleUploadFileResult(string details)
        {
            // Up to 100 UploadFileResult rows, with no search.
            var result = repository.Context.GetUploadFileResultByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddUploadFileResultEntitySearchId"), HttpPost]
        public Guid AddUploadFileResultEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed UploadFileResult search and returns its Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetUploadFileResultByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<UploadFileResult> GetUploadFileResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a cached UploadFileResult search.
            return repository.Context.GetUploadFileResultByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        /****************************** UploadFileResult  ******************************/

        /****************************** ...UploadFile... ******************************/
        #region UploadFile
        #region GetUploadFile
        [Route("GetUploadFile"), HttpGet]
        public IQueryable<UploadFile> GetUploadFile()
        {
            // UploadFile query wrapped with AsQueryable.
            return repository.Context.GetUploadFile().AsQueryable();
        }
        [Route("GetUploadFileNoAssociations"), HttpGet]
        public IQueryable<UploadFile> GetUploadFileNoAssociations()
        {
            // Association-free UploadFile query.
            return repository.Context.GetUploadFileNoAssociations().AsQueryable();
        }
        [Route("GetUploadFileByEntitySearch"), HttpGet]
        public IQueryable<UploadFile> GetUploadFileByEntitySearch(string jEntitySearch)
        {
            // The search is parsed for UploadFile and passed raw as well.
            return repository.Context.GetUploadFileByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetUploadFileByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<UploadFile> GetUploadFileByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the UploadFile exports and sample.
            return repository.Context.GetUploadFileByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetUploadFileToExcel
        [Route("GetUploadFileToExcel"), HttpPost]
        public string GetUploadFileToExcel(string[] parameters)
        {
            // Search, translated expression and selection, read by position.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jEntitySearch);
            // UploadFile rows are ordered by "RequestId asc", unlike the Resultado key used by the
            // result types.
            var entities = repository.Context.GetUploadFileByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("RequestId asc");
            // UploadFile metadata. Its first entry is rewritten below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile");
            if (keyValue.Count > 0)
            {
                // Applies the selection to every UploadFile property. Empty captions in the
                // selection keep the metadata caption.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the query, then rows times visible columns is tested against the limit.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "UploadFile". The small path returns Base64 workbook
            // bytes.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<UploadFile>.CreateExcelDocumentFileMapPath("UploadFile", new ExcelExportPagination<UploadFile>.EntitiesToExport[] { new ExcelExportPagination<UploadFile>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetUploadFileToReportXml
        [Route("GetUploadFileToReportXml"), HttpPost]
        public string GetUploadFileToReportXml(string[] parameters)
        {
            // The six positional report inputs begin here.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parsed before metadata is fetched. Invalid text throws FormatException.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jExpression);
            var entities = repository.Context.GetUploadFileByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for UploadFile, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the UploadFile Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Uses "GetUploadFile" as the data source object within MobileDatabaseDataSource.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetUploadFile", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Archive returned as Base64.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleUploadFile
        [Route("GetSampleUploadFile"), HttpGet]
        public IQueryable<UploadFile> GetSampleUploadFile(string details)
        {
            // Up to 100 UploadFile rows from an unfiltered search.
            var result = repository.Context.GetUploadFileByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddUploadFileEntitySearchId"), HttpPost]
        public Guid AddUploadFileEntitySearchId(string[] jEntitySearch)
        {
            // Parses element 0 for UploadFile and caches it together with the raw text.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetUploadFileByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<UploadFile> GetUploadFileByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up a cached UploadFile search by Guid.
            return repository.Context.GetUploadFileByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        /****************************** UploadFile  ******************************/

        #region LjvLoteBancoLojaUpload
        /**************** LjvLoteBancoLojaUpload ****************/
        #region GetLjvLoteBancoLojaUpload
        [Route("GetLjvLoteBancoLojaUpload"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload()
        {
            // LjvLoteBancoLojaUpload is wrapped with AsQueryable here, unlike the other Ljv
            // sections, which return the context query directly.
            return repository.Context.GetLjvLoteBancoLojaUpload().AsQueryable();
        }
        [Route("GetLjvLoteBancoLojaUploadNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadNoAssociations()
        {
            // Association-free Upload query, wrapped the same way.
            return repository.Context.GetLjvLoteBancoLojaUploadNoAssociations().AsQueryable();
        }
        [Route("GetLjvLoteBancoLojaUploadByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearch(string jEntitySearch)
        {
            // Two-form search parsed for LjvLoteBancoLojaUpload.
            return repository.Context.GetLjvLoteBancoLojaUploadByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the Upload exports and sample.
            return repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetLjvLoteBancoLojaUploadToExcel
        [Route("GetLjvLoteBancoLojaUploadToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaUploadToExcel(string[] parameters)
        {
            // The usual three positional export inputs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch);
            // Ordered by IdLjvLoteBancoLojaUpload ascending through the dynamic OrderBy.
            var entities = repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("IdLjvLoteBancoLojaUpload asc");
            // Upload metadata. Index 0 is assumed to be its own entry.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload");
            if (keyValue.Count > 0)
            {
                // The selection decides which Upload columns stay visible, their captions and
                // their Order. Everything else gets -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // For example, 8 visible columns switch to pagination at 287,500 rows, since 287,500 ×
            // 8 = 2,300,000.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "LjvLoteBancoLojaUpload". Otherwise the result is a
            // Base64 workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<LjvLoteBancoLojaUpload>.CreateExcelDocumentFileMapPath("LjvLoteBancoLojaUpload", new ExcelExportPagination<LjvLoteBancoLojaUpload>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLojaUpload>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetLjvLoteBancoLojaUploadToReportXml
        [Route("GetLjvLoteBancoLojaUploadToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaUploadToReportXml(string[] parameters)
        {
            // The report name at position 0 becomes the .trdx entry name.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jExpression);
            var entities = repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for the Upload entity, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the Upload Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetLjvLoteBancoLojaUpload" as the data source object.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetLjvLoteBancoLojaUpload", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the archive.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleLjvLoteBancoLojaUpload
        [Route("GetSampleLjvLoteBancoLojaUpload"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetSampleLjvLoteBancoLojaUpload(string details)
        {
            // Up to 100 Upload rows, with no search and materialised with ToList.
            var result = repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLojaUpload>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddLjvLoteBancoLojaUploadEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaUploadEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed Upload search and returns the Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a cached Upload search through the context.
            return repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<LjvLoteBancoLojaUpload>();
        }
        #endregion
        /**************** LjvLoteBancoLojaUpload ****************/
        #endregion

        /****************************** ParametersGetFiles ******************************/
        #region ParametersGetFiles
        #region GetParametersGetFiles
        [Route("GetParametersGetFiles"), HttpGet]
        public IQueryable<ParametersGetFiles> GetParametersGetFiles()
        {
            // ParametersGetFiles query wrapped with AsQueryable.
            return repository.Context.GetParametersGetFiles().AsQueryable();
        }
        [Route("GetParametersGetFilesNoAssociations"), HttpGet]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesNoAssociations()
        {
            // Association-free ParametersGetFiles query.
            return repository.Context.GetParametersGetFilesNoAssociations().AsQueryable();
        }
        [Route("GetParametersGetFilesByEntitySearch"), HttpGet]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesByEntitySearch(string jEntitySearch)
        {
            // Search parsed for ParametersGetFiles and passed raw too.
            return repository.Context.GetParametersGetFilesByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetParametersGetFilesByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the ParametersGetFiles exports and sample.
            return repository.Context.GetParametersGetFilesByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetParametersGetFilesToExcel
        [Route("GetParametersGetFilesToExcel"), HttpPost]
        public string GetParametersGetFilesToExcel(string[] parameters)
        {
            // Positional export inputs, read in the usual order.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jEntitySearch);
            // Sorted by "IdTerminal asc". That property must exist on ParametersGetFiles for the
            // export to run.
            var entities = repository.Context.GetParametersGetFilesByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("IdTerminal asc");
            // ParametersGetFiles metadata, rewritten below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles");
            if (keyValue.Count > 0)
            {
                // Same selection rewrite, applied to the ParametersGetFiles properties.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the query, and the product with visible columns picks the exporter.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "ParametersGetFiles". The small branch returns a
            // Base64 workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<ParametersGetFiles>.CreateExcelDocumentFileMapPath("ParametersGetFiles", new ExcelExportPagination<ParametersGetFiles>.EntitiesToExport[] { new ExcelExportPagination<ParametersGetFiles>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetParametersGetFilesToReportXml
        [Route("GetParametersGetFilesToReportXml"), HttpPost]
        public string GetParametersGetFilesToReportXml(string[] parameters)
        {
            // The six positional report inputs follow the standard order.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jExpression);
            var entities = repository.Context.GetParametersGetFilesByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the ParametersGetFiles Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetParametersGetFiles" as the data source object.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetParametersGetFiles", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Archive returned as Base64.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleParametersGetFiles
        [Route("GetSampleParametersGetFiles"), HttpGet]
        public IQueryable<ParametersGetFiles> GetSampleParametersGetFiles(string details)
        {
            // Up to 100 ParametersGetFiles rows from an unfiltered search.
            var result = repository.Context.GetParametersGetFilesByEntitySearchNoAssociations(null, "").Take(100).ToList<ParametersGetFiles>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddParametersGetFilesEntitySearchId"), HttpPost]
        public Guid AddParametersGetFilesEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed ParametersGetFiles search from element 0.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetParametersGetFilesByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the cached ParametersGetFiles search by Guid.
            return repository.Context.GetParametersGetFilesByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<ParametersGetFiles>();
        }
        #endregion
        #endregion

        #region DatabaseParameters
        /**************** Database Parameters ****************/
        #region GetDatabaseParameters
        [Route("GetDatabaseParameters"), HttpGet]
        public IQueryable<DatabaseParameters> GetDatabaseParameters()
        {
            // DatabaseParameters query wrapped with AsQueryable.
            return repository.Context.GetDatabaseParameters().AsQueryable();
        }
        [Route("GetDatabaseParametersNoAssociations"), HttpGet]
        public IQueryable<DatabaseParameters> GetDatabaseParametersNoAssociations()
        {
            // Association-free DatabaseParameters query.
            return repository.Context.GetDatabaseParametersNoAssociations().AsQueryable();
        }
        [Route("GetDatabaseParametersByEntitySearch"), HttpGet]
        public IQueryable<DatabaseParameters> GetDatabaseParametersByEntitySearch(string jEntitySearch)
        {
            // Search parsed for DatabaseParameters and passed in both forms.
            return repository.Context.GetDatabaseParametersByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetDatabaseParametersByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<DatabaseParameters> GetDatabaseParametersByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the DatabaseParameters exports and sample.
            return repository.Context.GetDatabaseParametersByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetDatabaseParametersToExcel
        [Route("GetDatabaseParametersToExcel"), HttpPost]
        public string GetDatabaseParametersToExcel(string[] parameters)
        {
            // Search, translated text and selection, read by position.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jEntitySearch);
            // Ordered by "IdLoja asc", a name resolved at run time by the dynamic OrderBy.
            var entities = repository.Context.GetDatabaseParametersByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("IdLoja asc");
            // DatabaseParameters metadata. Its first entry is rewritten.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters");
            if (keyValue.Count > 0)
            {
                // Same rewrite: listed properties are shown in key order, and unlisted ones are
                // hidden with Order -1.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // With a single visible column, the paginated path starts at 2,300,000 rows.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "DatabaseParameters". Otherwise the result is a Base64
            // workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<DatabaseParameters>.CreateExcelDocumentFileMapPath("DatabaseParameters", new ExcelExportPagination<DatabaseParameters>.EntitiesToExport[] { new ExcelExportPagination<DatabaseParameters>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetDatabaseParametersToReportXml
        [Route("GetDatabaseParametersToReportXml"), HttpPost]
        public string GetDatabaseParametersToReportXml(string[] parameters)
        {
            // Report inputs 0 to 5 in the standard order.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jExpression);
            var entities = repository.Context.GetDatabaseParametersByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for DatabaseParameters, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the DatabaseParameters Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetDatabaseParameters" as the data source object.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetDatabaseParameters", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 of the zipped definition and assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleDatabaseParameters
        [Route("GetSampleDatabaseParameters"), HttpGet]
        public IQueryable<DatabaseParameters> GetSampleDatabaseParameters(string details)
        {
            // Up to 100 DatabaseParameters rows, with no search.
            var result = repository.Context.GetDatabaseParametersByEntitySearchNoAssociations(null, "").Take(100).ToList<DatabaseParameters>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddDatabaseParametersEntitySearchId"), HttpPost]
        public Guid AddDatabaseParametersEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed DatabaseParameters search and returns its Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetDatabaseParametersByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<DatabaseParameters> GetDatabaseParametersByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads back a cached DatabaseParameters search.
            return repository.Context.GetDatabaseParametersByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<DatabaseParameters>();
        }
        #endregion
        /**************** Database Parameters ****************/
        #endregion

        #region ApplicationVersion
        /**************** ApplicationVersion ****************/
        #region GetApplicationVersion
        [Route("GetApplicationVersion"), HttpGet]
        public IQueryable<ApplicationVersion> GetApplicationVersion()
        {
            // ApplicationVersion query wrapped with AsQueryable.
            return repository.Context.GetApplicationVersion().AsQueryable();
        }
        [Route("GetApplicationVersionNoAssociations"), HttpGet]
        public IQueryable<ApplicationVersion> GetApplicationVersionNoAssociations()
        {
            // Association-free ApplicationVersion query.
            return repository.Context.GetApplicationVersionNoAssociations().AsQueryable();
        }
        [Route("GetApplicationVersionByEntitySearch"), HttpGet]
        public IQueryable<ApplicationVersion> GetApplicationVersionByEntitySearch(string jEntitySearch)
        {
            // Search parsed for ApplicationVersion and passed raw as well.
            return repository.Context.GetApplicationVersionByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jEntitySearch), jEntitySearch).AsQueryable();
        }
        [Route("GetApplicationVersionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<ApplicationVersion> GetApplicationVersionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Base query for the ApplicationVersion exports and sample.
            return repository.Context.GetApplicationVersionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jEntitySearch), jEntitySearch).AsQueryable();
        }
        #endregion
        #region GetApplicationVersionToExcel
        [Route("GetApplicationVersionToExcel"), HttpPost]
        public string GetApplicationVersionToExcel(string[] parameters)
        {
            // The usual positional export inputs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jObject = parameters[2];

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jEntitySearch);
            // Four sort keys: Major decides first, Minor breaks ties in Major, then Revision, then
            // Build. Two rows with Major 1 and Minor 2 and 3 are therefore ordered by Minor. Each
            // name is checked only when the export runs.
            var entities = repository.Context.GetApplicationVersionByEntitySearchNoAssociations(entitypredicateSTECnn, jEntitySearch).AsQueryable().OrderBy("Major asc, Minor asc, Revision asc, Build asc");
            // ApplicationVersion metadata, rewritten in place below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion");
            if (keyValue.Count > 0)
            {
                // Same selection rewrite applied to the ApplicationVersion properties.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            // Count() runs the query, then the cell product is tested against the limit.
            var isMaxObjectExcel = entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned;
            // The paginated export is named "ApplicationVersion". The small branch returns a
            // Base64 workbook.
            var base64StringExcel = isMaxObjectExcel ? ExcelExportPagination<ApplicationVersion>.CreateExcelDocumentFileMapPath("ApplicationVersion", new ExcelExportPagination<ApplicationVersion>.EntitiesToExport[] { new ExcelExportPagination<ApplicationVersion>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })
                                                     : Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            return base64StringExcel;
        }
        #endregion
        #region GetApplicationVersionToReportXml
        [Route("GetApplicationVersionToReportXml"), HttpPost]
        public string GetApplicationVersionToReportXml(string[] parameters)
        {
            // The standard six positional report inputs.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jObject = parameters[3];
            var serviceBusUrl = parameters[4];
            // Null gives false, and invalid text throws before any report work.
            var containsMedia = Convert.ToBoolean(parameters[5]);

            var keyValue = jObject.ConvertToDictionary();
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jExpression);
            var entities = repository.Context.GetApplicationVersionByEntitySearchNoAssociations(entitypredicateSTECnn, jExpression);
            // Report metadata for ApplicationVersion, with the true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion", true);
            if (keyValue.Count > 0)
            {
                // Same rewrite as the ApplicationVersion Excel export.
                foreach (var propertyDefinitions in metaData[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = keyValue.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !keyValue[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = keyValue[propertyDefinitions.Name];

                    propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(keyValue.Keys.ToArray<string>(), propertyDefinitions.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // Names "GetApplicationVersion" as the data source object within
            // MobileDatabaseDataSource.
            zip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MobileDatabaseDataSource", DataSourceObject = "GetApplicationVersion", JQueryExpression = jExpression, JExpressionTranslated = jExpressionTranslated, ServiceBusUrl = serviceBusUrl, HasMedia = containsMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Archive returned as Base64.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region GetSampleApplicationVersion
        [Route("GetSampleApplicationVersion"), HttpGet]
        public IQueryable<ApplicationVersion> GetSampleApplicationVersion(string details)
        {
            // Up to 100 ApplicationVersion rows, unordered, from an unfiltered search.
            var result = repository.Context.GetApplicationVersionByEntitySearchNoAssociations(null, "").Take(100).ToList<ApplicationVersion>();
            return result.AsQueryable();
        }
        #endregion
        #region Entity Search
        [Route("AddApplicationVersionEntitySearchId"), HttpPost]
        public Guid AddApplicationVersionEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed ApplicationVersion search and returns the Guid.
            var entitypredicateSTECnn = EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(entitypredicateSTECnn, jEntitySearch[0]);
        }
        [Route("GetApplicationVersionByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<ApplicationVersion> GetApplicationVersionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up a cached ApplicationVersion search by Guid.
            return repository.Context.GetApplicationVersionByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<ApplicationVersion>();
        }
        #endregion
        /**************** ApplicationVersion ****************/
        #endregion

        #region Save
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository as received, and its SaveResult is
            // what the client gets back.
            var saveResult = repository.SaveChanges(saveBundle);
            // The context is disposed once the save returns, so nothing in this controller
            // instance should use repository after this call. The result is held in a local first
            // so it can still be returned.
            repository.Context.Dispose();
            return saveResult;
        }
        #endregion
    }
}
