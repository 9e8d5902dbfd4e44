/*
 * Serves store and terminal registration data over Web API routes that share one prefix. Most
 * actions go through a single lazily built DataServiceRepository, whose Context holds the query,
 * lookup and metadata methods. The parameter endpoint instead uses a separately cached use case
 * object, and a few helpers call static classes. Entity reads turn a JSON entity search into an
 * EntitySearch and pass both the parsed and the raw form to the context. Excel and report exports
 * follow one pattern: read positional string parameters, load entity metadata, rewrite column
 * visibility, captions and order from a client column list, then return Base64 text. SaveChanges
 * applies a save bundle and then disposes the repository context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.TerminalLoja;
using Beltaro.Operacional.CadastroBase.BV.UseCase;
using Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level authentication filter covers every action. The per-action authorize
    /// attribute appears only on the parameter, lookup, entity, export and save actions, not on the
    /// metadata and helper actions in the Default region.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCadastroBaseTerminalLoja")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseTerminalLojaController : ApiController
    {
        /// <summary>
        /// Backing field for TerminalLojaUseCase. It stays null until that property is first read.
        /// </summary>
        private ITerminalLojaUseCase _terminalLojaUseCase;

        /// <summary>
        /// Limit on rows multiplied by visible columns for an in-memory Excel build. A product at
        /// or above it sends the export to the paginated exporter instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        public ITerminalLojaUseCase TerminalLojaUseCase
        {
            // The null-coalescing assignment creates a TerminalLojaUseCase on first access and
            // reuses it for the rest of this controller instance. No setter exists, so the
            // concrete type is fixed here.
            get { return _terminalLojaUseCase ?? (_terminalLojaUseCase = new TerminalLojaUseCase()); }
        }

        /// <summary>
        /// Retorna o parâmetro servidor MULTIPLOS TERMINAIS MASTER.
        /// </summary>
        [Route("BuscaParametroTerminalMaster")]
        [HttpGet]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public ParametroResponse BuscaParametroTerminalMaster()
        {
            // Delegates entirely to the use case. The repository property is never read here, so
            // this call does not build the data service context.
            return TerminalLojaUseCase.ObterParametroMultiplosTerminaisMaster();
        }

        /// <summary>
        /// Lazily builds the repository over the two entity types LjvLoja and LjvTerminal. It is
        /// created on the first read, so an action that never touches it costs no context setup.
        /// </summary>
        private DataServiceRepository<TerminalLojaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<TerminalLojaDomainService>(typeof(LjvLoja), typeof(LjvTerminal));
                    // The flag is set before the repository is first returned, so every caller of
                    // this property gets a context that already has IsSecure applied.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Cache for the repository property. Read it only through that property so the IsSecure
        /// setup above is not skipped.
        /// </summary>
        private DataServiceRepository<TerminalLojaDomainService> _repository = null;

        public BeltaroOperacionalCadastroBaseTerminalLojaController()
        {
        }
        #region Métodos

        #region Default

        /// <summary>
        /// Retorna informações sobre o assembly do serviço.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The anonymous object is serialised as the response. Reading ModelFolder forces the
            // repository to be built, unlike the two assembly names, which come from reflection
            // alone.
            return new
            {
                LocalService = typeof(BeltaroOperacionalCadastroBaseTerminalLojaController).Assembly.FullName,
                DomainService = typeof(TerminalLojaDomainService).Assembly.FullName,
                ModelFolder = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The four GetClient actions forward the erp flag (false when omitted) and, where present,
        /// entityName straight to the context, and return its string arrays unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] domains = repository.Context.GetClientDomains(erp);
            return domains;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] service = repository.Context.GetClientService(erp);
            return service;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] files = repository.Context.GetClientFactory(entityName, erp);
            return files;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] files = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return files;
        }

        /// <summary>
        /// Retorna os metadados da base de dados.
        /// </summary>
        /// <param name="entityName">Nome da entidade cujos metadados serão obtidos.</param>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The full name is built by prefixing the namespace. For example, entityName "LjvLoja"
            // gives "Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja"; with the default
            // empty name the string simply ends in a dot.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja." + entityName, false, true);

            // With allComposition false, only entries whose ClassName equals entityName are kept,
            // so other entries returned with it are dropped. With the default empty entityName,
            // only entries with an empty ClassName would remain.
            return allComposition ? meta : meta.Where(e => { return e.ClassName == entityName; }).ToList();
        }

        /// <summary>
        /// Retorna algumas configurações para inicialização do client.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The values are constant. The third entry is a route template that keeps the literal
            // ActionName text rather than naming a real action.
            return new string[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseTerminalLoja", "BeltaroOperacionalCadastroBaseTerminalLoja/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route ends in an error response, whatever the
            // request holds.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template resolved from reportPath together with two assemblies from the
            // site's bin folder. The zip is Base64-encoded so it can travel as a plain JSON
            // string.
            var reportPathZip = new BeltaroZip();
            reportPathZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            reportPathZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            reportPathZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(reportPathZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport minus the template file: only the two assemblies
            // go into the zip.
            var reportPathZip = new BeltaroZip();
            reportPathZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            reportPathZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(reportPathZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Static helper call; the repository is not built for this or for GetDomainValues
            // below.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna os valores de um domínio.
        /// </summary>
        /// <param name="domainName">Nome do domínio.</param>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Lookup actions come in pairs. GetAll returns the context's full IQueryable, while
        /// ByEntitySearch parses jEntitySearch with the two-argument overload and passes
        /// propertyName through unchanged.
        /// </summary>
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This uses the overload with true as its second argument. The entity endpoints
            // further down instead pass the target type and three false flags, so the two parse
            // differently.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpLjvCanalVenda")]
        [HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            return repository.Context.GetAllLookUpLjvCanalVenda();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpLjvCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpTbcRegiaoComercial")]
        [HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
            return repository.Context.GetAllLookUpTbcRegiaoComercial();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpTbcRegiaoComercialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcRegiaoComercialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpTbcBandeiraRede")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return repository.Context.GetAllLookUpTbcBandeiraRede();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both strings are forwarded as received; the result is a plain list, not an
            // IQueryable.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region LjvLoja

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvLoja")]
        [HttpGet]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            // The result is returned as an IQueryable, so query options sent by a Breeze client
            // are applied to it by the Web API pipeline rather than in this method.
            return repository.Context.GetLjvLoja();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
            return repository.Context.GetLjvLojaNoAssociations();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string jEntitySearch)
        {
            // The search is handed over twice: once parsed against LjvLoja, and once as the raw
            // JSON string, so the context receives both forms of the same filter.
            return repository.Context.GetLjvLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as GetLjvLojaByEntitySearch; only the context method called differs.
            return repository.Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvLojaToExcel(string[] parameters)
        {
            // Positional contract: [0] is the JSON entity search, [1] the translated expression
            // text for the sheet, and [2] the column list. An array shorter than three throws
            // IndexOutOfRangeException before any query runs.
            var expression = parameters[0];
            var translatedQueryExpression = parameters[1];
            var subElementsToPrint = parameters[2];

            // The code below treats the dictionary's keys as property names and its values as
            // captions. The delimiters passed are ',' between entries plus '[', ':' and ']'.
            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");
            // The parse targets LjvLoja with all three flags false, matching the read endpoints,
            // so the export filters the same way as the grid query.
            var overridedExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja),
                                                                          expression, false, false, false);

            // Rows are sorted by IdLoja ascending, so the sheet order does not depend on how the
            // store returns rows.
            var data = repository.Context.GetLjvLojaByEntitySearchNoAssociations(overridedExpression, expression).OrderBy("IdLoja asc");
            // Metadata is fetched for this request and then edited in place by the loop below,
            // with false as the second argument. The report export passes true there.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", false, false);
            // With an empty column list, the metadata keeps its default visibility, captions and
            // order, and the size check below counts whichever properties are browsable by
            // default.
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // Any property missing from the list is hidden. List keys that match no
                    // property are ignored, since the loop walks properties, not keys.
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    // An entry with an empty caption still shows the column but keeps the
                    // metadata's own caption.
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    // Order is the key's position in the dictionary's key sequence. For example,
                    // keys IdLoja then a second name give IdLoja order 0 and the second order 1,
                    // and hidden columns get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Size check: rows times visible columns. For example, 50,000 rows by 40 columns is
            // 2,000,000, below the limit, so the whole file is built in memory and Base64-encoded.
            // 60,000 by 40 is 2,400,000, so the paginated exporter runs and its string is returned
            // as is.
            return data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = data,
                    Metadata = metadata.First(),
                    JExpressionTranslated = translatedQueryExpression
                })) : ExcelExportPagination<LjvLoja>.CreateExcelDocumentFileMapPath("LjvLoja",
                                                                                    new ExcelExportPagination<LjvLoja>.EntitiesToExport
                                                                                    {
                                                                                        Entities = data,
                                                                                        Metadata = metadata.First(),
                                                                                        JExpressionTranslated = translatedQueryExpression
                                                                                    });
        }

        [Route("GetLjvLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvLojaToReportXml(string[] parameters)
        {

            // Positional contract: [0] report name, [1] JSON entity search, [2] translated
            // expression, [3] column list, [4] service bus URL, [5] media flag. An array shorter
            // than six throws IndexOutOfRangeException.
            var reportName = parameters[0];
            var queryExpression = parameters[1];
            var translatedQueryExpression = parameters[2];
            var subElementsToPrint = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case, returns false for
            // null, and throws FormatException for any other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");
            var overridedQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), queryExpression, false, false, false);

            var data = repository.Context.GetLjvLojaByEntitySearchNoAssociations(overridedQueryExpression, queryExpression);
            // True is passed as the second argument here, where the Excel export passes false. The
            // column rewrite that follows works exactly as in the Excel export.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", true, false);
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip entry is named after the report, e.g. report name "Lojas" gives
            // "Lojas.trdx". It holds the generated definition, which names the data source class
            // and method and embeds the query and service bus URL; no rows are written into the
            // zip.
            var zipReport = new BeltaroZip();
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.TerminalLojaDataSource",
                DataSourceObject = "GetLjvLoja",
                JExpressionTranslated = translatedQueryExpression,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The Reports assembly added here is the one named as DataSourceAssembly in the
            // definition, and it is shipped with the domain assembly.
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetSampleLjvLoja")]
        [HttpGet]
        public IQueryable<LjvLoja> GetSampleLjvLoja(string details)
        {
            // Passes a null search and an empty string. Take(100) followed by ToList runs the
            // query at once, so at most 100 rows are loaded and the returned IQueryable works over
            // that in-memory list.
            var query = repository.Context.GetLjvLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // An empty or null details string leaves the loaded rows as they came back from the
            // query.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in query)
                {
                    // details is split on '-' with empty pieces dropped, so "A--B-" yields A and
                    // B. Each row then fills those details through the shared context, with 5 as
                    // the final argument.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return query.AsQueryable();
        }

        #endregion

        #region LjvTerminal

        /// <summary>
        /// The LjvTerminal actions mirror the LjvLoja ones, with LjvTerminal as the parse type and
        /// metadata name and IdTerminal as the Excel sort key.
        /// </summary>
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvTerminal")]
        [HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminal()
        {
            return repository.Context.GetLjvTerminal();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvTerminalNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
        {
            return repository.Context.GetLjvTerminalNoAssociations();
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvTerminalByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch(string jEntitySearch)
        {
            // As with LjvLoja, both the parsed EntitySearch and the raw JSON go to the context.
            return repository.Context.GetLjvTerminalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvTerminalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvTerminalToExcel")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvTerminalToExcel(string[] parameters)
        {
            // Same three-entry positional contract as the LjvLoja Excel export.
            var expression = parameters[0];
            var translatedQueryExpression = parameters[1];
            var subElementsToPrint = parameters[2];

            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");
            var overridedExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal),
                                                                          expression, false, false, false);

            // Rows are sorted by IdTerminal ascending before counting and export.
            var data = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(overridedExpression, expression).OrderBy("IdTerminal asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal", false, false);
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same cell-count rule as the LjvLoja export: rows times visible columns below
            // 2,300,000 build in memory; otherwise the paginated exporter runs under the name
            // LjvTerminal.
            return data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = data,
                    Metadata = metadata.First(),
                    JExpressionTranslated = translatedQueryExpression
                })) : ExcelExportPagination<LjvTerminal>.CreateExcelDocumentFileMapPath("LjvTerminal",
                                                                                    new ExcelExportPagination<LjvTerminal>.EntitiesToExport
                                                                                    {
                                                                                        Entities = data,
                                                                                        Metadata = metadata.First(),
                                                                                        JExpressionTranslated = translatedQueryExpression
                                                                                    });
        }

        [Route("GetLjvTerminalToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvTerminalToReportXml(string[] parameters)
        {

            // Same six-entry positional contract as the LjvLoja report export, including the
            // Convert.ToBoolean rules for entry [5].
            var reportName = parameters[0];
            var queryExpression = parameters[1];
            var translatedQueryExpression = parameters[2];
            var subElementsToPrint = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");
            var overridedQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), queryExpression, false, false, false);

            var data = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(overridedQueryExpression, queryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal", true, false);
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();
            // Besides the metadata name, the definition differs from the LjvLoja report only in
            // DataSourceObject, which here names GetLjvTerminal.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.TerminalLojaDataSource",
                DataSourceObject = "GetLjvTerminal",
                JExpressionTranslated = translatedQueryExpression,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetSampleLjvTerminal")]
        [HttpGet]
        public IQueryable<LjvTerminal> GetSampleLjvTerminal(string details)
        {
            // At most 100 rows are loaded with a null search and an empty string, and returned as
            // an in-memory IQueryable.
            var query = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        #endregion

        #region LjvTerminalParentComposition

        /// <summary>
        /// Only the search form of the composition type is exposed; it takes the same EntitySearch
        /// plus raw JSON pair as the other entities.
        /// </summary>
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetLjvTerminalParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLjvTerminalParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvTerminalParentCompositionToExcel(string[] parameters)
        {
            var expression = parameters[0];
            var translatedQueryExpression = parameters[1];
            var subElementsToPrint = parameters[2];

            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");

            //retirar o parent previamente passado na expressão do linq, pois este serviço é direcionado ao filho
            expression = expression.Replace("LjvTerminal{", "LjvTerminalParentComposition{");
            // For example, "LjvLoja{...}" becomes "LjvTerminalParentComposition{...}". The new
            // text does not contain "LjvTerminal{", so the two replacements cannot undo or double
            // up on each other.
            expression = expression.Replace("LjvLoja{", "LjvTerminalParentComposition{");

            // The rewritten expression is parsed against the composition type, and that same
            // rewritten string is also passed raw to the context.
            var overridedExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition),
                                                                          expression, false, false, false);

            // The composition type is queried and sorted by IdTerminal ascending.
            var data = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(overridedExpression, expression).OrderBy("IdTerminal asc");
            // Columns come from LjvTerminal's metadata, so visibility, captions and the cell count
            // below are based on the terminal's properties.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal", false, false);
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Same cell-count rule. When paginating, the exporter is typed to the composition but
            // the file name passed is LjvTerminal.
            return data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = data,
                    Metadata = metadata.First(),
                    JExpressionTranslated = translatedQueryExpression
                })) : ExcelExportPagination<LjvTerminalParentComposition>.CreateExcelDocumentFileMapPath("LjvTerminal",
                                                                                    new ExcelExportPagination<LjvTerminalParentComposition>.EntitiesToExport
                                                                                    {
                                                                                        Entities = data,
                                                                                        Metadata = metadata.First(),
                                                                                        JExpressionTranslated = translatedQueryExpression
                                                                                    });
        }

        [Route("GetLjvTerminalParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        public string GetLjvTerminalParentCompositionToReportXml(string[] parameters)
        {

            // Same six-entry positional contract as the other report exports. Entry [1] is parsed
            // against the composition type exactly as received.
            var reportName = parameters[0];
            var queryExpression = parameters[1];
            var translatedQueryExpression = parameters[2];
            var subElementsToPrint = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var translatedFilter = subElementsToPrint.ConvertToDictionary(",", "[", ":", "]");
            var overridedQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), queryExpression, false, false, false);

            var data = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(overridedQueryExpression, queryExpression);
            // As in the Excel variant, the metadata loaded here is LjvTerminal's, with true as the
            // second argument.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal", true, false);
            if (translatedFilter.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = translatedFilter.ContainsKey(property.Name);
                    if (property.IsBrowsable && !translatedFilter[property.Name].IsNullOrEmpty())
                        property.Caption = translatedFilter[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(translatedFilter.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();
            // The definition names GetLjvTerminalParentComposition as its data source method while
            // using LjvTerminal's metadata for the columns.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.TerminalLojaDataSource",
                DataSourceObject = "GetLjvTerminalParentComposition",
                JExpressionTranslated = translatedQueryExpression,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("GetSampleLjvTerminalParentComposition")]
        [HttpGet]
        public IQueryable<LjvTerminalParentComposition> GetSampleLjvTerminalParentComposition(string details)
        {
            // Loads at most 100 composition rows with a null search and an empty string, returned
            // as an in-memory IQueryable.
            var query = repository.Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        #endregion

        #region SaveChanges

        /// <summary>
        /// Salva as alterações, inclusão e exclusão de uma lista de objetos do tipo LjvLoja, LjvTerminal, LjvTerminalParentComposition.
        /// </summary>
        [BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is handed to the repository, which applies the inserts,
            // updates and deletes it describes for LjvLoja, LjvTerminal and
            // LjvTerminalParentComposition.
            var result = repository.SaveChanges(saveBundle);
            // Disposal comes after SaveChanges has returned, so the SaveResult is already complete
            // when the context is released.
            repository.Context.Dispose();
            return result;

        }


        #endregion

        #endregion
    }
}
