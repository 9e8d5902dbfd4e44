/*
 * Exposes a Breeze Web API controller over ArtigoDomainService and eleven entity types, all routed
 * under the prefix BeltaroOperacionalLojaCargaArtigo. A repository typed to those eleven entities
 * is built lazily and flagged secure, and most data actions reach it through the repository
 * property rather than the field. Each of the eleven entity types gets the same nine actions:
 * plain and NoAssociations queries, searches where EntitySearch turns posted JSON into a LINQ
 * expression string, an Excel export, a report-definition export, a 100-row sample, and a pair
 * that caches a search and then queries by a Guid. SaveChanges commits a Breeze save bundle and
 * then disposes the context.
 */
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Query;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using System;
using System.Reflection;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCargaArtigo")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaArtigoController : ApiController
    {
        #region "RepositoryProvider"

        /// <summary>
        /// Cache for the repository, assigned only inside the repository getter below and null
        /// until the first action reads that property. Web API normally creates one controller
        /// instance per request, so in practice the cache lasts for a single request.
        /// </summary>
        DataServiceRepository<ArtigoDomainService> _repository = null;
        /// <summary>
        /// Every data action goes through this property, never through _repository directly, so the
        /// null check below is the only place construction can happen.
        /// </summary>
        DataServiceRepository<ArtigoDomainService> repository
        {
            get
            {
                // The repository is built on the first read and reused afterwards. Actions that
                // never touch the property, such as the DomainHelper actions or GetSecurityInfo,
                // never create a context.
                if (_repository == null)
                {
                    // The type array lists the same eleven entity classes that have their own
                    // action regions further down. The order here is alphabetical and does not
                    // match the order of the regions.
                    _repository = new DataServiceRepository<ArtigoDomainService>(new Type[] {typeof(CatArtigo),typeof(CatArtigoAtributoMercadologico),typeof(CatArtigoVarianteValor),typeof(LjvLoteBancoLoja),typeof(PrdArtigo),typeof(PrdArtigoAplicacao),typeof(PrdArtigoAtributo),typeof(PrdArtigoBandeira),typeof(PrdArtigoCanalVenda),typeof(PrdArtigoVarianteValor),typeof(PrdMercadologicoNivel)});
                    // The flag is set immediately after construction and before the getter
                    // returns. As a result, no action ever sees a context without IsSecure set.
                    // What the flag enforces is decided inside the context.
                    _repository.Context.IsSecure = true;
                }

                // Returns the cached instance. After SaveChanges disposes the context, this same
                // instance and its disposed context are still what the property returns.
                return _repository;
            }
        }

        #endregion  
        /// <summary>
        /// Upper limit on the cells of an Excel export, counted as matching rows times shown
        /// columns, for the single-call ExcelExport path. For example, 40,000 rows × 50 columns =
        /// 2,000,000 is below the limit and is built in one call. 100,000 rows × 23 columns =
        /// 2,300,000 is not strictly below it, so that export takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Parameterless constructor. Nothing is built here, because the repository is created on
        /// demand.
        /// </summary>
        public BeltaroOperacionalLojaCargaArtigoController() : base()
        {
        }

        /// <summary>
        /// Reports three names in an anonymous object: the full name of this controller's assembly,
        /// the full name of ArtigoDomainService's assembly, and the model assembly name that the
        /// context returns. Reading repository here builds the repository if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {

             return new { ServiceAssemblyName = typeof(BeltaroOperacionalLojaCargaArtigoController).Assembly.FullName, DomainModelAssemblyName = typeof(ArtigoDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName()};
        }

        /// <summary>
        /// Passes the erp flag straight to the context. When the query string leaves erp out, Web
        /// API binds the default false.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Same pass-through as GetClientDomains, but asks the context for its client service list
        /// instead.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Forwards entityName and erp unchanged. Any checking of the entity name is left to the
        /// context.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Same shape as GetClientFactory, but fetches the custom-event list for the named entity.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// entityName is appended to the Artigo namespace plus a dot to form the full type name
        /// passed to the context. With the default entityName, only the namespace and dot are
        /// passed.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo." + entityName, false, true);

            // When allComposition is true, the context's whole list is returned. Otherwise only
            // entries whose ClassName equals entityName under an exact, case-sensitive string
            // comparison are kept, so a name written with a namespace or different casing yields
            // an empty list.
            if (allComposition == true)
                return result;
            else
                return result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed array that does not depend on the request: the module namespace, this
        /// controller's route prefix, and that prefix followed by "/ActionName".
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaArtigo", "BeltaroOperacionalLojaCargaArtigo/ActionName" };
        }

        /// <summary>
        /// Always throws. The Portuguese message says this service has no 'LocalServices', so a
        /// caller gets an error response instead of an entity list.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Resolves the template path from reportPath, zips the template together with the Reports
        /// and core module assemblies, and returns the zip bytes as Base64 so they fit in a JSON
        /// string.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            // The template is added first and the two assemblies after it. If ReportExport cannot
            // resolve reportPath, the action fails before any assembly is zipped.
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath turns the ~/bin virtual path into a physical one under the running site. It
            // needs HttpContext.Current, which is only set while a request is being served through
            // ASP.NET.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // GetZipBytes is read once, after every file has been added. Base64 makes the result
            // about a third larger than the raw zip.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Produces the same zip as GetTemplateReport, minus the template. It holds only the
        /// Reports assembly and the core module assembly, in that order, encoded as Base64.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #region "GetDomain"

        /// <summary>
        /// Delegates entirely to DomainHelper and never reads repository, so no context is built
        /// for this call.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Also bypasses the repository. It returns DomainHelper's key-to-text map for one domain
        /// name.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region "GetMetaDataProperties"
        /// <summary>
        /// Forwards entityName and parentDataPath to the context unchanged. The result is whatever
        /// property metadata the context builds for that path.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region "PrdArtigo"
        /// <summary>
        /// Returns the context's query without executing it. Under BreezeController, query options
        /// in the request URL such as $filter, $orderby or $top are applied to this IQueryable
        /// before it runs and is serialized.
        /// </summary>
        [Route("GetPrdArtigo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigo()

        {
            return repository.Context.GetPrdArtigo();
        }

        /// <summary>
        /// Uses the context's NoAssociations variant of the same PrdArtigo query. Breeze URL
        /// options still apply, because the return type is IQueryable.
        /// </summary>
        [Route("GetPrdArtigoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigoNoAssociations()

        {
            return repository.Context.GetPrdArtigoNoAssociations();
        }

        /// <summary>
        /// Searches in two steps. EntitySearch first parses the JSON against the PrdArtigo type
        /// into a LINQ expression string. The context then receives both that string and the
        /// original JSON.
        /// </summary>
        [Route("GetPrdArtigoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigoByEntitySearch(string jEntitySearch)

        {
            // The target type is passed explicitly, so the same JSON parsed against another entity
            // type could produce a different expression.
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jEntitySearch);
            return repository.Context.GetPrdArtigoByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Same two-step search as GetPrdArtigoByEntitySearch, but ends in the NoAssociations
        /// query. Every export and sample action for PrdArtigo reuses this context method.
        /// </summary>
        [Route("GetPrdArtigoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jEntitySearch);
            return repository.Context.GetPrdArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Exports the PrdArtigo rows matching a search as a spreadsheet. parameters comes from the
        /// POST body and is read by position: [0] is the search JSON, [1] is text passed to the
        /// exporter as JExpressionTranslated, and [2] is the column map. An array with fewer than
        /// three elements throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetPrdArtigoToExcel")]
        [HttpPost]
        public string GetPrdArtigoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            // queryProperties becomes a map from property name to caption. If the map is empty,
            // the loop below is skipped and the metadata keeps its own visibility, captions and
            // order.
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jEntitySearch);
            // Sorting by IdArtigo ascending gives the exported rows a fixed order. The query is
            // still deferred at this point and first runs at Count below.
            var result = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdArtigo asc");
            // This export asks for metadata with false as the second argument, while
            // GetPrdArtigoToReportXml passes true. That argument is the only difference between
            // the two metadata lookups.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo", false);
            if (properties.Count > 0)
            {
                // Rewrites every property of the first metadata entry. A property is shown only if
                // its name is a key in the map, and its Order is that key's position among the
                // map's keys; hidden ones get -1. Example: map {B:"", A:"Name"} over properties A,
                // B, C shows A at 1 captioned Name, shows B at 0 with its caption kept, and hides
                // C at -1. Keys that match no property are ignored.
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    // The caption lookup only runs once IsBrowsable is already true, so
                    // properties[info.Name] cannot miss. An empty or null caption leaves the
                    // metadata caption unchanged.
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Counts matching rows in one query and multiplies by the columns shown after the
            // loop. Below maxObjectExcelReturned, ExcelExport builds the workbook and its bytes
            // are Base64-encoded here. Otherwise ExcelExportPagination's string is returned as is,
            // so the two branches give different kinds of string. mtt.First() is the same entry as
            // mtt[0], so the column edits reach the exporter.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo>.CreateExcelDocumentFileMapPath("PrdArtigo", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Builds a report definition for PrdArtigo. parameters is read by position: [0] report
        /// name, [1] search JSON, [2] translated search text, [3] column map, [4] service bus URL,
        /// [5] HasMedia text. Any missing position throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetPrdArtigoToReportXml")]
        [HttpPost]
        public string GetPrdArtigoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and turns null into
            // false. Any other text throws FormatException before anything is zipped.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jEntitySearch);
            var result = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // Passes true here, unlike the Excel export. The same column loop then edits this
            // entry before it becomes the report's Metadata.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // The zip holds three entries in this order: the definition named reportName plus
            // ".trdx", then the Reports assembly, then the core assembly. It is returned as
            // Base64.
            BeltaroZip beltaroZip = new BeltaroZip();
            // CreateXmlReport receives metadata, names and search text, but not the query result.
            // The definition names ArtigoDataSource in the Reports assembly with GetPrdArtigo as
            // its data object, and it stores the raw search JSON and the service bus URL.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigo", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Runs the NoAssociations search with a null expression and an empty search string. ToList
        /// loads at most 100 rows, and AsQueryable wraps that list, so Breeze URL options filter or
        /// sort only those 100 rows in memory.
        /// </summary>
        [Route("GetSamplePrdArtigo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetSamplePrdArtigo(string details)

        {
            var query = repository.Context.GetPrdArtigoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Takes the search as the first element of a posted array, so it arrives in the request
        /// body. Any further elements are ignored, and an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        [Route("AddPrdArtigoEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jEntitySearch[0]);
            // Stores the parsed expression together with the original JSON, and returns the Guid
            // from AddEntySearchToCache. That Guid is the value
            // GetPrdArtigoByEntitySearchIdNoAssociations accepts, so a client needs this call
            // first.
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Queries by a Guid obtained from AddPrdArtigoEntitySearchId rather than by search text.
        /// </summary>
        [Route("GetPrdArtigoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigoByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            // AsQueryable gives the result this action's IQueryable return type whether or not the
            // context already returns one, and it lets Breeze options apply.
            return repository.Context.GetPrdArtigoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdArtigoAplicacao"
        /// <summary>
        /// Returns the context's plain PrdArtigoAplicacao query, deferred so that Breeze URL
        /// options compose before it executes.
        /// </summary>
        [Route("GetPrdArtigoAplicacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacao()

        {
            return repository.Context.GetPrdArtigoAplicacao();
        }

        /// <summary>
        /// NoAssociations counterpart of GetPrdArtigoAplicacao, also returned unexecuted.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacaoNoAssociations()

        {
            return repository.Context.GetPrdArtigoAplicacaoNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against PrdArtigoAplicacao, so property names in the search are resolved
        /// on that type, not on PrdArtigo.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jEntitySearch);
            return repository.Context.GetPrdArtigoAplicacaoByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// This NoAssociations search is the one that the Excel export, the report export and the
        /// sample for PrdArtigoAplicacao all call.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jEntitySearch);
            return repository.Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Same positional parameters and flow as GetPrdArtigoToExcel, applied to
        /// PrdArtigoAplicacao.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoToExcel")]
        [HttpPost]
        public string GetPrdArtigoAplicacaoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jEntitySearch);
            // Uses a two-key sort: rows are ordered by IdAplicacao, and rows sharing an
            // IdAplicacao are ordered by IdArtigo. For example, (2,9), (1,5), (1,3) come out as
            // (1,3), (1,5), (2,9).
            var result = repository.Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdAplicacao asc, IdArtigo asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // Only names present as keys stay visible. Because IsBrowsable is assigned for
                    // every property, a non-empty map hides every column it does not list.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 11,500 rows with 200 shown columns gives exactly 2,300,000, which is not
            // below the limit, so the paginated exporter is used under the name
            // PrdArtigoAplicacao.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao>.CreateExcelDocumentFileMapPath("PrdArtigoAplicacao", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Same six-position contract as GetPrdArtigoToReportXml. The definition points at
        /// GetPrdArtigoAplicacao in ArtigoDataSource.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoToReportXml")]
        [HttpPost]
        public string GetPrdArtigoAplicacaoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // A value such as "1" or "yes" in position 5 makes Convert.ToBoolean throw
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jEntitySearch);
            var result = repository.Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The column edits made to mtt[0] reach the definition, because mtt.First() returns
            // that same entry.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoAplicacao", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Loads at most 100 PrdArtigoAplicacao rows with no search applied and returns them as an
        /// in-memory queryable.
        /// </summary>
        [Route("GetSamplePrdArtigoAplicacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetSamplePrdArtigoAplicacao(string details)

        {
            var query = repository.Context.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches the parsed PrdArtigoAplicacao search and returns the Guid that the matching ById
        /// query expects.
        /// </summary>
        [Route("AddPrdArtigoAplicacaoEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoAplicacaoEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Looks up the PrdArtigoAplicacao search cached under entitySearchId. No JSON is parsed in
        /// this action.
        /// </summary>
        [Route("GetPrdArtigoAplicacaoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacaoByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdArtigoAplicacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "CatArtigo"
        /// <summary>
        /// Plain CatArtigo query, returned unexecuted so that Breeze URL options apply to it.
        /// </summary>
        [Route("GetCatArtigo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigo()

        {
            return repository.Context.GetCatArtigo();
        }

        /// <summary>
        /// Returns the context's NoAssociations query for CatArtigo unchanged.
        /// </summary>
        [Route("GetCatArtigoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigoNoAssociations()

        {
            return repository.Context.GetCatArtigoNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against CatArtigo before handing both the expression and the JSON to the
        /// context.
        /// </summary>
        [Route("GetCatArtigoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigoByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jEntitySearch);
            return repository.Context.GetCatArtigoByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// The NoAssociations search for CatArtigo, shared by the export and sample actions below.
        /// </summary>
        [Route("GetCatArtigoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigoByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jEntitySearch);
            return repository.Context.GetCatArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Follows the GetPrdArtigoToExcel flow for CatArtigo. The search, translated text and
        /// column map sit at positions 0, 1 and 2.
        /// </summary>
        [Route("GetCatArtigoToExcel")]
        [HttpPost]
        public string GetCatArtigoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jEntitySearch);
            // This is the only export here that sorts by a CodArtigo key; the Prd types sort by Id
            // keys.
            var result = repository.Context.GetCatArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("CodArtigo asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo", false);
            // When the posted column map is empty, every CatArtigo property keeps the visibility
            // and caption that the metadata returned.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 9,000 rows × 12 shown columns = 108,000, well below the limit, so the
            // workbook is returned Base64-encoded from the single-call exporter.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo>.CreateExcelDocumentFileMapPath("CatArtigo", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Builds a .trdx definition for CatArtigo whose data object is GetCatArtigo, and zips it
        /// with the two assemblies.
        /// </summary>
        [Route("GetCatArtigoToReportXml")]
        [HttpPost]
        public string GetCatArtigoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Position 5 must hold boolean text. It is converted before the metadata is fetched,
            // so a bad value fails early.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jEntitySearch);
            var result = repository.Context.GetCatArtigoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // Passes true for this report lookup, matching the other report actions in this
            // controller.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // JQueryExpression carries the search JSON exactly as posted, while
            // JExpressionTranslated carries position 2.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetCatArtigo", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 CatArtigo rows, loaded before Breeze options run. A $filter therefore
        /// narrows only this sample.
        /// </summary>
        [Route("GetSampleCatArtigo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetSampleCatArtigo(string details)

        {
            var query = repository.Context.GetCatArtigoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Only jEntitySearch[0] is parsed and cached. The returned Guid is for
        /// GetCatArtigoByEntitySearchIdNoAssociations.
        /// </summary>
        [Route("AddCatArtigoEntitySearchId")]
        [HttpPost]
        public Guid AddCatArtigoEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Fetches CatArtigo rows for a search that was cached earlier under entitySearchId.
        /// </summary>
        [Route("GetCatArtigoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigoByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetCatArtigoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdArtigoAtributo"
        /// <summary>
        /// Plain PrdArtigoAtributo query, composed with Breeze URL options before it runs.
        /// </summary>
        [Route("GetPrdArtigoAtributo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributo()

        {
            return repository.Context.GetPrdArtigoAtributo();
        }

        /// <summary>
        /// NoAssociations query for PrdArtigoAtributo, returned as the context gives it.
        /// </summary>
        [Route("GetPrdArtigoAtributoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoNoAssociations()

        {
            return repository.Context.GetPrdArtigoAtributoNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against PrdArtigoAtributo and passes both forms of the search on to the
        /// context.
        /// </summary>
        [Route("GetPrdArtigoAtributoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jEntitySearch);
            return repository.Context.GetPrdArtigoAtributoByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for PrdArtigoAtributo, reused by this region's export, report and
        /// sample actions.
        /// </summary>
        [Route("GetPrdArtigoAtributoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jEntitySearch);
            return repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdArtigoAtributo with the same three positional parameters as the
        /// other Excel exports.
        /// </summary>
        [Route("GetPrdArtigoAtributoToExcel")]
        [HttpPost]
        public string GetPrdArtigoAtributoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jEntitySearch);
            // Orders by IdArtigoAtributo ascending. The ordering is part of the deferred query, so
            // Count below runs on the ordered query.
            var result = repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdArtigoAtributo asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // A property is visible only if the map names it. The map's values supply
                    // captions; they do not decide visibility.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 60,000 rows × 40 columns = 2,400,000, which is over the limit, so this
            // branch returns ExcelExportPagination's string for PrdArtigoAtributo rather than
            // Base64 workbook bytes.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo>.CreateExcelDocumentFileMapPath("PrdArtigoAtributo", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for PrdArtigoAtributo, with GetPrdArtigoAtributo named as the data
        /// object.
        /// </summary>
        [Route("GetPrdArtigoAtributoToReportXml")]
        [HttpPost]
        public string GetPrdArtigoAtributoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // HasMedia comes from position 5 and is passed to CreateXmlReport unchanged.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jEntitySearch);
            var result = repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // reportName serves both as ReportName and as the stem of the zip entry, so "Stock"
            // produces an entry named Stock.trdx.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoAtributo", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 PrdArtigoAtributo rows, fetched without a search expression.
        /// </summary>
        [Route("GetSamplePrdArtigoAtributo")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetSamplePrdArtigoAtributo(string details)

        {
            var query = repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a PrdArtigoAtributo search and returns its Guid. A second element in the array
        /// has no effect.
        /// </summary>
        [Route("AddPrdArtigoAtributoEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoAtributoEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Query by a cached-search Guid for PrdArtigoAtributo. The Guid comes from
        /// AddPrdArtigoAtributoEntitySearchId.
        /// </summary>
        [Route("GetPrdArtigoAtributoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdArtigoAtributoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdArtigoVarianteValor"
        /// <summary>
        /// Plain PrdArtigoVarianteValor query, deferred for Breeze options.
        /// </summary>
        [Route("GetPrdArtigoVarianteValor")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValor()

        {
            return repository.Context.GetPrdArtigoVarianteValor();
        }

        /// <summary>
        /// NoAssociations query for PrdArtigoVarianteValor, passed straight through.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorNoAssociations()

        {
            return repository.Context.GetPrdArtigoVarianteValorNoAssociations();
        }

        /// <summary>
        /// The expression is parsed against PrdArtigoVarianteValor, so a search written for another
        /// type may not parse the same way.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jEntitySearch);
            return repository.Context.GetPrdArtigoVarianteValorByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for PrdArtigoVarianteValor, used by the exports and the sample
        /// below.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jEntitySearch);
            return repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdArtigoVarianteValor, following the shared column-map and threshold
        /// rules.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorToExcel")]
        [HttpPost]
        public string GetPrdArtigoVarianteValorToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jEntitySearch);
            // Sorts by IdPrdVarianteValor ascending before the row count is taken.
            var result = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdPrdVarianteValor asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // Each property's visibility is reset from the map on every call, because the
                    // metadata is fetched fresh each time.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 150,000 rows × 15 columns = 2,250,000, just below the limit, so a single
            // ExcelExport call builds the whole workbook.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for PrdArtigoVarianteValor. Its data object is named
        /// GetPrdArtigoVarianteValor.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorToReportXml")]
        [HttpPost]
        public string GetPrdArtigoVarianteValorToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean(null) returns false, so a null in position 5 yields HasMedia false
            // without an error.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jEntitySearch);
            var result = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // ServiceBusUrl is copied from position 4 into the definition without being read or
            // checked here.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoVarianteValor", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 PrdArtigoVarianteValor rows, materialized before any URL option applies.
        /// </summary>
        [Route("GetSamplePrdArtigoVarianteValor")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetSamplePrdArtigoVarianteValor(string details)

        {
            var query = repository.Context.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Stores a parsed PrdArtigoVarianteValor search and returns the Guid used by the ById
        /// action below.
        /// </summary>
        [Route("AddPrdArtigoVarianteValorEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoVarianteValorEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Returns PrdArtigoVarianteValor rows for the cached search identified by entitySearchId.
        /// </summary>
        [Route("GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdArtigoVarianteValorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "CatArtigoAtributoMercadologico"
        /// <summary>
        /// Plain CatArtigoAtributoMercadologico query, left unexecuted for Breeze.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologico")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologico()

        {
            return repository.Context.GetCatArtigoAtributoMercadologico();
        }

        /// <summary>
        /// NoAssociations query for CatArtigoAtributoMercadologico, passed straight through.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoNoAssociations()

        {
            return repository.Context.GetCatArtigoAtributoMercadologicoNoAssociations();
        }

        /// <summary>
        /// Parses against CatArtigoAtributoMercadologico, then hands the expression and the JSON to
        /// the context.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jEntitySearch);
            return repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for CatArtigoAtributoMercadologico, shared by the export and
        /// sample actions.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jEntitySearch);
            return repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatArtigoAtributoMercadologico under the same positional contract as
        /// the other Excel exports.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoToExcel")]
        [HttpPost]
        public string GetCatArtigoAtributoMercadologicoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jEntitySearch);
            // Orders by IdArtigo, the same key as the PrdArtigo export but applied to this
            // entity's own property.
            var result = repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdArtigo asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // If the map contains every property name, all columns stay visible, and the
                    // map's key order decides the column order.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 1,000,000 rows × 3 columns = 3,000,000, over the limit even though there
            // are only three columns, so the paginated exporter is used.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico>.CreateExcelDocumentFileMapPath("CatArtigoAtributoMercadologico", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for CatArtigoAtributoMercadologico, naming
        /// GetCatArtigoAtributoMercadologico as its data object.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoToReportXml")]
        [HttpPost]
        public string GetCatArtigoAtributoMercadologicoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jEntitySearch);
            var result = repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // The metadata entry requested with true is the one whose Properties the loop edits
            // and the definition then uses.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // As with the other report actions, the query result is not zipped; the zip holds only
            // the definition and the two assemblies.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetCatArtigoAtributoMercadologico", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 CatArtigoAtributoMercadologico rows, taken with no search filter.
        /// </summary>
        [Route("GetSampleCatArtigoAtributoMercadologico")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetSampleCatArtigoAtributoMercadologico(string details)

        {
            var query = repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a CatArtigoAtributoMercadologico search and returns its Guid.
        /// </summary>
        [Route("AddCatArtigoAtributoMercadologicoEntitySearchId")]
        [HttpPost]
        public Guid AddCatArtigoAtributoMercadologicoEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Reads CatArtigoAtributoMercadologico rows for a previously cached search Guid.
        /// </summary>
        [Route("GetCatArtigoAtributoMercadologicoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetCatArtigoAtributoMercadologicoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "CatArtigoVarianteValor"
        /// <summary>
        /// Plain CatArtigoVarianteValor query, composed with Breeze URL options.
        /// </summary>
        [Route("GetCatArtigoVarianteValor")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValor()

        {
            return repository.Context.GetCatArtigoVarianteValor();
        }

        /// <summary>
        /// NoAssociations CatArtigoVarianteValor query, returned unexecuted.
        /// </summary>
        [Route("GetCatArtigoVarianteValorNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValorNoAssociations()

        {
            return repository.Context.GetCatArtigoVarianteValorNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against CatArtigoVarianteValor before querying.
        /// </summary>
        [Route("GetCatArtigoVarianteValorByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jEntitySearch);
            return repository.Context.GetCatArtigoVarianteValorByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for CatArtigoVarianteValor, which the export and sample actions
        /// call.
        /// </summary>
        [Route("GetCatArtigoVarianteValorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jEntitySearch);
            return repository.Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatArtigoVarianteValor with the usual column map and cell threshold.
        /// </summary>
        [Route("GetCatArtigoVarianteValorToExcel")]
        [HttpPost]
        public string GetCatArtigoVarianteValorToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jEntitySearch);
            // Sorts by CodAtributo ascending. Rows that share a CodAtributo have no second key
            // fixing their order.
            var result = repository.Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("CodAtributo asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // A map key spelled differently from the property name, for example in a
                    // different case, leaves that property hidden, because ContainsKey is an exact
                    // match here.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 46,000 rows × 50 columns = 2,300,000, exactly the limit, which is not below
            // it, so the export takes the paginated branch.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor>.CreateExcelDocumentFileMapPath("CatArtigoVarianteValor", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for CatArtigoVarianteValor, with GetCatArtigoVarianteValor as its data
        /// object.
        /// </summary>
        [Route("GetCatArtigoVarianteValorToReportXml")]
        [HttpPost]
        public string GetCatArtigoVarianteValorToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jEntitySearch);
            var result = repository.Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // Metadata is requested with true, the same as every report action in this controller.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // Both the translated text and the raw search JSON go into the definition, so it
            // carries the search in two forms.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetCatArtigoVarianteValor", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 CatArtigoVarianteValor rows, held in memory before Breeze options run.
        /// </summary>
        [Route("GetSampleCatArtigoVarianteValor")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetSampleCatArtigoVarianteValor(string details)

        {
            var query = repository.Context.GetCatArtigoVarianteValorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a CatArtigoVarianteValor search and returns its Guid to the caller.
        /// </summary>
        [Route("AddCatArtigoVarianteValorEntitySearchId")]
        [HttpPost]
        public Guid AddCatArtigoVarianteValorEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// CatArtigoVarianteValor rows for a cached search, keyed by the Guid from
        /// AddCatArtigoVarianteValorEntitySearchId.
        /// </summary>
        [Route("GetCatArtigoVarianteValorByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetCatArtigoVarianteValorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdArtigoBandeira"
        /// <summary>
        /// Plain PrdArtigoBandeira query, deferred for Breeze.
        /// </summary>
        [Route("GetPrdArtigoBandeira")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeira()

        {
            return repository.Context.GetPrdArtigoBandeira();
        }

        /// <summary>
        /// NoAssociations PrdArtigoBandeira query, passed straight through.
        /// </summary>
        [Route("GetPrdArtigoBandeiraNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraNoAssociations()

        {
            return repository.Context.GetPrdArtigoBandeiraNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against PrdArtigoBandeira, then queries with both forms of the search.
        /// </summary>
        [Route("GetPrdArtigoBandeiraByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jEntitySearch);
            return repository.Context.GetPrdArtigoBandeiraByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for PrdArtigoBandeira, shared by the export and sample actions.
        /// </summary>
        [Route("GetPrdArtigoBandeiraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jEntitySearch);
            return repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdArtigoBandeira, with the search at position 0 and the column map at
        /// position 2.
        /// </summary>
        [Route("GetPrdArtigoBandeiraToExcel")]
        [HttpPost]
        public string GetPrdArtigoBandeiraToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jEntitySearch);
            // Orders by IdPrdArtigoBandeira ascending before counting.
            var result = repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdPrdArtigoBandeira asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // A map such as {IdPrdArtigoBandeira:"Id"} leaves exactly one visible column,
                    // captioned Id, at order 0.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: with that one visible column, even 2,000,000 rows stay below the limit,
            // because 2,000,000 × 1 < 2,300,000.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira>.CreateExcelDocumentFileMapPath("PrdArtigoBandeira", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for PrdArtigoBandeira. GetPrdArtigoBandeira is named as its data
        /// object.
        /// </summary>
        [Route("GetPrdArtigoBandeiraToReportXml")]
        [HttpPost]
        public string GetPrdArtigoBandeiraToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Position 5 is converted before the search is parsed, so invalid boolean text stops
            // the action first.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jEntitySearch);
            var result = repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition's DataSourceObject must match a method name in the ArtigoDataSource
            // type of the Reports assembly that ships in the same zip.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoBandeira", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Up to 100 PrdArtigoBandeira rows, loaded without a search expression.
        /// </summary>
        [Route("GetSamplePrdArtigoBandeira")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetSamplePrdArtigoBandeira(string details)

        {
            var query = repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a PrdArtigoBandeira search and returns its Guid.
        /// </summary>
        [Route("AddPrdArtigoBandeiraEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoBandeiraEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Returns PrdArtigoBandeira rows for the cached search Guid.
        /// </summary>
        [Route("GetPrdArtigoBandeiraByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdArtigoBandeiraByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdArtigoCanalVenda"
        /// <summary>
        /// Plain PrdArtigoCanalVenda query, left for Breeze to compose and run.
        /// </summary>
        [Route("GetPrdArtigoCanalVenda")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVenda()

        {
            return repository.Context.GetPrdArtigoCanalVenda();
        }

        /// <summary>
        /// NoAssociations PrdArtigoCanalVenda query, returned as is.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaNoAssociations()

        {
            return repository.Context.GetPrdArtigoCanalVendaNoAssociations();
        }

        /// <summary>
        /// Parses against PrdArtigoCanalVenda before handing both forms of the search to the
        /// context.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch);
            return repository.Context.GetPrdArtigoCanalVendaByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for PrdArtigoCanalVenda, reused by the exports and the sample.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch);
            return repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdArtigoCanalVenda under the shared threshold rule.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaToExcel")]
        [HttpPost]
        public string GetPrdArtigoCanalVendaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch);
            // Orders by IdPrdArtigoCanalVenda ascending.
            var result = repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdPrdArtigoCanalVenda asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // The map is applied to the first metadata entry only. Any further entries
                    // returned for the type are left as they are.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 25,000 rows × 80 columns = 2,000,000, below the limit, so the Base64
            // workbook is returned directly.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda>.CreateExcelDocumentFileMapPath("PrdArtigoCanalVenda", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for PrdArtigoCanalVenda, with GetPrdArtigoCanalVenda as the data
        /// object.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaToReportXml")]
        [HttpPost]
        public string GetPrdArtigoCanalVendaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch);
            var result = repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // The report lookup passes true. The column loop runs only if the posted map is
            // non-empty.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // Base64 encoding of the whole zip happens at the return below, after the definition
            // and both assemblies have been added.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoCanalVenda", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 PrdArtigoCanalVenda rows, with any URL filtering applied in memory.
        /// </summary>
        [Route("GetSamplePrdArtigoCanalVenda")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetSamplePrdArtigoCanalVenda(string details)

        {
            var query = repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a PrdArtigoCanalVenda search and returns its Guid.
        /// </summary>
        [Route("AddPrdArtigoCanalVendaEntitySearchId")]
        [HttpPost]
        public Guid AddPrdArtigoCanalVendaEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// PrdArtigoCanalVenda rows for the cached search identified by the Guid.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdArtigoCanalVendaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "LjvLoteBancoLoja"
        /// <summary>
        /// Plain LjvLoteBancoLoja query, deferred for Breeze.
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLoja()

        {
            return repository.Context.GetLjvLoteBancoLoja();
        }

        /// <summary>
        /// NoAssociations LjvLoteBancoLoja query, passed through unchanged.
        /// </summary>
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()

        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Parses the JSON against LjvLoteBancoLoja. Unlike the exports below, this action appends
        /// nothing to the search.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for LjvLoteBancoLoja, used by the export and sample actions.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for LjvLoteBancoLoja. It differs from the other Excel exports only by
        /// extending the search with the posted column names before parsing.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            // The map has to be built before the line below, because its keys become part of the
            // search text.
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            // Appends a LinqValidProperties clause holding the map's keys joined by commas, with
            // no separator after the existing search text. Keys A and B add
            // "LinqValidProperties{LinqValidProperties#==#SA,B}", and an empty map adds the same
            // clause ending in "#S}". Only the two LjvLoteBancoLoja export actions extend the
            // search this way.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S"+ String.Join(",", properties.Keys)+"}";
            // The extended search is what gets parsed, and it is also what the context receives as
            // jEntitySearch.
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jEntitySearch);
            // Orders by DataHoraRegistro ascending.
            var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("DataHoraRegistro asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // Visibility again comes from the map keys, the same keys already written into
                    // the search clause above.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 80,000 rows × 30 columns = 2,400,000, over the limit, so the paginated
            // exporter is used under the name LjvLoteBancoLoja.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for LjvLoteBancoLoja. Like the Excel export, it appends the
        /// LinqValidProperties clause built from the map keys before parsing.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            // Same clause as in GetLjvLoteBancoLojaToExcel. Here the extended string also becomes
            // the definition's JQueryExpression, so the stored search includes the column list.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", properties.Keys) + "}";
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jEntitySearch);
            var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // Metadata is requested with true, and the loop then edits it using the same keys that
            // went into the clause.
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition names GetLjvLoteBancoLoja as its data object and stores the extended
            // search JSON.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 LjvLoteBancoLoja rows. No LinqValidProperties clause is added
        /// here.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)

        {
            var query = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches the LjvLoteBancoLoja search exactly as posted, without the clause the exports
        /// append.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// LjvLoteBancoLoja rows for a cached search Guid.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region "PrdMercadologicoNivel"
        /// <summary>
        /// Plain PrdMercadologicoNivel query, deferred for Breeze.
        /// </summary>
        [Route("GetPrdMercadologicoNivel")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetPrdMercadologicoNivel()

        {
            return repository.Context.GetPrdMercadologicoNivel();
        }

        /// <summary>
        /// NoAssociations PrdMercadologicoNivel query, passed through.
        /// </summary>
        [Route("GetPrdMercadologicoNivelNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetPrdMercadologicoNivelNoAssociations()

        {
            return repository.Context.GetPrdMercadologicoNivelNoAssociations();
        }

        /// <summary>
        /// Parses against PrdMercadologicoNivel and queries with both forms of the search.
        /// </summary>
        [Route("GetPrdMercadologicoNivelByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearch(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel), jEntitySearch);
            return repository.Context.GetPrdMercadologicoNivelByEntitySearch(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// NoAssociations search for PrdMercadologicoNivel, shared by the exports and the sample.
        /// </summary>
        [Route("GetPrdMercadologicoNivelByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchNoAssociations(string jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel), jEntitySearch);
            return repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(linqExpression, jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdMercadologicoNivel, with the same three positional parameters as the
        /// other Excel exports.
        /// </summary>
        [Route("GetPrdMercadologicoNivelToExcel")]
        [HttpPost]
        public string GetPrdMercadologicoNivelToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string queryProperties = parameters[2];
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel), jEntitySearch);
            // Orders by IdPrdMercadologicoNivel ascending.
            var result = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdPrdMercadologicoNivel asc");
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel", false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    // Order values among the shown columns run from 0 up to one less than the
                    // number of map keys. Gaps appear when a key names no property.
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            // Example: 500 rows × 20 columns = 10,000, far below the limit, so the workbook comes
            // back Base64-encoded in a single response.
            if ((result.Count() * mtt[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel>.CreateExcelDocumentFileMapPath("PrdMercadologicoNivel", new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel>.EntitiesToExport { Entities = result, Metadata = mtt.First(), JExpressionTranslated = jExpressionTranslated });
        }

        /// <summary>
        /// Report definition for PrdMercadologicoNivel, naming GetPrdMercadologicoNivel as its data
        /// object.
        /// </summary>
        [Route("GetPrdMercadologicoNivelToReportXml")]
        [HttpPost]
        public string GetPrdMercadologicoNivelToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string queryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // HasMedia is read from position 5, the last position this action reads.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = queryProperties.ConvertToDictionary();
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel), jEntitySearch);
            var result = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            var mtt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel", true);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions info in mtt[0].Properties)
                {
                    info.IsBrowsable = properties.ContainsKey(info.Name);
                    if (info.IsBrowsable && !properties[info.Name].IsNullOrEmpty()) info.Caption = properties[info.Name];
                    info.Order = info.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), info.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition, then the Reports assembly, then the core assembly are zipped, the
            // same order as every other report action.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = mtt.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdMercadologicoNivel", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 PrdMercadologicoNivel rows, with no search applied.
        /// </summary>
        [Route("GetSamplePrdMercadologicoNivel")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetSamplePrdMercadologicoNivel(string details)

        {
            var query = repository.Context.GetPrdMercadologicoNivelByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        /// <summary>
        /// Caches a PrdMercadologicoNivel search and returns its Guid.
        /// </summary>
        [Route("AddPrdMercadologicoNivelEntitySearchId")]
        [HttpPost]
        public Guid AddPrdMercadologicoNivelEntitySearchId(string[] jEntitySearch)

        {
            string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(linqExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// PrdMercadologicoNivel rows for the cached search Guid.
        /// </summary>
        [Route("GetPrdMercadologicoNivelByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel> GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(Guid entitySearchId)

        {
            return repository.Context.GetPrdMercadologicoNivelByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        /// <summary>
        /// Commits a Breeze save bundle through the repository and returns Breeze's SaveResult to
        /// the client.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Reading repository here builds the repository if this request has not used it yet,
            // so a save can be the first and only use of the context.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed before returning, but _repository is not reset, so any later
            // use of repository on this controller instance gets the disposed context. If
            // SaveChanges throws, this line is not reached and the exception propagates.
            repository.Context.Dispose();
            return result;
        }
    }
}
