/*
 * Serves store-assortment data (StkLojaSortimento, StkLojaSortimentoSku and
 * StkLojaSortimentoSkuParentComposition) over HTTP routes under one prefix, along with metadata,
 * client-code and report-template helpers. Every data action reaches storage through one lazily
 * built DataServiceRepository held by the controller, and passes its Context either a parsed
 * entity search or no search. The export actions share one flow: read positional string
 * parameters, parse the caller's column list, run a query without associations, rewrite the
 * visibility, captions and order of the metadata's properties, then build either an Excel file or
 * a zipped report definition and return it as a string. SaveChanges hands a Breeze save bundle to
 * the same repository and then disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.SugestaoCompra;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// All Route attributes below are relative to this prefix, so GetStkLojaSortimento is served at
    /// BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimento.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCompraSugestaoCompra")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraSugestaoCompraController : ApiController
    {
        /// <summary>
        /// Upper bound on rows multiplied by visible columns for the in-memory Excel export; at or
        /// above it the paginated exporter is used. For example, 100,000 rows with 23 visible
        /// columns gives exactly 2,300,000, which is not below the limit, so that export goes
        /// through the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built on first access and cached in _repository, so every action on one controller
        /// instance shares one repository and one context. Web API creates a controller per request
        /// by default, so the cache normally lives for a single request.
        /// </summary>
        private DataServiceRepository<SugestaoCompraDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The type array passed at construction names StkLojaSortimento and
                    // StkLojaSortimentoSku.
                    _repository = new DataServiceRepository<SugestaoCompraDomainService>(new Type[] { typeof(StkLojaSortimento), typeof(StkLojaSortimentoSku) });
                    // IsSecure is set once, right after construction and before the instance is
                    // cached, so every later call through this context sees it already set.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Stays null until the repository getter runs for the first time.
        /// </summary>
        private DataServiceRepository<SugestaoCompraDomainService> _repository = null;

        public BeltaroOperacionalCompraSugestaoCompraController()
        {
        }

        /// <summary>
        /// Reports assembly identities. Reading ModelAssemblyName is the only member of this object
        /// that forces the repository to be created.
        /// </summary>
        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            return new
            {
                UIAssembly = typeof(BeltaroOperacionalCompraSugestaoCompraController).Assembly.FullName,
                EFAssembly = typeof(SugestaoCompraDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// These four client endpoints pass the erp flag through unchanged and return the context's
        /// string array as is; they differ only in which context method they call.
        /// </summary>
        [HttpGet, Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] lret = repository.Context.GetClientDomains(erp);
            return lret;
        }

        [HttpGet, Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            string[] lret = repository.Context.GetClientService(erp);
            return lret;
        }

        [HttpGet, Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] lret = repository.Context.GetClientFactory(entityName, erp);
            return lret;
        }

        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] lret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return lret;
        }

        /// <summary>
        /// Metadata is looked up by a full type name built from the namespace prefix plus
        /// entityName. For example, "StkLojaSortimento" becomes
        /// "Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento".
        /// </summary>
        [HttpGet, Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> lret = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra." + entityName, false, true);
            // With allComposition true, every entry the context returned is sent back. Otherwise
            // only entries whose ClassName equals entityName exactly are kept, and that can leave
            // an empty list.
            return allComposition ? lret : lret.Where(e => e.ClassName == entityName).ToList();
        }

        [HttpGet, Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed triple of strings without touching the repository.
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraSugestaoCompra", "BeltaroOperacionalCompraSugestaoCompra/ActionName" };
        }

        [HttpGet, Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws, so every GET on this route ends in an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet, Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template file resolved from reportPath together with two assemblies from
            // the site's bin folder. The archive bytes are Base64-encoded so they travel as a
            // plain JSON string. HttpContext.Current is needed for MapPath, and it is available
            // while this runs inside an ASP.NET request.
            BeltaroZip lret = new BeltaroZip();
            lret.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lret.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lret.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(lret.GetZipBytes());
        }

        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Builds the same archive as GetTemplateReport, but without any template file.
            BeltaroZip lret = new BeltaroZip();
            lret.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lret.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(lret.GetZipBytes());
        }

        [HttpGet, Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates directly to DomainHelper. No repository is involved, so these two
            // endpoints never create a context.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


        //LookUpLjvLojaAgrupamento
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetAllLookUpLjvLojaAgrupamento")]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
        {
            // The IQueryable is returned without being executed. The BreezeController attribute
            // lets query options in the URL be applied to it before it runs.
            return repository.Context.GetAllLookUpLjvLojaAgrupamento();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetLookUpLjvLojaAgrupamentoByEntitySearch")]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch([FromUri] string propertyName, [FromUri] string jEntitySearch)
        {
            // Parses the search text with the single-flag overload, then passes it to the context
            // together with the property name to look up.
            return repository.Context.GetLookUpLjvLojaAgrupamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        //LookUpPrdSkuProduto
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetAllLookUpPrdSkuProduto")]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Same shape as the LjvLojaAgrupamento lookup above, aimed at the product-SKU lookup
            // query.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch([FromUri] string propertyName, [FromUri] string jEntitySearch)
        {
            // propertyName and the parsed search are passed to the context unchanged.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [HttpGet, Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Pure pass-through to the context; it carries no authorize attribute of its own, only
            // the class-level ones.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        //StkLojaSortimento
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimento")]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimento()
        {
            return repository.Context.GetStkLojaSortimento();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoNoAssociations")]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoNoAssociations()
        {
            return repository.Context.GetStkLojaSortimentoNoAssociations();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoByEntitySearch")]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearch([FromUri] string jEntitySearch)
        {
            // The raw jEntitySearch is used twice. It is parsed against the StkLojaSortimento type
            // into a query string, and the unchanged text is also passed as the second argument.
            return repository.Context.GetStkLojaSortimentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoByEntitySearchNoAssociations")]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchNoAssociations([FromUri] string jEntitySearch)
        {
            return repository.Context.GetStkLojaSortimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jEntitySearch, false, false, false), jEntitySearch);
        }

        [HttpPost, Route("GetStkLojaSortimentoToExcel")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoToExcel(string[] parameters)
        {
            // Positional parameters: [0] is the entity search text, [1] goes to the exporter as
            // JExpressionTranslated, and [2] is the column list. An array with fewer than three
            // elements throws IndexOutOfRangeException here.
            string entitySearch = parameters[0];
            string jexpression = parameters[1];
            string callParameters = parameters[2];

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            // Parsed the same way as the ByEntitySearch endpoint, so the export selects the same
            // rows the grid query would.
            string queryStkLojaSortimento = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), entitySearch, false, false, false);
            // Sorts by IdLojaSortimento ascending so both exporters receive the rows in a fixed
            // key order.
            IQueryable<StkLojaSortimento> qryResultado = repository.Context.GetStkLojaSortimentoByEntitySearchNoAssociations(queryStkLojaSortimento, entitySearch).OrderBy("IdLojaSortimento asc");
            // Each call fetches a fresh metadata list. The loop below mutates metadata[0], and
            // that same entry is handed to the exporter through metadata.First().
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", false, false);
            // An empty column list leaves the metadata's own visibility, captions and order
            // untouched.
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // A property is visible only if its name is a key in the column list; every
                    // other property is hidden.
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    // A key with an empty value keeps the caption already in the metadata.
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    // Order is the key's position in the dictionary's key sequence, and hidden
                    // properties get -1. With keys P then Q, property Q gets Order 1, P gets 0,
                    // and any property not listed gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            string encode;
            // Count() runs the query once to size the export, and the chosen exporter then
            // enumerates it again. Two examples: 10,000 rows with 12 visible columns is 120,000,
            // which is below the limit, so the sheet is built in memory and its bytes are
            // Base64-encoded. 200,000 rows with 15 columns is 3,000,000, so the paginated exporter
            // is used and the string it returns is passed back unchanged.
            if (qryResultado.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encode = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
            else
                encode = ExcelExportPagination<StkLojaSortimento>.CreateExcelDocumentFileMapPath(
                    "StkLojaSortimento",
                    new ExcelExportPagination<StkLojaSortimento>.EntitiesToExport[] { new ExcelExportPagination<StkLojaSortimento>.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }
                );
            // The result is either Base64 Excel bytes or the paginated exporter's string,
            // depending on the branch taken above.
            return encode;
        }

        [HttpPost, Route("GetStkLojaSortimentoToReportXml")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoToReportXml(string[] parameters)
        {
            // Six positional parameters. Element [5] goes through Convert.ToBoolean, so "true" and
            // "False" parse without regard to case, null gives false, and any other text throws
            // FormatException.
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2];
            string callParameters = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            // The search is parsed exactly as in the Excel export. No ordering is applied on this
            // path.
            string queryStkLojaSortimento = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), entitySearch, false, false, false);
            IQueryable<StkLojaSortimento> qryResultado = repository.Context.GetStkLojaSortimentoByEntitySearchNoAssociations(queryStkLojaSortimento, entitySearch);
            // The metadata is requested with the first flag set to true, where the Excel export
            // passes false. The same column rewrite follows.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", true, false);
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds the generated report definition under reportName plus ".trdx".
            // DataSourceObject names the data-source member for this entity. JQueryExpression
            // carries the raw search text rather than the parsed query.
            BeltaroZip encode = new BeltaroZip();
            encode.AddStringContent(reportName + ".trdx",
                            ReportExport.CreateXmlReport(
                                new ReportExport.EntitiesToExport
                                {
                                    ReportName = reportName,
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.SugestaoCompraDataSource",
                                    DataSourceObject = "GetStkLojaSortimento",
                                    JExpressionTranslated = jexpression,
                                    JQueryExpression = entitySearch,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia
                                }
                            )
            );

            // Adds the same two bin assemblies as GetReportDataSource, so the archive carries the
            // definition together with the data-source assembly it names.
            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(encode.GetZipBytes());
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetSampleStkLojaSortimento")]
        public IQueryable<StkLojaSortimento> GetSampleStkLojaSortimento([FromUri] string details)
        {
            // Takes at most the first 100 rows of the query built from a null query string and an
            // empty search. ToList materializes them so details can be filled on each loaded row.
            List<StkLojaSortimento> sampleData =
                repository.Context.GetStkLojaSortimentoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            // When details is non-empty, it is split on '-' with empty pieces dropped; for
            // example, "A--B-" yields A and B. Those names, the context and the number 5 are
            // passed to FillDetails for every sampled row.
            if (!details.IsNullOrEmpty())
            {
                foreach (StkLojaSortimento rec in sampleData)
                {
                    rec.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // AsQueryable wraps the in-memory list, so any URL query options run in memory over at
            // most 100 rows.
            return sampleData.AsQueryable();
        }




        //StkLojaSortimentoSku
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoSku")]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            // Same pattern as the StkLojaSortimento endpoints, applied to StkLojaSortimentoSku.
            return repository.Context.GetStkLojaSortimentoSku();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoSkuNoAssociations")]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations()
        {
            return repository.Context.GetStkLojaSortimentoSkuNoAssociations();
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoSkuByEntitySearch")]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch([FromUri] string jEntitySearch)
        {
            // The search text is parsed against the StkLojaSortimentoSku type. The raw text is
            // also forwarded unchanged.
            return repository.Context.GetStkLojaSortimentoSkuByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoSkuByEntitySearchNoAssociations")]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations([FromUri] string jEntitySearch)
        {
            return repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch, false, false, false), jEntitySearch);
        }

        [HttpPost, Route("GetStkLojaSortimentoSkuToExcel")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoSkuToExcel(string[] parameters)
        {
            // Same three positional parameters as the StkLojaSortimento Excel export; fewer than
            // three elements throws.
            string entitySearch = parameters[0];
            string jexpression = parameters[1];
            string callParameters = parameters[2];

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            string queryStkLojaSortimentoSku = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), entitySearch, false, false, false);
            // Sorts by IdLojaSortimentoSku ascending before either exporter reads the rows.
            IQueryable<StkLojaSortimentoSku> qryResultado = repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(queryStkLojaSortimentoSku, entitySearch).OrderBy("IdLojaSortimentoSku asc");
            // The metadata comes from the StkLojaSortimentoSku type, so the column-list keys must
            // match that type's property names.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku", false, false);
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            string encode;
            // Same threshold rule as the other Excel exports. Rows times visible SKU columns must
            // stay below 2,300,000 for the in-memory path.
            if (qryResultado.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encode = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
            else
                encode = ExcelExportPagination<StkLojaSortimentoSku>.CreateExcelDocumentFileMapPath(
                    "StkLojaSortimentoSku",
                    new ExcelExportPagination<StkLojaSortimentoSku>.EntitiesToExport[] { new ExcelExportPagination<StkLojaSortimentoSku>.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }
                );
            return encode;
        }

        [HttpPost, Route("GetStkLojaSortimentoSkuToReportXml")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoSkuToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2];
            string callParameters = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same six positional parameters as the other report exports. Convert.ToBoolean
            // returns false for null and throws on text other than true or false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            string queryStkLojaSortimentoSku = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), entitySearch, false, false, false);
            IQueryable<StkLojaSortimentoSku> qryResultado = repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(queryStkLojaSortimentoSku, entitySearch);
            // Metadata is fetched with the first flag true, followed by the same visibility,
            // caption and order rewrite.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku", true, false);
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds the ".trdx" definition whose DataSourceObject names the SKU
            // member, plus the two bin assemblies; it is returned as Base64.
            BeltaroZip encode = new BeltaroZip();
            encode.AddStringContent(reportName + ".trdx",
                            ReportExport.CreateXmlReport(
                                new ReportExport.EntitiesToExport
                                {
                                    ReportName = reportName,
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.SugestaoCompraDataSource",
                                    DataSourceObject = "GetStkLojaSortimentoSku",
                                    JExpressionTranslated = jexpression,
                                    JQueryExpression = entitySearch,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia
                                }
                            )
            );

            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(encode.GetZipBytes());
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetSampleStkLojaSortimentoSku")]
        public IQueryable<StkLojaSortimentoSku> GetSampleStkLojaSortimentoSku([FromUri] string details)
        {
            // Returns at most 100 SKU rows from a null query string and an empty search. Unlike
            // the StkLojaSortimento sample, no details are filled here.
            List<StkLojaSortimentoSku> sampleData =
                repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return sampleData.AsQueryable();
        }




        //StkLojaSortimentoSkuParentComposition
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations")]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations([FromUri] string jEntitySearch)
        {
            // The search is parsed against the composition type
            // StkLojaSortimentoSkuParentComposition, and the raw text is forwarded unchanged.
            return repository.Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

        [HttpPost, Route("GetStkLojaSortimentoSkuParentCompositionToExcel")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoSkuParentCompositionToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpression = parameters[1];
            string callParameters = parameters[2];

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            // Before parsing, entity prefixes in the incoming search are rewritten to the
            // composition type. "StkLojaSortimentoSku{" and "StkLojaSortimento{" both become
            // "StkLojaSortimentoSkuParentComposition{". The rewritten text contains neither
            // pattern, so the two Replace calls do not interfere with each other.
            entitySearch = entitySearch.Replace("StkLojaSortimentoSku{", "StkLojaSortimentoSkuParentComposition{");
            entitySearch = entitySearch.Replace("StkLojaSortimento{", "StkLojaSortimentoSkuParentComposition{");


            // The rewritten search is used for both the parsed query and the raw text argument, so
            // both describe the composition type.
            string queryStkLojaSortimentoSkuParentComposition = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), entitySearch, false, false, false);
            IQueryable<StkLojaSortimentoSkuParentComposition> qryResultado =
                repository.Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(
                    queryStkLojaSortimentoSkuParentComposition,
                    entitySearch).OrderBy("IdLojaSortimentoSku asc");
            // Columns, captions and order come from the StkLojaSortimentoSku metadata, not the
            // composition type. The column list therefore refers to StkLojaSortimentoSku property
            // names.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku", false, false);
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            string encode;
            // Same threshold rule as the other Excel exports. The paginated exporter receives the
            // name StkLojaSortimentoSku here.
            if (qryResultado.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encode = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
            else
                encode = ExcelExportPagination<StkLojaSortimentoSkuParentComposition>.CreateExcelDocumentFileMapPath(
                    "StkLojaSortimentoSku",
                    new ExcelExportPagination<StkLojaSortimentoSkuParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkLojaSortimentoSkuParentComposition>.EntitiesToExport { Entities = qryResultado, Metadata = metadata.First(), JExpressionTranslated = jexpression } }
                );
            return encode;
        }

        [HttpPost, Route("GetStkLojaSortimentoSkuParentCompositionToReportXml")]
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public string GetStkLojaSortimentoSkuParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2];
            string callParameters = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            //Tratamento de caption e propriedades exportadas
            Dictionary<string, string> dicCallParameters = callParameters.ConvertToDictionary(",", "[", ":", "]");
            // The search is parsed as received. Only the Excel export applies the prefix rewrite.
            string queryStkLojaSortimentoSkuParentComposition = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), entitySearch, false, false, false);
            IQueryable<StkLojaSortimentoSkuParentComposition> qryResultado = repository.Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(queryStkLojaSortimentoSkuParentComposition, entitySearch);
            // Metadata again comes from StkLojaSortimentoSku with the first flag true, and the
            // column rewrite below mutates that entry before it goes into the report.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku", true, false);
            if (dicCallParameters.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicCallParameters.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicCallParameters[p.Name].IsNullOrEmpty()) p.Caption = dicCallParameters[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dicCallParameters.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds the ".trdx" definition pointing at the composition data-source
            // member, plus the two bin assemblies, encoded as Base64.
            BeltaroZip encode = new BeltaroZip();
            encode.AddStringContent(reportName + ".trdx",
                            ReportExport.CreateXmlReport(
                                new ReportExport.EntitiesToExport
                                {
                                    ReportName = reportName,
                                    Metadata = metadata.First(),
                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.SugestaoCompraDataSource",
                                    DataSourceObject = "GetStkLojaSortimentoSkuParentComposition",
                                    JExpressionTranslated = jexpression,
                                    JQueryExpression = entitySearch,
                                    ServiceBusUrl = serviceBusUrl,
                                    HasMedia = hasMedia
                                }
                            )
            );

            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            encode.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(encode.GetZipBytes());
        }

        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpGet, Route("GetSampleStkLojaSortimentoSkuParentComposition")]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetSampleStkLojaSortimentoSkuParentComposition([FromUri] string details)
        {
            // Returns at most 100 composition rows from a null query string and an empty search;
            // they are materialized and then wrapped back as an IQueryable.
            List<StkLojaSortimentoSkuParentComposition> sampleData =
                repository.Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return sampleData.AsQueryable();
        }




        /// <summary>
        /// Sends a Breeze save bundle through the shared repository.
        /// </summary>
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        [HttpPost, Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The SaveResult is captured before the context is disposed and returned afterwards.
            // If SaveChanges throws, the Dispose call below is not reached.
            SaveResult ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
    }
}
