/*
 * Exposes one set of HTTP endpoints over a domain service that handles two entity types,
 * LjvMetaPeriodo and LjvMetaValor, plus a read-only composition view,
 * LjvMetaValorParentComposition. Nearly every endpoint goes through the lazily built repository
 * property and hands work to its Context. Query endpoints return IQueryable results, which the Web
 * API and OData layers can shape further. Export endpoints take a positional string array, rewrite
 * column metadata from the client's column list, and return Base64 payloads. Save endpoints either
 * write at once, or queue work in a QueueTransaction that a later SubmitAllChanges call runs or
 * CancelAllChanges drops.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja;
using Beltaro.Operacional.Loja.Meta.BV.Domains;
using Beltaro.Operacional.Loja.Meta.BV;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.OData;
using System.Web.Http.OData.Formatter;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Xml.XPath;
using System.Web;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below sits under this prefix. Basic authentication applies to the whole class,
    /// and most actions also carry the controller-specific authorize attribute. The class holds
    /// only the lazily created repository as state, so a new controller instance starts with no
    /// repository until an action first touches it.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaMetaDistribuicaoMetaLoja")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroOperacionalLojaMetaDistribuicaoMetaLojaController : ApiController
    {
        /// <summary>
        /// Upper bound on rows times visible columns for a single in-memory Excel file. At or above
        /// it, the export switches to the paginated exporter. For example, 50,000 rows with 40
        /// visible columns gives 2,000,000, which is under the limit, so one file is built; 60,000
        /// rows with 40 columns gives 2,400,000, so the paginated path is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000; 

        /// <summary>
        /// Reads a single parameter, varied by the current user's economic group id, and reduces it
        /// to a boolean that tells the client whether the flag permits changing an expired goal.
        /// </summary>
        [Route("BuscaParametro"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public bool BuscaParametro()
        {
            // The lookup sends exactly one request, keyed by the title below. The variation
            // dictionary pins that request to the caller's TBC_GRUPO_ECONOMICO value, so each
            // group can hold its own setting.
            List<ParameterRequestInfo> PRIlist = new List<ParameterRequestInfo>();
            Dictionary<string, string> dicVar = new Dictionary<string, string>();
            dicVar.Add("TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentIdGpecon().ToString());
            PRIlist.Add(new ParameterRequestInfo() { Title = "PERMITE_ALTERAR_META_EXPIRADA", VariationValues = dicVar });

            // The second argument is passed through unchanged. The returned list is searched by
            // Title, so any extra or missing entries are tolerated here.
            List<ParameterRequestValue> retList = BeltaroParameters.GetParameterbyList(PRIlist, 3);

            // A null or empty value, and a title that is missing from the reply, both become
            // "FALSE". Otherwise the stored text is kept as it is, so the same LINQ lookup runs
            // twice.
            var result = new
            {
                PERMITE_ALTERAR_META_EXPIRADA = string.IsNullOrEmpty(retList.Where(r => r.Title == "PERMITE_ALTERAR_META_EXPIRADA").Select(r => r.Value).FirstOrDefault()) ? "FALSE" : retList.Where(r => r.Title == "PERMITE_ALTERAR_META_EXPIRADA").Select(r => r.Value).FirstOrDefault()
            };

            // The match is a case-insensitive substring test, not an equality test. "true" or
            // "True" gives true, and so does any text that contains TRUE after upper-casing;
            // values such as "1", "S" or "FALSE" give false.
            return (result.PERMITE_ALTERAR_META_EXPIRADA.ToUpper().Contains("TRUE")) ? true : false;
        }
        #region private DataServiceRepository<DistribuicaoMetaLojaDomainService> repository
        /// <summary>
        /// Backing field for the lazy repository. It stays null until the first action that reads
        /// repository.
        /// </summary>
        private DataServiceRepository<DistribuicaoMetaLojaDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first access and reuses it for the rest of this controller
        /// instance. The two entity types listed are the ones the repository is set up with.
        /// IsSecure is set before any caller sees the context, so every later query and save goes
        /// through a context with that flag on.
        /// </summary>
        private DataServiceRepository<DistribuicaoMetaLojaDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<DistribuicaoMetaLojaDomainService>(new Type[] { typeof(LjvMetaPeriodo), typeof(LjvMetaValor) });
                    this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }
        #endregion private DataServiceRepository<DistribuicaoMetaLojaDomainService> repository
        #region Constructors
        public BeltaroOperacionalLojaMetaDistribuicaoMetaLojaController()
            : base()
        {
        }
        #endregion Constructors
        #region Metodos expostos para o Cliente
        #region AssemblyInfo
        /// <summary>
        /// Reports the full assembly names of this controller and of the domain service, plus the
        /// model assembly name from the context. Reading the context here creates the repository if
        /// it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new { Controller = typeof(BeltaroOperacionalLojaMetaDistribuicaoMetaLojaController).Assembly.FullName, DomainService = typeof(Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.DistribuicaoMetaLojaDomainService).Assembly.FullName, Model = repository.Context.GetModelAssemblyName() };
        }
        #endregion AssemblyInfo
        #region GetClientMetadata
        /// <summary>
        /// The four GetClient* endpoints pass straight through to the context. The erp flag
        /// defaults to false when the query string leaves it out, and entityName is forwarded as
        /// given.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        #endregion GetClientMetadata
        
        #region GetMetaData
        /// <summary>
        /// Looks up metadata under the fixed namespace prefix plus entityName. With allComposition
        /// false, only entries whose ClassName equals entityName are kept, and any composed classes
        /// are dropped. With the default empty entityName, the lookup uses the bare namespace
        /// prefix and the filter keeps only entries whose ClassName is empty.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja." + entityName, false, true);
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }
        #endregion GetMetaData

        #region GetSecurityInfo

        /// <summary>
        /// Returns three fixed strings: the module namespace, the route prefix, and a
        /// prefix/ActionName pattern. It takes no input and does not touch the repository.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new[] { "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja", "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/ActionName" };
        }

        #endregion GetSecurityInfo

        #region GetLocalServices

        /// <summary>
        /// This endpoint always throws, so any client that calls it gets an error response.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion GetLocalServices

        #region GetTemplateReport

        /// <summary>
        /// Packs the resolved report template and the two module assemblies from the site's bin
        /// folder into one zip, and returns it as Base64. The client gets the template together
        /// with the types its data source needs.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zipFilesForReport = new BeltaroZip();
            zipFilesForReport.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipFilesForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFilesForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
            return Convert.ToBase64String(zipFilesForReport.GetZipBytes());
        }

        #endregion GetTemplateReport

        #region GetReportDataSource

        /// <summary>
        /// Same bundle as GetTemplateReport but with no template: only the two assemblies are
        /// zipped and returned as Base64.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zipFilesForReport = new BeltaroZip();
            zipFilesForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFilesForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
            return Convert.ToBase64String(zipFilesForReport.GetZipBytes());
        }

        #endregion GetReportDataSource
        #region Method for Domains

        #region Method for call all helper are access by client process
        /// <summary>
        /// Both domain endpoints forward the raw string to DomainHelper and return its result
        /// unchanged.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion Method for call all helper are access by client process
        #endregion Method for Domains

        #region Method LookUp
							#region [LookUpLjvMetaCenario] GetAllLookUpLjvMetaCenario
        /// <summary>
        /// The lookup endpoints return the context's query unmaterialized. The ByEntitySearch
        /// variants parse the JSON search with the untyped overload, passing true, while the entity
        /// queries further down use the overload that takes a Type.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetAllLookUpLjvMetaCenario"), HttpGet]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return repository.Context.GetAllLookUpLjvMetaCenario();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLookUpLjvMetaCenarioByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvMetaCenarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion [LookUpLjvMetaCenario] GetLookUpLjvMetaCenarioByEntitySearch
							#region [LookUpLjvLoja] GetAllLookUpLjvLoja
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion [LookUpLjvLoja] GetLookUpLjvLojaByEntitySearch
        #endregion Method LookUp

        #region Method GetBmEntityProperties
        /// <summary>
        /// Forwards the entity name and parent data path to the context, so property descriptions
        /// can be resolved for nested paths.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion Method GetBmEntityProperties
        #region GetSingle[LjvMetaPeriodo]

							#region [LjvMetaPeriodo] 'GetLjvMetaPeriodo'
        /// <summary>
        /// The four read endpoints per entity differ on two axes: whether associations are
        /// included, and whether a JSON search filter is applied. The filtered forms pass both the
        /// parsed search and the original JSON on to the context.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaPeriodo"), HttpGet]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodo()
        {
            return repository.Context.GetLjvMetaPeriodo();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaPeriodoNoAssociations"), HttpGet]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoNoAssociations()
        {
            return repository.Context.GetLjvMetaPeriodoNoAssociations();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaPeriodoByEntitySearch"), HttpGet]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvMetaPeriodoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaPeriodoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects parameters[0] as the JSON entity search, parameters[1] as the translated
        /// expression text, and parameters[2] as the UI column list. A shorter array fails with an
        /// index error before any query runs.
        /// </summary>
        [Route("GetLjvMetaPeriodoToExcel"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaPeriodoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jListColumnsUi = parameters[2];

            // The dictionary maps property names to optional captions. Its key order later becomes
            // the column order.
            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), jEntitySearch);
            // Exports always use the NoAssociations query. The dynamic OrderBy gives the rows a
            // fixed order by primary id, so paged output stays consistent.
            var query = repository.Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdMetaPeriodo asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo");

            // The metadata is rewritten only when the client sent columns. Then exactly the listed
            // properties become browsable; a non-empty caption replaces the default one; and Order
            // is the key's position, with -1 for hidden columns. For example, keys
            // {IdMetaPeriodo:"", Valor:"Total"} make IdMetaPeriodo order 0 with its default
            // caption, Valor order 1 with caption Total, and every other property hidden.
            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            // Count() runs a separate count query, and the export then runs the query again. The
            // product is compared with maxObjectExcelReturned: below it, the workbook bytes are
            // built in memory and returned as Base64. Otherwise the paginated exporter is given
            // the entity name as file name, and its string result is returned as is.
            if ((query.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned) )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LjvMetaPeriodo>.CreateExcelDocumentFileMapPath("LjvMetaPeriodo", new ExcelExportPagination<LjvMetaPeriodo>.EntitiesToExport[] { new ExcelExportPagination<LjvMetaPeriodo>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        /// <summary>
        /// Expects six positional parameters: report name, JSON search, translated expression,
        /// column list, service bus URL, and a media flag. The last one goes through
        /// Convert.ToBoolean, so only "true" or "false" in any letter case is accepted; other text
        /// throws a FormatException.
        /// </summary>
        [Route("GetLjvMetaPeriodoToReportXml"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaPeriodoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jListColumnsUi = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaPeriodo), jEntitySearch);
            // Unlike the Excel export, no ordering is added here. The query is only used through
            // the metadata path below, and the report definition carries the search text for its
            // data source to run again.
            var query = repository.Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // The second argument, true, differs from the Excel path. The same column rewrite
            // below is applied to this metadata before it shapes the report layout.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", true);

            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            // The zip holds the generated report definition, stored as a string entry named
            // reportName plus .trdx, and the two module assemblies. DataSourceObject names the
            // method the report's data source calls, and JQueryExpression carries the raw JSON
            // search, so the report refetches its own rows.
            var zipFileForReport = new BeltaroZip();
            zipFileForReport.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports." + "DistribuicaoMetaLojaDataSource",
                        DataSourceObject = "GetLjvMetaPeriodo",
                        JExpressionTranslated = jExpressionTranslated, 
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    })
                    );   

            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFileForReport.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered LjvMetaPeriodo rows, loaded into memory. The details
        /// string is split on '-' with empty pieces removed, so "A--B" gives A and B. Each piece is
        /// passed to FillDetails with depth argument 5, and this only happens when details is not
        /// empty.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetSampleLjvMetaPeriodo"), HttpGet]
        public IQueryable<LjvMetaPeriodo> GetSampleLjvMetaPeriodo(string details)
        {
            List<LjvMetaPeriodo> sample = repository.Context.GetLjvMetaPeriodoByEntitySearchNoAssociations(null,"").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (LjvMetaPeriodo e in sample)
                {
                    e.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return sample.AsQueryable<LjvMetaPeriodo>();
        }


							#endregion [LjvMetaPeriodo] 'GetLjvMetaPeriodo'
        #endregion GetSingle[LjvMetaPeriodo]
        #region GetSingle[LjvMetaValor]

							#region [LjvMetaValor] 'GetLjvMetaValor'
        /// <summary>
        /// LjvMetaValor gets the same read, export and sample set as LjvMetaPeriodo, with
        /// IdMetaValor as the export sort key.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaValor"), HttpGet]
        public IQueryable<LjvMetaValor> GetLjvMetaValor()
        {
            return repository.Context.GetLjvMetaValor();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaValorNoAssociations"), HttpGet]
        public IQueryable<LjvMetaValor> GetLjvMetaValorNoAssociations()
        {
            return repository.Context.GetLjvMetaValorNoAssociations();
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaValorByEntitySearch"), HttpGet]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvMetaValorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaValorByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvMetaValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same positional contract and size switch as the LjvMetaPeriodo Excel export. Here the
        /// row count comes from the LjvMetaValor search, and the paginated file is named
        /// LjvMetaValor.
        /// </summary>
        [Route("GetLjvMetaValorToExcel"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaValorToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jListColumnsUi = parameters[2];

            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), jEntitySearch);
            var query = repository.Context.GetLjvMetaValorByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdMetaValor asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor");

            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            if ((query.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned) )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LjvMetaValor>.CreateExcelDocumentFileMapPath("LjvMetaValor", new ExcelExportPagination<LjvMetaValor>.EntitiesToExport[] { new ExcelExportPagination<LjvMetaValor>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        /// <summary>
        /// Same six-parameter contract as the LjvMetaPeriodo report. The generated definition
        /// points its data source at GetLjvMetaValor.
        /// </summary>
        [Route("GetLjvMetaValorToReportXml"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaValorToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jListColumnsUi = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValor), jEntitySearch);
            var query = repository.Context.GetLjvMetaValorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor", true);

            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            var zipFileForReport = new BeltaroZip();
            zipFileForReport.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports." + "DistribuicaoMetaLojaDataSource",
                        DataSourceObject = "GetLjvMetaValor",
                        JExpressionTranslated = jExpressionTranslated, 
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    })
                    );   

            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFileForReport.GetZipBytes());
        }

        /// <summary>
        /// Takes the first 100 unfiltered rows. Unlike the LjvMetaPeriodo sample, no details are
        /// filled, whatever the argument holds.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetSampleLjvMetaValor"), HttpGet]
        public IQueryable<LjvMetaValor> GetSampleLjvMetaValor(string details)
        {
            List<LjvMetaValor> sample = repository.Context.GetLjvMetaValorByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return sample.AsQueryable<LjvMetaValor>();
        }


							#endregion [LjvMetaValor] 'GetLjvMetaValor'
        #endregion GetSingle[LjvMetaValor]


        #region GetSingle[LjvMetaValorParentComposition]


							#region [LjvMetaValorParentComposition] 'GetLjvMetaValorParentCompositionByEntitySearchNoAssociations'
        /// <summary>
        /// Read-only composition view. It has only the filtered NoAssociations query and no save
        /// endpoint; searches are parsed against the LjvMetaValorParentComposition type.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetLjvMetaValorParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvMetaValorParentCompositionToExcel"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaValorParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jListColumnsUi = parameters[2];

            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();
            
            // A search the client wrote against LjvMetaValor or LjvMetaPeriodo is renamed so it
            // parses against the composition type. The replacements do not chain:
            // "LjvMetaValorParentComposition{" contains neither search token, so text that already
            // names it is left untouched. For example, "LjvMetaPeriodo{...}" becomes
            // "LjvMetaValorParentComposition{...}".
            jEntitySearch = jEntitySearch.Replace("LjvMetaValor{", "LjvMetaValorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvMetaPeriodo{", "LjvMetaValorParentComposition{");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), jEntitySearch);
            var query = repository.Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdMetaValor asc");
            // Rows come from the composition query, but columns and captions come from
            // LjvMetaValor's metadata. The column rewrite and the size check therefore count
            // LjvMetaValor properties.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor");

            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            // The paginated file is named LjvMetaValor, not after the composition type.
            if ((query.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned) )
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination<LjvMetaValorParentComposition>.CreateExcelDocumentFileMapPath("LjvMetaValor", new ExcelExportPagination<LjvMetaValorParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LjvMetaValorParentComposition>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetLjvMetaValorParentCompositionToReportXml"), HttpPost, BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize]
        public string GetLjvMetaValorParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jListColumnsUi = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicOfColumnUI = jListColumnsUi.ConvertToDictionary();

            // Same search renaming as the Excel export. The renamed JSON is also what goes into
            // JQueryExpression, so the report's data source gets the composition form.
            jEntitySearch = jEntitySearch.Replace("LjvMetaValor{", "LjvMetaValorParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvMetaPeriodo{", "LjvMetaValorParentComposition{");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvMetaValorParentComposition), jEntitySearch);
            var query = repository.Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor", true);

            if (dicOfColumnUI.Count > 0)
            {
                foreach (PropertyDefinitions pD in metadata[0].Properties)
                {
                    pD.IsBrowsable = dicOfColumnUI.ContainsKey(pD.Name);
                    if (pD.IsBrowsable && !dicOfColumnUI[pD.Name].IsNullOrEmpty())
                        pD.Caption = dicOfColumnUI[pD.Name];
                    pD.Order = (pD.IsBrowsable) ? Array.IndexOf(dicOfColumnUI.Keys.ToArray(), pD.Name) : -1;
                }
            }

            var zipFileForReport = new BeltaroZip();
            zipFileForReport.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports." + "DistribuicaoMetaLojaDataSource",
                        DataSourceObject = "GetLjvMetaValorParentComposition",
                        JExpressionTranslated = jExpressionTranslated, 
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    })
                    );   

            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFileForReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFileForReport.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered composition rows, loaded into memory. The details
        /// argument is not read.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("GetSampleLjvMetaValorParentComposition"), HttpGet]
        public IQueryable<LjvMetaValorParentComposition> GetSampleLjvMetaValorParentComposition(string details)
        {
            List<LjvMetaValorParentComposition> sample = repository.Context.GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return sample.AsQueryable<LjvMetaValorParentComposition>();
        }


							#endregion [LjvMetaValorParentComposition] 'GetLjvMetaValorParentCompositionByEntitySearchNoAssociations'
        #endregion GetSingle[LjvMetaValorParentComposition]
        #region Method SaveChanges
        /// <summary>
        /// Applies a JSON save bundle through the repository, then disposes the context before
        /// returning the repository's result.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
        #endregion Method SaveChanges
        
			#region [LjvMetaPeriodo] Methods Save

        /// <summary>
        /// Turns a list of LjvMetaPeriodo graphs into one batch of change-set entries and submits
        /// them in a single SaveEntities call. Only top-level items marked I, U or D enter the
        /// batch; items in any other state are skipped for saving.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("SaveLjvMetaPeriodo"), HttpPost]
        public List<LjvMetaPeriodo> SaveLjvMetaPeriodo(List<LjvMetaPeriodo> dataList)
        {
            if (dataList != null && dataList.Count > 0)
            {
                var operationsList = new List<ChangeSetEntry>();
                foreach (LjvMetaPeriodo o in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    // Deleted roots have ResetDetails called before flattening, while every other
                    // root has it called after. The call order therefore differs between the
                    // delete case and the others.
                    if (o.ChangeState == "D") o.ResetDetails();
                    foreach (object entity in o.GetFlatEntities())
                    {
                        string changeState = entity.GetPropertyValue("ChangeState") as string;
                        if (changeState.InList("I", "U", "D"))
                        {
                            DomainOperation operation = (changeState == "I") ? DomainOperation.Insert : ((changeState == "D") ? DomainOperation.Delete : DomainOperation.Update);
                            // The entry id is the list count before the add, so ids run 0, 1, 2 in
                            // flattening order across all roots.
                            operationsList.Add(new ChangeSetEntry(operationsList.Count, entity, null, operation) { 
                                HasMemberChanges = (operation == DomainOperation.Update) 
                            });
                        }
                    }
                    if (o.ChangeState != "D") o.ResetDetails();
                }
                repository.Context.SaveEntities(operationsList);
            }
            // The context is disposed whether or not anything was saved. With an empty list,
            // nothing is submitted.
            repository.Context.Dispose();
    
            var savedDataEntries = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (LjvMetaPeriodo o in savedDataEntries.ToArray())
            {
                if (o.ChangeState == "N") o.ResetDetails(); else o.ResetChangeState();
            }
            return savedDataEntries;
        }

        /// <summary>
        /// Validates the save info, then queues it in a QueueTransaction under this assembly's full
        /// name, the controller context and the method name "SaveLjvMetaPeriodo". Nothing is
        /// written until SubmitAllChanges runs the queue.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("SaveLjvMetaPeriodoInCache"), HttpPost]
		public void SaveLjvMetaPeriodoInCache(SaveInformation<LjvMetaPeriodo> saveInfo)
        {
            saveInfo.Validate();
            QueueTransaction.SaveTransaction<LjvMetaPeriodo>(saveInfo, Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveLjvMetaPeriodo"); 
        }

        /// <summary>
        /// Save path that takes JSON. It deserializes the list, and when view-map info and tracked
        /// changes both exist, it swaps in the objects returned for the parent view's component
        /// before calling SaveLjvMetaPeriodo. When viewMapInfo is empty, changes is never read,
        /// because the &amp;&amp; stops evaluation first.
        /// </summary>
        public List<LjvMetaPeriodo> SaveLjvMetaPeriodo__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            List<LjvMetaPeriodo> dataList = SerializationManager<List<LjvMetaPeriodo>>.JsonToObject(jsonString);
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0) 
            {
                ViewMapHelper viewMap = ViewMapHelper.Parse(viewMapInfo);
                // The replacement happens only if some tracker's ComponentName matches the view
                // map's ParentUIView. If several match, First picks the earliest one.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    dataList = viewMap.ReplaceEntities<LjvMetaPeriodo>(dataList, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }
            return SaveLjvMetaPeriodo(dataList);
        }
            #endregion [LjvMetaPeriodo] Methods Save
        #region Method SubmitAllChanges
        /// <summary>
        /// Runs a queued transaction by id and maps each tracker's ComponentName to its returned
        /// objects. An unknown id throws ArgumentOutOfRangeException. Two trackers with the same
        /// ComponentName make Dictionary.Add throw an ArgumentException.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("SubmitAllChanges"), HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);
            if (transaction.IsNull()) 
                throw new ArgumentOutOfRangeException("Não foi possível localizar o objeto 'QueueTransaction', para ID=" + transactionID);

            Dictionary<string, List<object>> result = new Dictionary<string, List<object>>();
            ChangeTracker[] changeTrackers = transaction.SubmitTansaction();
            foreach (ChangeTracker ct in changeTrackers)
                result.Add(ct.ComponentName, ct.ListReturnedObjects);

            return result;
        }
        #endregion Method SubmitAllChanges
        #region Method CancelAllChanges
        /// <summary>
        /// Deletes the cached transaction when it exists. An unknown id is ignored and nothing is
        /// thrown, so repeated cancels are harmless.
        /// </summary>
        [BeltaroOperacionalLojaMetaDistribuicaoMetaLojaControllerAuthorize, Route("CancelAllChanges"), HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);
            if (!transaction.IsNull()) transaction.DeleteCache();
        }
        #endregion Method CancelAllChanges
        #endregion Metodos expostos para o Cliente
    }
}
