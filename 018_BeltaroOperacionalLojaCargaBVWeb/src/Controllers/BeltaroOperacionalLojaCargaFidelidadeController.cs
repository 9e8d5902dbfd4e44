/*
 * Serves four entity sets (LjvFidelidadeOperacaoVenda, LjvFidelidadePrograma, LjvLoteBancoLoja,
 * LjvFidelidadeProgramaMensagem) over Web API routes under one prefix, all backed by a single
 * DataServiceRepository that is built lazily per controller instance. Each set gets the same group
 * of endpoints: plain and association-free queries, searches driven by a search string that
 * EntitySearch parses against the entity type, a spreadsheet export, a report-definition export, a
 * 100-row sample, and a two-step cached search in which one call stores a search and returns a
 * Guid that a second call uses. Exports first reshape the entity metadata (visibility, caption,
 * column order) from a caller-supplied caption string and then hand it to the export helpers.
 * Shared endpoints return assembly names, client lists, domain values and zipped report
 * assemblies. SaveChanges passes a Breeze save bundle to the repository and then disposes the
 * repository's context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Http;

using System.ServiceModel.DomainServices.Server;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.Fidelidade;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using LinqRepository = Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService;
using Beltaro.Operacional.Loja.Carga.BV.Domains;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every Route below is resolved under this prefix, so an action's URL is the prefix plus its
    /// route name. BreezeController configures the controller for Breeze clients, including how
    /// IQueryable results and save bundles are handled.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaFidelidade")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaFidelidadeController : ApiController
    {
        #region Public Class Names

        /// <summary>
        /// Nothing is built here. The repository property creates the data layer on first access,
        /// so endpoints that never touch it, such as GetSecurityInfo, GetDomainsInfo and
        /// GetDomainValues, never construct it.
        /// </summary>
        public BeltaroOperacionalLojaCargaFidelidadeController()
            : base()
        { }

        #endregion

        #region Composite Members Calls

        #region Default queries

        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Returns an anonymous object with three assembly names. The third comes from the
            // repository, so this call forces the lazy repository build.
            return new { AssemblyService = typeof(BeltaroOperacionalLojaCargaFidelidadeController).Assembly.FullName, AssemblyModel = typeof(LinqRepository).Assembly.FullName, AssemblyContextLoader = repository.Context.GetModelAssemblyName()};
        }

        [HttpGet, Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged. The returned strings come entirely from
            // the context.
            var clientDomains = repository.Context.GetClientDomains(erp);

            return clientDomains;
        }

        [HttpGet, Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);

            return clientService;
        }

        [HttpGet, Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded as given, with no check against the four entity types this
            // controller serves.
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);

            return clientFactory;
        }

        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, but reads the context's custom-event list for
            // the entity.
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return clientFactory;
        }

        [HttpGet, Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName ="", bool allComposition = false)
        {
            // Builds the full type name by putting the entity namespace before entityName, then
            // asks the context for that type's metadata list.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade." + entityName, false, true);

            // With allComposition false, only entries whose ClassName equals entityName are kept.
            // For example, "LjvLoteBancoLoja" drops any entries the lookup returned for other
            // classes. With true, the whole list is returned.
            return allComposition ? metadata : (from e in metadata where e.ClassName == entityName select e).ToList();
        }

         [HttpGet, Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Fixed values with no repository access: the namespace, the route prefix, and the
            // prefix followed by an ActionName segment.
            return new string[] {"Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaFidelidade", "BeltaroOperacionalLojaCargaFidelidade/ActionName"};
        }

        [HttpGet, Route("GetEntities")]
        public object[] GetEntities()
        {
            // This route always throws. The message reads "There are no 'LocalServices' for this
            // service." Web API turns the unhandled exception into a server error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet, Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Use this route in the controller so that you can create and return a zip file, 
            // which will contain all files and assemblies needed. 
            var zipPerReport = new BeltaroZip();

            // ReportExport turns the caller's relative path into a full template path. The
            // extension check runs on that resolved path.
            var templatePath = ReportExport.GetReportTemplateFullPath(reportPath);
            // The comparison ignores case, so ".TRDX" passes. Any other extension, including none,
            // returns 400 before anything is read or zipped.
            if (!string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new HttpResponseException(HttpStatusCode.BadRequest);

            // The template is added first, then the two assemblies from the site's bin folder.
            // Server.MapPath turns the virtual path into a physical one and needs a live
            // HttpContext.
            zipPerReport.AddFile(templatePath);
            zipPerReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipPerReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The zip bytes are Base64-encoded so the archive can be returned as a plain string
            // result.
            return Convert.ToBase64String(zipPerReport.GetZipBytes());
        }

        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Use this route in the controller so that you can create and return a zip file, 
            // which will contain all files and assemblies needed. 
            var zipReports = new BeltaroZip();

            // The same two bin assemblies as in GetTemplateReport, with no template added.
            zipReports.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipReports.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipReports.GetZipBytes());
        }

        [HttpGet, Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Handled entirely by DomainHelper. No repository or context is involved.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also handled by DomainHelper without the repository. The domain name is forwarded as
            // given.
            return DomainHelper.GetDomainValues(domainName);
        }

        [HttpGet, Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments are forwarded unchanged to the context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion
              
        #region Entity Name: LjvFidelidadeOperacaoVenda, Set Name: LjvFidelidadeOperacaoVenda

        [HttpGet, Route("GetLjvFidelidadeOperacaoVenda")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVenda()
        {
            // The query is returned unexecuted as an IQueryable, so Breeze can apply the client's
            // query options before it runs.
            return repository.Context.GetLjvFidelidadeOperacaoVenda();
        }

        [HttpGet, Route("GetLjvFidelidadeOperacaoVendaNoAssociations")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaNoAssociations()
        {
            // Same set as above, through the context's association-free variant.
            return repository.Context.GetLjvFidelidadeOperacaoVendaNoAssociations();
        }

        [HttpGet, Route("GetLjvFidelidadeOperacaoVendaByEntitySearch")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed against the entity type into a property path. Both the
            // path and the raw string go to the context, which uses them together to build the
            // filter.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeOperacaoVenda), jEntitySearch);

            // Uses the variant that includes associations. The NoAssociations route below takes
            // the same inputs.
            return repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearch(propertyPath, jEntitySearch);
        }

        [HttpGet, Route("GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeOperacaoVenda), jEntitySearch);

            // This association-free search is the query that the export, sample and report
            // endpoints also build on.
            return repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
        }

        [HttpPost, Route("GetLjvFidelidadeOperacaoVendaToExcel")]
        public string GetLjvFidelidadeOperacaoVendaToExcel(string[] parameters)
        {
            // Parameters are positional: [0] is the translated expression used for filtering, [1]
            // is the expression text handed to the export for display, and [2] is the caption
            // string. An array with fewer than three elements throws IndexOutOfRangeException.
            var jExpressionTranslated = parameters[0];
            var jExpression = parameters[1];
            var columnsCaption = parameters[2];

            // The caption string becomes a dictionary keyed by property name, with the caption as
            // value. The loop below matches metadata property names against these keys.
            var propertiesVisible = columnsCaption.ConvertToDictionary();
            // Filtering uses the translated expression ([0]), not the display text ([1]).
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeOperacaoVenda), jExpressionTranslated);

            // Dynamic LINQ sorts by the key property ascending, so rows come out in a fixed order.
            // The string must name a real property of the entity, or the OrderBy call fails.
            var contextEntities = repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(propertyPath, jExpressionTranslated).OrderBy("IdLjvFidelidadeOperacaoVenda asc");                     
            // A metadata list is returned. Index 0, and First() below, are used as the entity's
            // own entry.
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda");

            // An empty caption dictionary leaves the metadata's default visibility, captions and
            // order untouched.
            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    // Any property whose name is not a key is hidden, so the dictionary lists
                    // every column to show.
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);                   
                    // An empty caption value keeps the metadata's own caption, while the column
                    // still shows.
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];
                    // The column order is the name's position in the key sequence, and hidden
                    // columns get -1. For example, keys ["Nome","Id"] give Nome 0 and Id 1. The
                    // key array is rebuilt on every iteration.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The size estimate is rows times visible columns. For example, 50,000 rows × 40
            // columns = 2,000,000, which is below the limit, so the file is built in memory and
            // returned as Base64. 60,000 × 40 = 2,400,000, and exactly 2,300,000 also, go to the
            // paginated exporter, whose returned string is passed back as is. Count() runs the
            // query once here and again during the export.
            return ((contextEntities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } })) :
                                                                                                                                    ExcelExportPagination<LjvFidelidadeOperacaoVenda>.CreateExcelDocumentFileMapPath("LjvFidelidadeOperacaoVenda",
                                                                                                                                        new[] { new ExcelExportPagination<LjvFidelidadeOperacaoVenda>.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } });
        }

        [HttpPost, Route("GetLjvFidelidadeOperacaoVendaToReportXml")]
        public string GetLjvFidelidadeOperacaoVendaToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, search string, translated expression,
            // caption string, service bus URL, and media flag.
            var reportPattern = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and turns null into false.
            // Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            // Unlike the spreadsheet export, this parses the untranslated search string ([1]). The
            // translated expression ([2]) only goes into the report definition.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeOperacaoVenda), jEntitySearch);
            var contextEntities = repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda", true);

            // Same visibility, caption and order rewrite as the spreadsheet export, here applied
            // to the metadata requested with the extra true argument.
            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];

                    // As in the export, the order is the key's position in the caption dictionary,
                    // or -1 for hidden columns.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the generated definition plus the two bin assemblies, the same two
            // that GetReportDataSource returns.
            var zipReport = new BeltaroZip();

            // The definition is stored as text named after reportPattern with a .trdx extension.
            // It names the data source assembly, type and member (GetLjvFidelidadeOperacaoVenda)
            // instead of containing rows, and carries both search strings, the URL and the media
            // flag as received.
            zipReport.AddStringContent(reportPattern + ".trdx", ReportExport.CreateXmlReport(
                                                                    new ReportExport.EntitiesToExport()
                                                                    {
                                                                        ReportName = reportPattern,
                                                                        Metadata = metaDataInfo.First(),
                                                                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.FidelidadeDataSource",
                                                                        DataSourceObject = "GetLjvFidelidadeOperacaoVenda",
                                                                        JExpressionTranslated = jExpressionTranslated,
                                                                        JQueryExpression = jEntitySearch,
                                                                        ServiceBusUrl = serviceBusUrl,
                                                                        HasMedia = hasMedia
                                                                    }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 lets the binary archive travel as a string result.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
       
		[HttpGet, Route("GetSampleLjvFidelidadeOperacaoVenda")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetSampleLjvFidelidadeOperacaoVenda(string details)
        {
            // Take(100) caps the sample at 100 rows, and ToList runs the query at once, so the
            // returned IQueryable wraps a fixed in-memory list. If 30 rows match, 30 are returned.
            List<LjvFidelidadeOperacaoVenda> listEntitiesReduced = repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return listEntitiesReduced.AsQueryable();
        }
        
        [HttpPost, Route("AddLjvFidelidadeOperacaoVendaEntitySearchId")]
        public Guid AddLjvFidelidadeOperacaoVendaEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is used. The array form lets the value arrive in a POST
            // body.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeOperacaoVenda), jEntitySearch[0]);

            // Stores the parsed path and the raw search in a cache and returns its Guid. That Guid
            // is the input to GetLjvFidelidadeOperacaoVendaByEntitySearchIdNoAssociations.
            return UserServiceHelper.AddEntySearchToCache(propertyPath, jEntitySearch[0]);
        }

        [HttpGet, Route("GetLjvFidelidadeOperacaoVendaByEntitySearchIdNoAssociations")]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the search stored under the Guid from the Add call. AsQueryable lets
            // whatever the context returns be exposed as a query result.
            return repository.Context.GetLjvFidelidadeOperacaoVendaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion
		
        #region Entity Name: LjvFidelidadePrograma, Set Name: LjvFidelidadePrograma

        [HttpGet, Route("GetLjvFidelidadePrograma")]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadePrograma()
        {
            // The same endpoint set, repeated for LjvFidelidadePrograma. Only the type, context
            // methods and names change.
            return repository.Context.GetLjvFidelidadePrograma();
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaNoAssociations")]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaNoAssociations()
        {
            return repository.Context.GetLjvFidelidadeProgramaNoAssociations();
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaByEntitySearch")]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearch(string jEntitySearch)
        {
            // Parsing is done against LjvFidelidadePrograma, so property names in the search must
            // belong to that type.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch);

            return repository.Context.GetLjvFidelidadeProgramaByEntitySearch(propertyPath, jEntitySearch);
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaByEntitySearchNoAssociations")]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch);

            return repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
        }

        [HttpPost, Route("GetLjvFidelidadeProgramaToExcel")]
        public string GetLjvFidelidadeProgramaToExcel(string[] parameters)
        {
            // Same parameter layout as the other exports: [0] filter, [1] display text, [2]
            // captions.
            var jExpressionTranslated = parameters[0];
            var jExpression = parameters[1];
            var columnsCaption = parameters[2];

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jExpressionTranslated);

            // Sorts by IdFidelidadePrograma. The sort key is the one per-entity literal that has
            // to match this type's properties.
            var contextEntities = repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(propertyPath, jExpressionTranslated).OrderBy("IdFidelidadePrograma asc");                     
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma");

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    // Properties not named in the caption dictionary are hidden from the export.
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);                   
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same 2,300,000-cell threshold between the in-memory export and the paginated one.
            return ((contextEntities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } })) :
                                                                                                                                    ExcelExportPagination<LjvFidelidadePrograma>.CreateExcelDocumentFileMapPath("LjvFidelidadePrograma",
                                                                                                                                        new[] { new ExcelExportPagination<LjvFidelidadePrograma>.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } });
        }

        [HttpPost, Route("GetLjvFidelidadeProgramaToReportXml")]
        public string GetLjvFidelidadeProgramaToReportXml(string[] parameters)
        {
            var reportPattern = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // The sixth element must be parseable as a boolean, or the request fails before any
            // query.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            // The untranslated search ([1]) drives the filter, as in the other report endpoints.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch);
            var contextEntities = repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma", true);

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();

            // The definition points at GetLjvFidelidadePrograma on the same data source type, with
            // the caller's search and URL values.
            zipReport.AddStringContent(reportPattern + ".trdx", ReportExport.CreateXmlReport(
                                                                    new ReportExport.EntitiesToExport()
                                                                    {
                                                                        ReportName = reportPattern,
                                                                        Metadata = metaDataInfo.First(),
                                                                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.FidelidadeDataSource",
                                                                        DataSourceObject = "GetLjvFidelidadePrograma",
                                                                        JExpressionTranslated = jExpressionTranslated,
                                                                        JQueryExpression = jEntitySearch,
                                                                        ServiceBusUrl = serviceBusUrl,
                                                                        HasMedia = hasMedia
                                                                    }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
       
		[HttpGet, Route("GetSampleLjvFidelidadePrograma")]
        public IQueryable<LjvFidelidadePrograma> GetSampleLjvFidelidadePrograma(string details)
        {
            // Capped at 100 rows and materialized before returning.
            List<LjvFidelidadePrograma> listEntitiesReduced = repository.Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return listEntitiesReduced.AsQueryable();
        }
        
        [HttpPost, Route("AddLjvFidelidadeProgramaEntitySearchId")]
        public Guid AddLjvFidelidadeProgramaEntitySearchId(string[] jEntitySearch)
        {
            // Parsed against LjvFidelidadePrograma. The returned Guid is only meaningful for this
            // type's ById route.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch[0]);

            return UserServiceHelper.AddEntySearchToCache(propertyPath, jEntitySearch[0]);
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaByEntitySearchIdNoAssociations")]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid from AddLjvFidelidadeProgramaEntitySearchId.
            return repository.Context.GetLjvFidelidadeProgramaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion
		
        #region Entity Name: LjvLoteBancoLoja, Set Name: LjvLoteBancoLoja

        [HttpGet, Route("GetLjvLoteBancoLoja")]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // The same endpoint set, repeated for LjvLoteBancoLoja.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        [HttpGet, Route("GetLjvLoteBancoLojaNoAssociations")]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearch")]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Search parsing for LjvLoteBancoLoja, shared in shape with the other entity searches.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(propertyPath, jEntitySearch);
        }

        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
        }

        [HttpPost, Route("GetLjvLoteBancoLojaToExcel")]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same three-parameter layout for the LjvLoteBancoLoja export.
            var jExpressionTranslated = parameters[0];
            var jExpression = parameters[1];
            var columnsCaption = parameters[2];

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jExpressionTranslated);

            // Sorts by IdLoteBancoLoja before export.
            var contextEntities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(propertyPath, jExpressionTranslated).OrderBy("IdLoteBancoLoja asc");                     
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja");

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    // Hides properties the caller did not list, and the lines below rename and
                    // reorder the listed ones.
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);                   
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same cells-versus-limit choice. Note that the metadata just rewritten changes the
            // visible-column count used in the product.
            return ((contextEntities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } })) :
                                                                                                                                    ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
                                                                                                                                        new[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } });
        }

        [HttpPost, Route("GetLjvLoteBancoLojaToReportXml")]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportPattern = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // Media flag parsing, with the same FormatException rule as the other report
            // endpoints.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            // Parses the untranslated search for the report filter.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            var contextEntities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(propertyPath, jEntitySearch);
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja", true);

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();

            // The data source member here is GetLjvLoteBancoLoja. The report name becomes the
            // .trdx entry name.
            zipReport.AddStringContent(reportPattern + ".trdx", ReportExport.CreateXmlReport(
                                                                    new ReportExport.EntitiesToExport()
                                                                    {
                                                                        ReportName = reportPattern,
                                                                        Metadata = metaDataInfo.First(),
                                                                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.FidelidadeDataSource",
                                                                        DataSourceObject = "GetLjvLoteBancoLoja",
                                                                        JExpressionTranslated = jExpressionTranslated,
                                                                        JQueryExpression = jEntitySearch,
                                                                        ServiceBusUrl = serviceBusUrl,
                                                                        HasMedia = hasMedia
                                                                    }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
       
		[HttpGet, Route("GetSampleLjvLoteBancoLoja")]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Capped at 100 rows and materialized.
            List<LjvLoteBancoLoja> listEntitiesReduced = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return listEntitiesReduced.AsQueryable();
        }
        
        [HttpPost, Route("AddLjvLoteBancoLojaEntitySearchId")]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Only the first element is parsed and cached.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]);

            return UserServiceHelper.AddEntySearchToCache(propertyPath, jEntitySearch[0]);
        }

        [HttpGet, Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvLoteBancoLojaEntitySearchId.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion
		
        #region Entity Name: LjvFidelidadeProgramaMensagem, Set Name: LjvFidelidadeProgramaMensagem

        [HttpGet, Route("GetLjvFidelidadeProgramaMensagem")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem()
        {
            // The same endpoint set, repeated for LjvFidelidadeProgramaMensagem.
            return repository.Context.GetLjvFidelidadeProgramaMensagem();
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaMensagemNoAssociations")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemNoAssociations()
        {
            return repository.Context.GetLjvFidelidadeProgramaMensagemNoAssociations();
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaMensagemByEntitySearch")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearch(string jEntitySearch)
        {
            // Search parsing for LjvFidelidadeProgramaMensagem.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch);

            return repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearch(propertyPath, jEntitySearch);
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(string jEntitySearch)
        {
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch);

            return repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(propertyPath, jEntitySearch);
        }

        [HttpPost, Route("GetLjvFidelidadeProgramaMensagemToExcel")]
        public string GetLjvFidelidadeProgramaMensagemToExcel(string[] parameters)
        {
            // Same three-parameter layout for this entity's export.
            var jExpressionTranslated = parameters[0];
            var jExpression = parameters[1];
            var columnsCaption = parameters[2];

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jExpressionTranslated);

            // Sorts by IdFidelidadeProgramaMensagem before export.
            var contextEntities = repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(propertyPath, jExpressionTranslated).OrderBy("IdFidelidadeProgramaMensagem asc");                     
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem");

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    // Visibility rewrite, applied only when captions were supplied.
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);                   
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same threshold rule with this entity's paginated exporter and name.
            return ((contextEntities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } })) :
                                                                                                                                    ExcelExportPagination<LjvFidelidadeProgramaMensagem>.CreateExcelDocumentFileMapPath("LjvFidelidadeProgramaMensagem",
                                                                                                                                        new[] { new ExcelExportPagination<LjvFidelidadeProgramaMensagem>.EntitiesToExport() { Entities = contextEntities, Metadata = metaDataInfo.First(), JExpressionTranslated = jExpression } });
        }

        [HttpPost, Route("GetLjvFidelidadeProgramaMensagemToReportXml")]
        public string GetLjvFidelidadeProgramaMensagemToReportXml(string[] parameters)
        {
            var reportPattern = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag is the sixth positional element.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesVisible = columnsCaption.ConvertToDictionary();
            // Parses the untranslated search for the report.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch);
            var contextEntities = repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(propertyPath, jEntitySearch);
            var metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem", true);

            if (propertiesVisible.Count > 0)
            {
                foreach (var property in metaDataInfo[0].Properties)
                {
                    property.IsBrowsable = propertiesVisible.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesVisible[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesVisible[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesVisible.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();

            // The data source member here is GetLjvFidelidadeProgramaMensagem.
            zipReport.AddStringContent(reportPattern + ".trdx", ReportExport.CreateXmlReport(
                                                                    new ReportExport.EntitiesToExport()
                                                                    {
                                                                        ReportName = reportPattern,
                                                                        Metadata = metaDataInfo.First(),
                                                                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                                                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.FidelidadeDataSource",
                                                                        DataSourceObject = "GetLjvFidelidadeProgramaMensagem",
                                                                        JExpressionTranslated = jExpressionTranslated,
                                                                        JQueryExpression = jEntitySearch,
                                                                        ServiceBusUrl = serviceBusUrl,
                                                                        HasMedia = hasMedia
                                                                    }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
       
		[HttpGet, Route("GetSampleLjvFidelidadeProgramaMensagem")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetSampleLjvFidelidadeProgramaMensagem(string details)
        {
            // Capped at 100 rows and materialized.
            List<LjvFidelidadeProgramaMensagem> listEntitiesReduced = repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return listEntitiesReduced.AsQueryable();
        }
        
        [HttpPost, Route("AddLjvFidelidadeProgramaMensagemEntitySearchId")]
        public Guid AddLjvFidelidadeProgramaMensagemEntitySearchId(string[] jEntitySearch)
        {
            // The first element is parsed against LjvFidelidadeProgramaMensagem and cached.
            var propertyPath = EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch[0]);

            return UserServiceHelper.AddEntySearchToCache(propertyPath, jEntitySearch[0]);
        }

        [HttpGet, Route("GetLjvFidelidadeProgramaMensagemByEntitySearchIdNoAssociations")]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Resolves a Guid issued by AddLjvFidelidadeProgramaMensagemEntitySearchId.
            return repository.Context.GetLjvFidelidadeProgramaMensagemByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion
		#endregion
        
        #region Breeze Members Calls

        /// <summary>
        /// Generic method to save all entities. It will receive an JObject containing the entities along with original values
        /// to perform optimistic concurrency checks.
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [HttpPost, Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the whole bundle and returns Breeze's save result, which the
            // client reconciles against its cache.
            SaveResult resultSave = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save. _repository is not reset, so nothing
            // later in this controller instance may use repository.Context. Web API creates a new
            // controller per request, so the next request builds a fresh one.
            repository.Context.Dispose();

            return resultSave;
        }

        #endregion

        /// <summary>
        /// Null until first access and cached for the life of this controller instance. Every
        /// endpoint that touches data shares this one object.
        /// </summary>
        private DataServiceRepository<LinqRepository> _repository = null;
        private DataServiceRepository<LinqRepository> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built over the domain service type and the four entity
                    // types served here. An entity added to this controller must also be added to
                    // this list.
                    _repository = new DataServiceRepository<LinqRepository>(typeof(LjvFidelidadeOperacaoVenda), typeof(LjvFidelidadePrograma), typeof(LjvFidelidadeProgramaMensagem), typeof(LjvLoteBancoLoja));
                    // IsSecure is set on each new context before the instance is stored, so every
                    // endpoint's first use already sees it.
                    _repository.Context.IsSecure = true;                    
                }

                return _repository;
            }
        }

        /// <summary>
        /// The limit counts cells, meaning rows times visible columns, not rows. The spreadsheet
        /// exports compare against it to choose in-memory or paginated output.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
    }
}
