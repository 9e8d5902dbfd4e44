/*
 * Exposes Web API endpoints over one domain service. The service queries LjvCtrl records, their
 * LjvCtrlConferencia details, a composition type built on those details, and five lookup lists.
 * Every data action goes through the lazily built repository property, whose Context runs the
 * queries, supplies metadata and applies saves. Search actions parse a JSON search string with
 * EntitySearch and pass both the parsed filter and the raw string to the context. Export actions
 * do the same, then reshape the entity metadata from a caller-supplied header list before building
 * an Excel file or a zipped report definition.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.SessionState;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every Route below is appended to this prefix. The data, export and save actions also carry
    /// the controller-specific authorize attribute, while the metadata, domain and report-helper
    /// actions rely only on the class-level authentication filter. With the Breeze controller
    /// attribute, returned IQueryable results are not run here, so query options sent by the client
    /// can still shape them before execution.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaController : ApiController
    {
        #region Properties

        /// <summary>
        /// Threshold for the Excel actions, compared with the number of rows times the number of
        /// browsable columns. For example, 50,000 rows × 40 columns = 2,000,000, which is below it,
        /// so the file is built in memory and returned as Base64. With 100,000 rows × 25 columns =
        /// 2,500,000, the paginated exporter is used instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for repository. It stays null until the first access, after which the same
        /// repository serves every later call on this controller instance.
        /// </summary>
        DataServiceRepository<ConsultaIntegracaoLojaDomainService> _repository = null;

        /// <summary>
        /// Lazy getter. On first use it creates the repository for the two entity types this
        /// service handles, LjvCtrl and LjvCtrlConferencia, and sets the context's IsSecure flag.
        /// Later calls return the same object without touching the flag again.
        /// </summary>
        DataServiceRepository<ConsultaIntegracaoLojaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaIntegracaoLojaDomainService>(new System.Type[] { typeof(LjvCtrl), typeof(LjvCtrlConferencia) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Nothing is built here. The repository waits for the first member that reads the
        /// repository property.
        /// </summary>
        public BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaController()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reports three assembly full names: this controller's, the domain service's, and the
        /// model assembly the context names. Reading BmAssembly forces the repository to be
        /// created.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                ResponseAssembly = typeof(BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaController).Assembly.FullName,
                BvAssembly = typeof(ConsultaIntegracaoLojaDomainService).Assembly.FullName,
                BmAssembly = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Like GetClientService, GetClientFactory and GetClientFactoryCustomEvents below, this
        /// forwards its arguments unchanged to the context and returns its string array. The erp
        /// flag defaults to false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return this.repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// The entity name is passed as given, without the namespace prefix that GetMetaData adds.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Builds the full type name by prefixing the namespace and a dot. For example,
            // entityName "LjvCtrl" becomes
            // "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl".
            var meta = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja." + entityName, false, true);

            // With allComposition set, every entry the context returned comes back, not only the
            // requested class.
            if (allComposition)
                return meta;

            // Otherwise only entries whose ClassName equals entityName are kept. The comparison is
            // ordinal and case-sensitive, so "ljvctrl" matches nothing even if "LjvCtrl" exists.
            return meta.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings: the assembly name, the route prefix, and the route prefix
            // followed by the literal text "/ActionName".
            return new[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja", "BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws. No path returns a value, so any call produces an error response
            // carrying this message.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Builds a zip holding the template file that ReportExport resolves from reportPath,
            // plus two assemblies from the site's bin folder. The zip bytes come back as one
            // Base64 string. MapPath goes through HttpContext.Current, so this only works while a
            // request is being served.
            var fileZip = new BeltaroZip();

            fileZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

            // todas as DLLS necessárias para processamento do relatório deverão ser inclusas na rotina abaixo
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(fileZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport but without a template file. The zip holds only
            // the two assemblies read from the bin folder.
            var fileZip = new BeltaroZip();

            // todas as DLLS necessárias para processamento do relatório deverão ser inclusas na rotina abaixo
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(fileZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetDomainsInfo
        public string[] GetDomainsInfo(string domainNames)
        {
            // A static helper answers this call, so the repository is not created. The same holds
            // for GetDomainValues below.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetDomainValues
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetAllLookUpLjvLoja
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Returns the context's query without running it, so filtering, ordering and paging
            // from the request apply before execution. The other GetAllLookUp actions below follow
            // the same pattern.
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLookUpLjvLojaByEntitySearch
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the two-argument parse overload with its flag set to true,
            // unlike the typed five-argument overload used for the main entities. propertyName is
            // forwarded to the context unchanged.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetAllLookUpLjvVendedor")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetAllLookUpLjvVendedor
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            return repository.Context.GetAllLookUpLjvVendedor();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLookUpLjvVendedorByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLookUpLjvVendedorByEntitySearch
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvVendedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetAllLookUpTbcFilial
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLookUpTbcFilialByEntitySearch
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetAllLookUpTbcGrupoEconomico
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLookUpTbcGrupoEconomicoByEntitySearch
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgto")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetAllLookUpLjvTipoPgto
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLookUpLjvTipoPgtoByEntitySearch
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Plain forward to the context for entityName and parentDataPath. Unlike the query
            // actions, it carries no controller-specific authorize attribute.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrl")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrl
        public IQueryable<LjvCtrl> GetLjvCtrl()
        {
            // Full query as the context defines it. The NoAssociations variant below asks the
            // context for the same entity through its separate method without associations.
            return repository.Context.GetLjvCtrl();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlNoAssociations")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlNoAssociations
        public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations()
        {
            return repository.Context.GetLjvCtrlNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlByEntitySearch
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against the LjvCtrl type with all three flags false. The
            // context receives both the parsed filter and the original string, so it can use
            // either.
            return repository.Context.GetLjvCtrlByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlByEntitySearchNoAssociations")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlByEntitySearchNoAssociations
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvCtrlByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        [Route("GetLjvCtrlToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlToExcel
        public string GetLjvCtrlToExcel([FromBody]string[] parameters)
        {
            // The body array is positional: [0] search JSON, [1] its translated text for the
            // export, [2] header list. A shorter array throws IndexOutOfRangeException before any
            // query is built.
            var jexpression = parameters[0];
            var jexpressionTranslated = parameters[1];
            var headers = parameters[2];
            // Turns the header string into a map from property name to caption, using these four
            // separators.
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");
            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jexpression, false, false, false);
            // Ordering by IdControle ascending gives the exported rows a fixed order. The query is
            // still deferred at this point.
            var itQueryableEntities = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(iQueryable, jexpression).OrderBy("IdControle asc");
            // The first metadata entry is used for the LjvCtrl columns. Its properties are changed
            // in place below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl");

            // With no headers, visibility, captions and order stay as the context returned them.
            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    // Only properties named in the headers stay visible. A listed name with an
                    // empty caption keeps its existing caption; a non-empty one replaces it.
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    // Column order is the name's position among the header keys. For example, with
                    // keys [IdControle, Data], Data gets Order 1 and every unlisted property gets
                    // -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Count() runs the query once just to size the export, and the chosen exporter then
            // runs it again.
            if ((itQueryableEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated }));

            // At or above the threshold, the result is whatever string the paginated exporter
            // returns, not a Base64-encoded document. Callers must handle both forms.
            return ExcelExportPagination<LjvCtrl>.CreateExcelDocumentFileMapPath("LjvCtrl", new ExcelExportPagination<LjvCtrl>.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated });
        }

        [Route("GetLjvCtrlToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlToReportXml
        public string GetLjvCtrlToReportXml([FromBody]string[] parameters)
        {
            // The body array is positional: [0] template name, [1] search JSON, [2] translated
            // text, [3] header list, [4] service bus URL, [5] media flag. Any missing index
            // throws.
            var reportTemplateName = parameters[0];
            var jexpression = parameters[1];
            var jexpressionTranslated = parameters[2];
            var headers = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, gives false for
            // null, and throws FormatException for any other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");

            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jexpression, false, false, false);
            // Unlike the Excel export, no ordering is added here. The rows are not read at all,
            // because only the report definition is built.
            var itQueryableEntities = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(iQueryable, jexpression);
            // The metadata is requested with an extra true argument compared with the Excel
            // action. The header reshaping that follows works the same way.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", true);

            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            var fileZip = new BeltaroZip();

            // The zip entry is named after the template with a ".trdx" extension and holds the XML
            // that ReportExport builds. That XML names the data-source assembly, class and member
            // GetLjvCtrl, and carries both the raw and the translated expression plus the service
            // bus URL and media flag.
            fileZip.AddStringContent(reportTemplateName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportTemplateName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConsultaIntegracaoLojaDataSource",
                DataSourceObject = "GetLjvCtrl",
                JExpressionTranslated = jexpressionTranslated,
                JQueryExpression = jexpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // todas as DLLS necessárias para processamento do relatório deverão ser inclusas na rotina abaixo
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // The caller receives the whole zip as one Base64 string: the report XML followed by
            // the two assemblies.
            return Convert.ToBase64String(fileZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetSampleLjvCtrl")]
        [HttpGet]
        public IQueryable<LjvCtrl> GetSampleLjvCtrl(string details)
        {
            // No filter and an empty expression, limited to the first 100 rows in the order the
            // context yields them. ToList materializes the rows so each object can be filled in
            // below.
            var result = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Detail names are split on '-' with empty parts dropped. For example, "A-B" and
            // "A--B" both give ["A","B"]. A null or empty details string skips the fill step
            // entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (var itemRes in result)
                {
                    // Each row is filled from the same context, using the parsed detail names and
                    // the constant 5 as given.
                    itemRes.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so request query options now run against those
            // 100 objects rather than the database.
            return result.AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlConferencia")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferencia()
        {
            // Counterpart of GetLjvCtrl for the detail entity. The three actions below mirror
            // their LjvCtrl forms, parsing against LjvCtrlConferencia instead.
            return repository.Context.GetLjvCtrlConferencia();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaNoAssociations")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaNoAssociations
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaNoAssociations()
        {
            return repository.Context.GetLjvCtrlConferenciaNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaByEntitySearch")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaByEntitySearch
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch(string jEntitySearch)
        {
            // Parsed against LjvCtrlConferencia with all flags false. The raw JSON is forwarded
            // alongside the parsed filter.
            return repository.Context.GetLjvCtrlConferenciaByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaByEntitySearchNoAssociations")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaByEntitySearchNoAssociations
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        [Route("GetLjvCtrlConferenciaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaToExcel
        public string GetLjvCtrlConferenciaToExcel([FromBody]string[] parameters)
        {
            // Same positional layout and flow as GetLjvCtrlToExcel, but for LjvCtrlConferencia.
            var jexpression = parameters[0];
            var jexpressionTranslated = parameters[1];
            var headers = parameters[2];
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");
            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jexpression, false, false, false);
            // Rows are ordered by IdCtrlConferencia ascending, which fixes the export order.
            var itQueryableEntities = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(iQueryable, jexpression).OrderBy("IdCtrlConferencia asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia");

            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    // Same ordering rule: a property's position among the header keys, or -1 when
                    // it is not listed.
                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same threshold test. Below it the result is a Base64 document; otherwise it is the
            // paginated exporter's string.
            if ((itQueryableEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated }));

            return ExcelExportPagination<LjvCtrlConferencia>.CreateExcelDocumentFileMapPath("LjvCtrlConferencia", new ExcelExportPagination<LjvCtrlConferencia>.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated });
        }

        [Route("GetLjvCtrlConferenciaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaToReportXml
        public string GetLjvCtrlConferenciaToReportXml([FromBody]string[] parameters)
        {
            // Same six-slot layout as GetLjvCtrlToReportXml. The report data-source member named
            // below is GetLjvCtrlConferencia.
            var reportTemplateName = parameters[0];
            var jexpression = parameters[1];
            var jexpressionTranslated = parameters[2];
            var headers = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");

            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jexpression, false, false, false);
            var itQueryableEntities = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(iQueryable, jexpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia", true);

            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            var fileZip = new BeltaroZip();

            fileZip.AddStringContent(reportTemplateName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportTemplateName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConsultaIntegracaoLojaDataSource",
                DataSourceObject = "GetLjvCtrlConferencia",
                JExpressionTranslated = jexpressionTranslated,
                JQueryExpression = jexpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // todas as DLLS necessárias para processamento do relatório deverão ser inclusas na rotina abaixo
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(fileZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetSampleLjvCtrlConferencia")]
        [HttpGet]
        public IQueryable<LjvCtrlConferencia> GetSampleLjvCtrlConferencia(string details)
        {
            // Returns up to 100 rows with no filter. The details argument is not read, so no
            // detail filling happens here.
            var result = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        // GET /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parses against the composition type, so property paths in the JSON must resolve on
            // LjvCtrlConferenciaParentComposition.
            return repository.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferenciaParentComposition), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        [Route("GetLjvCtrlConferenciaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaParentCompositionToExcel
        public string GetLjvCtrlConferenciaParentCompositionToExcel([FromBody]string[] parameters)
        {
            var jexpression = parameters[0];
            var jexpressionTranslated = parameters[1];
            var headers = parameters[2];
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");
            // Plain text replacement swaps the entity prefixes "LjvCtrlConferencia{" and
            // "LjvCtrl{" for the composition type's name, so an expression built for either type
            // parses here. For example, "LjvCtrl{...}" becomes
            // "LjvCtrlConferenciaParentComposition{...}". Every occurrence in the string is
            // replaced.
            jexpression = jexpression.Replace("LjvCtrlConferencia{", "LjvCtrlConferenciaParentComposition{");
            jexpression = jexpression.Replace("LjvCtrl{", "LjvCtrlConferenciaParentComposition{");
            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferenciaParentComposition), jexpression, false, false, false);
            var itQueryableEntities = repository.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(iQueryable, jexpression).OrderBy("IdCtrlConferencia asc");
            // Columns and captions come from LjvCtrlConferencia metadata, not from the composition
            // type. The header names must therefore match that type's properties.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia");

            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            if ((itQueryableEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated }));

            // The paginated export is named "LjvCtrlConferencia" as well, matching the metadata
            // used above.
            return ExcelExportPagination<LjvCtrlConferenciaParentComposition>.CreateExcelDocumentFileMapPath("LjvCtrlConferencia", new ExcelExportPagination<LjvCtrlConferenciaParentComposition>.EntitiesToExport { Entities = itQueryableEntities, Metadata = metaData.First(), JExpressionTranslated = jexpressionTranslated });
        }

        [Route("GetLjvCtrlConferenciaParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        // POST /BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaParentCompositionToReportXml
        public string GetLjvCtrlConferenciaParentCompositionToReportXml([FromBody]string[] parameters)
        {
            // Same six-slot layout as the other report actions. Here the search JSON is parsed as
            // sent, without the prefix replacement done in the Excel export.
            var reportTemplateName = parameters[0];
            var jexpression = parameters[1];
            var jexpressionTranslated = parameters[2];
            var headers = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var headerDef = headers.ConvertToDictionary(",", "[", ":", "]");

            var iQueryable = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferenciaParentComposition), jexpression, false, false, false);
            var itQueryableEntities = repository.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(iQueryable, jexpression);
            // Metadata is again taken from LjvCtrlConferencia. The data-source member written into
            // the report is GetLjvCtrlConferenciaParentComposition.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia", true);

            if (headerDef.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = headerDef.ContainsKey(property.Name);

                    if (property.IsBrowsable && !headerDef[property.Name].IsNullOrEmpty())
                        property.Caption = headerDef[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(headerDef.Keys.ToArray(), property.Name) : -1;
                }
            }

            var fileZip = new BeltaroZip();

            fileZip.AddStringContent(reportTemplateName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportTemplateName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConsultaIntegracaoLojaDataSource",
                DataSourceObject = "GetLjvCtrlConferenciaParentComposition",
                JExpressionTranslated = jexpressionTranslated,
                JQueryExpression = jexpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // todas as DLLS necessárias para processamento do relatório deverão ser inclusas na rotina abaixo
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(fileZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("GetSampleLjvCtrlConferenciaParentComposition")]
        [HttpGet]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetSampleLjvCtrlConferenciaParentComposition(string details)
        {
            // Returns up to 100 composition rows with no filter. As in the Conferencia sample, the
            // details argument is not used.
            var result = repository.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }
      
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Hands the save bundle to the repository, which applies the changes through its
            // context and produces the SaveResult returned to the client.
            var saveResult = repository.SaveChanges(saveBundle);

            // The context is disposed only after the result has been captured. The field still
            // holds this repository, so no later code on this instance may use repository. If the
            // save throws, the exception leaves the method before this line runs.
            repository.Context.Dispose();

            return saveResult;
        }
        
        #endregion Methods
    }
}
