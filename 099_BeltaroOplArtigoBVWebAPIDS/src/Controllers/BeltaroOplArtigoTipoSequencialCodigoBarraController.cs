/*
 * Serves HTTP endpoints over two entity types, TbcSequencialCodigoBarra and
 * TbcTipoSequencialCodigoBarra, plus a TbcSequencialCodigoBarraParentComposition view, by
 * forwarding each request to the Context of a repository that is created lazily. Query endpoints
 * return IQueryable results straight from the Context, and search variants first turn a JSON
 * search string into a condition with ParseFromJEntitySearch. Each Excel or report export parses
 * its positional parameters, runs the search without associations, and rewrites the entity
 * metadata's column visibility, captions and order from a column dictionary. It then builds either
 * an Excel file or a zipped .trdx report packed with two assemblies, returned as text. SaveChanges
 * hands a save bundle to the repository and disposes its Context. All endpoints share the one
 * _repository field of the controller instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using static Beltaro.Tools.ExcelExport;
using Beltaro.LinqExtensions.Dynamic;
using static Beltaro.Tools.ReportExport;
using static Beltaro.Tools.ObjectExtension;
using static Beltaro.Tools.StringExtension;
using static Beltaro.Tools.EntitySearch;
using Beltaro.Documento.BM;
using Beltaro.Opl.Artigo.BV.Domains;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers {

    /// <summary>
    /// Controller WebApi Request
    /// </summary>
    [RoutePrefix("BeltaroOplArtigoTipoSequencialCodigoBarra")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplArtigoTipoSequencialCodigoBarraController : ApiController
    {
        // Atribuindo tamanho máximo de 2.3 milhões para variável para prevenir erro no "OpenXml" (Windows Formula Exception).
        // https://learn.microsoft.com/en-us/office/troubleshoot/excel/windows-formula-cannot-be-recognize-openxml-sdk
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Repository
        /// </summary>
        private DataServiceRepository<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService> repository
        {
            // Builds the repository on first access and reuses it for the rest of this controller
            // instance's life, so every endpoint below works against the same Context.
            get
            {
                // Creation happens only while the backing field is null; once set, later reads
                // skip this block, including after SaveChanges has disposed the Context.
                if (_repository == null)
                {
                    // The two-element Type array registers both entity classes this controller
                    // serves with the repository, typed on the TipoSequencialCodigoBarra domain
                    // service.
                    _repository = new DataServiceRepository<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService>(new Type[2] { typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra), typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra) });
                    // IsSecure is set once, immediately after construction and before the
                    // repository is first returned, so no caller ever sees the Context with it
                    // unset.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy property above, null until the first endpoint touches
        /// repository.
        /// </summary>
        private DataServiceRepository<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService> _repository = null;

        #region Initialization / FillCache

        /// <summary>
        /// Deliberately empty; nothing is prepared up front, and the repository is only built when
        /// an endpoint first reads it.
        /// </summary>
        public BeltaroOplArtigoTipoSequencialCodigoBarraController()
        {
        }

        #endregion

        /// <summary>
        /// Reports three assembly identities so a client can check which builds of the API, the
        /// implementation and the model it is talking to.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The first two names come from reflection on known types; the third asks the Context,
            // so this call also forces the repository to be created.
            return new
            {
                WebApiVersion = typeof(BeltaroOplArtigoTipoSequencialCodigoBarraController).Assembly.FullName,
                ImplVersion = typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService).Assembly.FullName,
                ModelVersion = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Recupera informações de uma ou varias Modelediates
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged and the Context's array is returned as is.
            string[] modelList = repository.Context.GetClientDomains(erp);
            return modelList;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, with the erp flag forwarded.
            string[] returnList = repository.Context.GetClientService(erp);
            return returnList;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entity name and erp flag go to the Context untouched; the controller does no
            // validation of entityName.
            string[] modelList = repository.Context.GetClientFactory(entityName, erp);
            return modelList;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, for the custom-event list.
            string[] modelList = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return modelList;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Builds the full type name by appending entityName to the TipoSequencialCodigoBarra
            // namespace, so clients send only the short class name.
            List<BeltaroEntityReferenceInfo> entitiesInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra." + entityName, false, true);
            // With allComposition true the whole list comes back; otherwise only entries whose
            // ClassName equals entityName survive, e.g. "TbcSequencialCodigoBarra" keeps just that
            // class's entry, and an unmatched name yields an empty list.
            return allComposition ? entitiesInfo : entitiesInfo.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed three-element array without touching the repository: the module
            // name, this controller's route prefix, and the prefix followed by an ActionName
            // placeholder segment.
            return new[] { "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoTipoSequencialCodigoBarra", "BeltaroOplArtigoTipoSequencialCodigoBarra/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, so clients always receive an error response from this route.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template together with two assemblies from the site's bin
            // folder into one zip and returns it as Base64 text.
            BeltaroZip zipFile = new BeltaroZip();
            // The template path is resolved from reportPath by ReportExport before being added as
            // the first entry.
            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath turns the virtual ~/bin path into a physical file path on the server; it
            // depends on HttpContext.Current, so this only works inside a live request.
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            // Base64 lets the binary zip travel as a plain string return value.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport without any template, leaving only the two
            // assemblies in the zip.
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to the static DomainHelper; the repository is not involved.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper alone, returning the domain's values as a
            // string-to-string dictionary.
            return DomainHelper.GetDomainValues(domainName);
        }

        #region TbcTipoSequencialCodigoBarra
        /// <summary>
        /// Returns the lookup projection of the type entity as an unexecuted query, so any further
        /// filtering the client adds can still be applied to it.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetAllLookUpTbcTipoSequencialCodigoBarra")]
        [HttpGet]
        public IQueryable<LookUpTbcTipoSequencialCodigoBarra> GetAllLookUpTbcTipoSequencialCodigoBarra()
        {
            return repository.Context.GetAllLookUpTbcTipoSequencialCodigoBarra();
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetLookUpTbcTipoSequencialCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcTipoSequencialCodigoBarra> GetLookUpTbcTipoSequencialCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the ParseFromJEntitySearch overload that takes the JSON and a true flag instead
            // of a Type, and passes the result with propertyName to the Context.
            return repository.Context.GetLookUpTbcTipoSequencialCodigoBarraByEntitySearch(propertyName, ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Pass-through of entityName and parentDataPath to the Context's property listing.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region TbcSequencialCodigoBarra
        /// <summary>
        /// Full query for the barcode sequence entity, returned unexecuted.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcSequencialCodigoBarra")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarra()
        {
            return repository.Context.GetTbcSequencialCodigoBarra();
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcSequencialCodigoBarraNoAssociations")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraNoAssociations()
        {
            // Variant of the query above that the Context serves through its NoAssociations
            // method.
            return repository.Context.GetTbcSequencialCodigoBarraNoAssociations();
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcSequencialCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against the entity type into a condition, and both the
            // parsed condition and the raw JSON are handed to the Context.
            return repository.Context.GetTbcSequencialCodigoBarraByEntitySearch(ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarra), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcSequencialCodigoBarraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the previous endpoint, routed to the Context's NoAssociations
            // search.
            return repository.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Exports the searched rows to Excel, choosing between an in-memory file and a paginated
        /// one by how many cells the sheet would hold.
        /// </summary>
        [Route("GetTbcSequencialCodigoBarraToExcel")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcSequencialCodigoBarraToExcel(string[] parameters)
        {
            // Positional input: index 0 is the JSON search, 1 the translated expression shown in
            // the file, 2 the column list; an array shorter than three throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            // The column list becomes a dictionary keyed by property name, whose value is an
            // optional caption override.
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            string condition = ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarra), jEntitySearch);
            // The dynamic OrderBy string sorts ascending by IdSequencialCodigoBarra, giving the
            // export a stable row order; the query is still not executed here.
            IQueryable<TbcSequencialCodigoBarra> entitiesToExcel = repository.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(condition, jEntitySearch).OrderBy("IdSequencialCodigoBarra asc");
            // Loads the entity's metadata with both flags false; the report export below asks with
            // the second flag true instead.
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra", false, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Runs only when columns were sent; with an empty dictionary every property keeps
                // the visibility, caption and order it came with.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    // A property becomes visible exactly when its name is a key of the dictionary,
                    // so unlisted properties are hidden.
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    // The caption is replaced only for visible properties whose dictionary value
                    // is non-empty; an empty value keeps the metadata caption.
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    // Visible columns take the position of their name among the dictionary's keys,
                    // hidden ones get -1; e.g. keys Codigo, Descricao give Codigo order 0 and
                    // Descricao order 1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Result holds either Base64 file bytes or the string returned by the paginated
            // exporter, depending on the branch taken.
            string result;
            // Cell count is rows times visible columns, compared with maxObjectExcelReturned
            // (2,300,000): 50,000 rows × 40 columns = 2,000,000 goes in memory, 60,000 × 40 =
            // 2,400,000 goes paginated. Count() executes the query once before the export
            // enumerates it again.
            if ((entitiesToExcel.Count() * metadataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Small exports are built whole in memory and returned as Base64 of the file
                // bytes.
                result = Convert.ToBase64String(CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // Large exports go through the paginated exporter, named after the entity; its
                // string result is returned without Base64 conversion, unlike the other branch.
                result = ExcelExportPagination<TbcSequencialCodigoBarra>.CreateExcelDocumentFileMapPath("TbcSequencialCodigoBarra", new[]
                {
                    new ExcelExportPagination<TbcSequencialCodigoBarra>.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                });
            }

            return result;
        }

        /// <summary>
        /// Builds a report definition for the searched rows and ships it zipped with the assemblies
        /// the report reads its data from.
        /// </summary>
        [Route("GetTbcSequencialCodigoBarraToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcSequencialCodigoBarraToReportXml(string[] parameters)
        {
            // Six positional values: report name, JSON search, translated expression, columns,
            // service bus URL and a media flag; fewer than six elements throws
            // IndexOutOfRangeException.
            string bmTextName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case, returns false for null, and
            // throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            string condition = ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarra), jEntitySearch);
            // Unlike the Excel export, no ordering is applied to this query.
            IQueryable<TbcSequencialCodigoBarra> entitiesToExcel = repository.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(condition, jEntitySearch);
            // Metadata is requested with the second flag true here, where the Excel export passes
            // false.
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra", true, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Same column visibility, caption and order rewrite as in the Excel export,
                // applied before the metadata is handed to CreateXmlReport.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the generated .trdx report plus the two assemblies.
            BeltaroZip zipFile = new BeltaroZip();
            // The XML entry is named after the report name and tells the report which assembly,
            // data source class and getter to read from, along with the raw search and translated
            // expression.
            zipFile.AddStringContent(bmTextName + ".trdx", CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = bmTextName,
                Metadata = metadataInfo.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.TipoSequencialCodigoBarraDataSource",
                DataSourceObject = "GetTbcSequencialCodigoBarra",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are added after the report entry, in the same order as in
            // GetTemplateReport.
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            // The finished zip is returned as Base64 text.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Gives a small sample of rows, for example for previewing a layout.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetSampleTbcSequencialCodigoBarra")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarra> GetSampleTbcSequencialCodigoBarra(string details)
        {
            //Obtendo 100 registros para amostra
            List<TbcSequencialCodigoBarra> entitiesAmostra = repository.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The sample came from a search with a null condition and empty JSON capped by
            // Take(100), then ToList ran it; AsQueryable only wraps that in-memory list of at most
            // 100 rows.
            return entitiesAmostra.AsQueryable();
        }
        #endregion

        #region TbcTipoSequencialCodigoBarra
        /// <summary>
        /// Full query for the type entity, returned unexecuted.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcTipoSequencialCodigoBarra")]
        [HttpGet]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarra()
        {
            // Forwards to the Context with no filtering.
            return repository.Context.GetTbcTipoSequencialCodigoBarra();
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcTipoSequencialCodigoBarraNoAssociations")]
        [HttpGet]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraNoAssociations()
        {
            // NoAssociations variant of the type query.
            return repository.Context.GetTbcTipoSequencialCodigoBarraNoAssociations();
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcTipoSequencialCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearch(string jEntitySearch)
        {
            // Search parsed against TbcTipoSequencialCodigoBarra, with the raw JSON passed
            // alongside.
            return repository.Context.GetTbcTipoSequencialCodigoBarraByEntitySearch(ParseFromJEntitySearch(typeof(TbcTipoSequencialCodigoBarra), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same as above through the NoAssociations search.
            return repository.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(ParseFromJEntitySearch(typeof(TbcTipoSequencialCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for the type entity, with the same flow and cell limit as the barcode
        /// sequence export above.
        /// </summary>
        [Route("GetTbcTipoSequencialCodigoBarraToExcel")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcTipoSequencialCodigoBarraToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            // Columns map property names to optional captions, as in the other exports.
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            string condition = ParseFromJEntitySearch(typeof(TbcTipoSequencialCodigoBarra), jEntitySearch);
            // Rows are sorted ascending by IdTipoSequencialCodigoBarra for a stable row order.
            IQueryable<TbcTipoSequencialCodigoBarra> entitiesToExcel = repository.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(condition, jEntitySearch).OrderBy("IdTipoSequencialCodigoBarra asc");
            // Metadata for the type entity with both flags false.
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", false, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Same column rewrite as the other exports; skipped when no columns were sent.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Rows times visible columns against the 2,300,000 limit selects the branch, as in the
            // first Excel export.
            if ((entitiesToExcel.Count() * metadataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                result = Convert.ToBase64String(CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // Paginated branch for large exports, named after the type entity.
                result = ExcelExportPagination<TbcTipoSequencialCodigoBarra>.CreateExcelDocumentFileMapPath("TbcTipoSequencialCodigoBarra", new[]
                {
                    new ExcelExportPagination<TbcTipoSequencialCodigoBarra>.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                });
            }

            return result;
        }

        /// <summary>
        /// Report export for the type entity, structured like the barcode sequence report.
        /// </summary>
        [Route("GetTbcTipoSequencialCodigoBarraToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcTipoSequencialCodigoBarraToReportXml(string[] parameters)
        {
            string bmTextName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same parsing rules for the media flag as in the first report export.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            string condition = ParseFromJEntitySearch(typeof(TbcTipoSequencialCodigoBarra), jEntitySearch);
            // Unordered query, as in the other report export.
            IQueryable<TbcTipoSequencialCodigoBarra> entitiesToExcel = repository.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(condition, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", true, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Column rewrite identical to the other exports.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();
            // DataSourceObject names the type entity's getter, so the report reads this entity
            // rather than the sequence entity.
            zipFile.AddStringContent(bmTextName + ".trdx", CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = bmTextName,
                Metadata = metadataInfo.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.TipoSequencialCodigoBarraDataSource",
                DataSourceObject = "GetTbcTipoSequencialCodigoBarra",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            // Zip with report and two assemblies returned as Base64.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 type rows, optionally with details filled in.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetSampleTbcTipoSequencialCodigoBarra")]
        [HttpGet]
        public IQueryable<TbcTipoSequencialCodigoBarra> GetSampleTbcTipoSequencialCodigoBarra(string details)
        {
            //Obtendo 100 registros para amostra
            List<TbcTipoSequencialCodigoBarra> entitiesAmostra = repository.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Details are loaded only when the details string is non-empty; otherwise the rows
            // come back as queried.
            if (!details.IsNullOrEmpty())
            {
                foreach (TbcTipoSequencialCodigoBarra entity in entitiesAmostra)
                {
                    // The details string is split on '-' with empty parts dropped, e.g. "A--B"
                    // becomes A and B, and each sampled row fills those details through the shared
                    // Context.
                    entity.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // Wraps the in-memory list, so no further query runs when the result is read.
            return entitiesAmostra.AsQueryable();
        }
        #endregion

        #region TbcSequencialCodigoBarraParentComposition
        /// <summary>
        /// Search over the composition view, parsed against its own type.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarraParentComposition> GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarraParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for the composition view, reusing the sequence entity's metadata and limit
        /// logic.
        /// </summary>
        [Route("GetTbcSequencialCodigoBarraParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcSequencialCodigoBarraParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            // Positional input as in the other Excel exports.
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            jEntitySearch = jEntitySearch.Replace("TbcSequencialCodigoBarra{", "TbcSequencialCodigoBarraParentComposition{");
            // After the line above turns TbcSequencialCodigoBarra{ into the composition name, this
            // line does the same for TbcTipoSequencialCodigoBarra{, so a search written against
            // either entity parses as a composition search.
            jEntitySearch = jEntitySearch.Replace("TbcTipoSequencialCodigoBarra{", "TbcSequencialCodigoBarraParentComposition{");
            // The rewritten JSON is parsed against the composition type and is also what the
            // Context receives as the raw search.
            string condition = ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarraParentComposition), jEntitySearch);
            // Sorted ascending by IdSequencialCodigoBarra.
            IQueryable<TbcSequencialCodigoBarraParentComposition> entitiesToExcel = repository.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(condition, jEntitySearch).OrderBy("IdSequencialCodigoBarra asc");
            // Column metadata comes from TbcSequencialCodigoBarra, not from the composition type,
            // so the column dictionary must use that entity's property names.
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra", false, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Same column rewrite as the other exports.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Same rows-times-visible-columns check against 2,300,000.
            if ((entitiesToExcel.Count() * metadataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                result = Convert.ToBase64String(CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // The paginated file is named TbcSequencialCodigoBarra, matching the metadata
                // used.
                result = ExcelExportPagination<TbcSequencialCodigoBarraParentComposition>.CreateExcelDocumentFileMapPath("TbcSequencialCodigoBarra", new[]
                {
                    new ExcelExportPagination<TbcSequencialCodigoBarraParentComposition>.EntitiesToExport { Entities = entitiesToExcel, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated }
                });
            }

            return result;
        }

        /// <summary>
        /// Report export for the composition view, with the same search rewriting as its Excel
        /// export.
        /// </summary>
        [Route("GetTbcSequencialCodigoBarraParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        public string GetTbcSequencialCodigoBarraParentCompositionToReportXml(string[] parameters)
        {
            string bmTextName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same media-flag parsing as the other report exports.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnList = columns.ConvertToDictionary();

            //PREPARATION
            jEntitySearch = jEntitySearch.Replace("TbcSequencialCodigoBarra{", "TbcSequencialCodigoBarraParentComposition{");
            // Second half of the root-name rewrite, mapping the type entity's root to the
            // composition.
            jEntitySearch = jEntitySearch.Replace("TbcTipoSequencialCodigoBarra{", "TbcSequencialCodigoBarraParentComposition{");
            string condition = ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarraParentComposition), jEntitySearch);
            IQueryable<TbcSequencialCodigoBarraParentComposition> entitiesToExcel = repository.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(condition, jEntitySearch);
            // Metadata of TbcSequencialCodigoBarra with the second flag true, as in the other
            // report exports.
            List<BeltaroEntityReferenceInfo> metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra", true, false);

            // EXCLUDE/INCLUDE COLUMN CONFIG
            if (columnList.Count > 0)
            {
                // Same column rewrite as the other exports.
                foreach (PropertyDefinitions p in metadataInfo[0].Properties)
                {
                    p.IsBrowsable = columnList.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnList[p.Name].IsNullOrEmpty()) p.Caption = columnList[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnList.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();
            // The report points at the composition getter, and JQueryExpression carries the
            // rewritten search.
            zipFile.AddStringContent(bmTextName + ".trdx", CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = bmTextName,
                Metadata = metadataInfo.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.TipoSequencialCodigoBarraDataSource",
                DataSourceObject = "GetTbcSequencialCodigoBarraParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            // Zip returned as Base64 text.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 composition rows; no details are loaded here.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("GetSampleTbcSequencialCodigoBarraParentComposition")]
        [HttpGet]
        public IQueryable<TbcSequencialCodigoBarraParentComposition> GetSampleTbcSequencialCodigoBarraParentComposition(string details)
        {
            //Obtendo 100 registros para amostra
            List<TbcSequencialCodigoBarraParentComposition> entitiesAmostra = repository.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // In-memory list wrapped as a queryable.
            return entitiesAmostra.AsQueryable();
        }
        #endregion

        /// <summary>
        /// Applies a client's save bundle through the repository and then disposes the Context.
        /// </summary>
        [BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The JObject bundle goes to the repository as received; the result is kept so it can
            // be returned after cleanup.
            SaveResult saveResult = repository.SaveChanges(saveBundle);
            // Dispose runs after the save and before returning; since _repository stays set, any
            // later use of repository on this instance gets the same disposed Context.
            repository.Context.Dispose();
            return saveResult;
        }
    }
}
