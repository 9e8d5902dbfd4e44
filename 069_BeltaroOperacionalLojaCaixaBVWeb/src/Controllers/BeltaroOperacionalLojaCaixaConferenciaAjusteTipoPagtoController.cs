/*
 * Serves a Web API, under one route prefix, for the entity sets LjvAtendimentoPgto,
 * LjvAtendimentoPgtoAlteracao and MovimentacoesCaixa. It also exposes a group of lookup lists,
 * metadata and client-generation helpers, Excel and report exports, and a Breeze save endpoint.
 * Every data call goes through the lazily built repository property, whose Context runs the
 * queries, metadata lookups and saves, so each action reaches that property first and then
 * delegates. The export actions share one path: parse the JSON search, query the context, reshape
 * the entity metadata from a client column map, hand entities and metadata to an export helper,
 * and return the file as text. SaveChanges disposes the context after saving, so it ends the
 * repository's useful life for the controller instance.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Financeiro.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Applies Breeze support and basic authentication to every action in the class. Actions that
    /// also carry the controller-specific Authorize attribute get a per-action check on top. The
    /// info, metadata, domain and file actions carry no such attribute and rely only on these
    /// class-level filters.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto")]
    [BreezeController, ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoController : ApiController
    {
        #region Constants

        /// <summary>
        /// Upper bound on rows multiplied by visible columns for building one Excel file in memory;
        /// a product at or above it goes to the paginated exporter instead. Example: 50,000 rows
        /// with 40 visible columns gives 2,000,000, which is under 2,300,000, so one file is built;
        /// 60,000 rows with 40 columns gives 2,400,000 and switches to pagination.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        #endregion Constants

        #region Fields (3)

        /// <summary>
        /// Backing field for the repository property; it stays null until first access, and the
        /// actions read it only through that property.
        /// </summary>
        DataServiceRepository<ConferenciaAjusteTipoPagtoDomainService> _repository = null;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Does no setup, because all repository work is deferred to the repository property.
        /// Actions that never touch the context, such as GetSecurityInfo or GetDomainValues,
        /// therefore never build a repository.
        /// </summary>
        public BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoController()
        {

        }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Creates the data service repository on first use and returns that same instance on every
        /// later access by this controller instance.
        /// </summary>
        DataServiceRepository<ConferenciaAjusteTipoPagtoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Builds the repository for exactly the three entity types this controller
                    // queries, exports and saves.
                    _repository = new DataServiceRepository<ConferenciaAjusteTipoPagtoDomainService>(new Type[] { typeof(LjvAtendimentoPgto), typeof(LjvAtendimentoPgtoAlteracao), typeof(MovimentacoesCaixa) });
                    // IsSecure is set once, right after creation, so every later call through
                    // Context runs with it already on.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion Properties

        #region Methods (39)

        #region Public Methods (39)

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Serialized as a plain object with three assembly full names. The third comes from
            // the context, so even this informational call creates the repository.
            return new
            {
                controllerAssemblyFullName = typeof(BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoController).Assembly.FullName,
                domainServiceAssemblyFullName = typeof(ConferenciaAjusteTipoPagtoDomainService).Assembly.FullName,
                modelAssemblyFullName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Forwards the erp flag unchanged and returns the context's array as is;
            // GetClientService and the two GetClientFactory actions below follow the same
            // pass-through shape.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entity name is passed through untouched; nothing here checks that it names one
            // of the three registered types.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Appends entityName to the fixed namespace to form the full type name. Example:
            // entityName "MovimentacoesCaixa" asks for
            // "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa".
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto." + entityName, false, true);
            // With allComposition true, every entry the context returns is kept. Otherwise only
            // entries whose ClassName equals entityName exactly are kept, so the default empty
            // name keeps only entries with an empty ClassName.
            return allComposition ? metaData : metaData.Where(e => (e.ClassName == entityName)).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings: the module namespace, the route prefix, and the route prefix
            // followed by the literal segment ActionName.
            return new string[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto", "BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto/ActionName" };
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws with this message, so a client calling GetEntities gets an error
            // response instead of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested template together with the two module assemblies from the bin
            // folder and returns the zip bytes as Base64.
            BeltaroZip zip = new BeltaroZip();
            // The path is resolved and checked before anything is added. An invalid reportPath
            // therefore raises ArgumentException and no zip is returned.
            zip.AddFile(MapTemplateReportPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Turns a site-relative report path into an absolute file path. It rejects the path unless
        /// the path stays under the application root and ends in .trdx.
        /// </summary>
        private static string MapTemplateReportPath(string reportPath)
        {
            // GetFullPath normalizes both paths, so segments such as .. are collapsed before the
            // prefix comparison below.
            string root = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
            string fullPath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));

            // Both tests ignore case. Example: "Reports/Caixa.trdx" resolves under the root with a
            // .trdx extension and is returned. "Reports/Caixa.xml" fails the extension test, and a
            // path whose normalized form leaves the root fails the prefix test; either way the
            // ArgumentException names reportPath.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            return fullPath;
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same zip as GetTemplateReport but without a template: only the reports
            // assembly and the module assembly, Base64-encoded.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates entirely to DomainHelper; no repository is created, and the format of
            // domainNames is whatever that helper accepts.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper alone, returning the value map for a single domain name.
            return DomainHelper.GetDomainValues(domainName);
        }

        #region LookUp Queries

        #region LookUp LjvAdmCartao

        /// <summary>
        /// Each lookup region below has the same pair of actions. GetAll returns the context's full
        /// lookup query. The ByEntitySearch variant parses the JSON search with the two-argument
        /// parser (true as second argument) and passes the parsed result with propertyName to the
        /// context.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvAdmCartao"), HttpGet]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return repository.Context.GetAllLookUpLjvAdmCartao();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvAdmCartaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Only the parsed search reaches the context in the lookups, while the entity queries
            // further down pass both the parsed string and the raw JSON.
            return repository.Context.GetLookUpLjvAdmCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvAdmCartao

        #region LookUp LjvAtendimento

        /// <summary>
        /// Same GetAll and ByEntitySearch pair, for the LjvAtendimento lookup.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvAtendimento"), HttpGet]
        public IQueryable<LookUpLjvAtendimento> GetAllLookUpLjvAtendimento()
        {
            return repository.Context.GetAllLookUpLjvAtendimento();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvAtendimentoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvAtendimento> GetLookUpLjvAtendimentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvAtendimentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvAtendimento

        #region LookUp LjvTefRede

        /// <summary>
        /// Same pair for LjvTefRede.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvTefRede"), HttpGet]
        public IQueryable<LookUpLjvTefRede> GetAllLookUpLjvTefRede()
        {
            return repository.Context.GetAllLookUpLjvTefRede();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvTefRedeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTefRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvTefRede

        #region LookUp LjvTipoPgto

        /// <summary>
        /// Same pair for LjvTipoPgto; the Atual and Novo regions below serve separate lookup types
        /// with the identical shape.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgto"), HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvTipoPgto

        #region LookUp LjvAdmCartaoAlteracao

        /// <summary>
        /// Same pair for LjvAdmCartaoAlteracao.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvAdmCartaoAlteracao"), HttpGet]
        public IQueryable<LookUpLjvAdmCartaoAlteracao> GetAllLookUpLjvAdmCartaoAlteracao()
        {
            return repository.Context.GetAllLookUpLjvAdmCartaoAlteracao();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvAdmCartaoAlteracaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvAdmCartaoAlteracao> GetLookUpLjvAdmCartaoAlteracaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvAdmCartaoAlteracaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvAdmCartaoAlteracao

        #region LookUp LjvTipoPgtoAtual

        /// <summary>
        /// Same pair for LjvTipoPgtoAtual.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgtoAtual"), HttpGet]
        public IQueryable<LookUpLjvTipoPgtoAtual> GetAllLookUpLjvTipoPgtoAtual()
        {
            return repository.Context.GetAllLookUpLjvTipoPgtoAtual();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoAtualByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvTipoPgtoAtual> GetLookUpLjvTipoPgtoAtualByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoAtualByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvTipoPgtoAtual

        #region LookUp LjvTipoPgtoNovo

        /// <summary>
        /// Same pair for LjvTipoPgtoNovo.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgtoNovo"), HttpGet]
        public IQueryable<LookUpLjvTipoPgtoNovo> GetAllLookUpLjvTipoPgtoNovo()
        {
            return repository.Context.GetAllLookUpLjvTipoPgtoNovo();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoNovoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvTipoPgtoNovo> GetLookUpLjvTipoPgtoNovoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoNovoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion LookUp LjvTipoPgtoNovo

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns property metadata for entityName under parentDataPath straight from the
            // context. Unlike the lookups around it, this action has no per-action authorize
            // attribute.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion LookUp Queries

        #region LjvAtendimentoPgto Queries

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgto"), HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto()
        {
            // Full query for LjvAtendimentoPgto. The exports and the sample action use the
            // NoAssociations variant instead.
            return repository.Context.GetLjvAtendimentoPgto();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoPgtoNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoByEntitySearch"), HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON against the LjvAtendimentoPgto type with false as the third
            // argument, then passes both the parsed string and the raw JSON. This typed
            // three-argument parse differs from the two-argument form used by the lookups.
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false),
                jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same typed parse as above, but calls the NoAssociations query, which is also the
            // source for the Excel and report exports.
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false),
                jEntitySearch);
        }

        [Route("GetLjvAtendimentoPgtoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetLjvAtendimentoPgtoToExcel(string[] parameters)
        {
            // The parameter order is fixed: [0] JSON search, [1] translated expression handed to
            // the exporter, [2] column map. A shorter array throws IndexOutOfRangeException before
            // any query runs.
            string jEntitySearch = parameters[0];
            string jqueryExpression = parameters[1];
            string columnAccessors = parameters[2];

            // The keys of the client column map are property names and its values are optional
            // captions.
            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false);
            IQueryable<LjvAtendimentoPgto> result = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(strSearch, jEntitySearch);
            // Sorts the rows on IdAtendimentoPgto with the dynamic string form of OrderBy, so both
            // the single-file exporter and the paginated exporter receive rows in a fixed order.
            result = result.OrderBy("IdAtendimentoPgto asc");
            // The two-argument overload with false is used here, while the report export uses the
            // one-argument overload. Only the first entry of the returned list is reshaped and
            // exported.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", false);

            // With an empty map, the metadata is used as returned, so visibility, captions and
            // order keep their defaults and the size check counts whatever is browsable by
            // default.
            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A property is shown only when its name is a key in the map, so any property
                    // the client omits is hidden.
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    // An empty or null caption in the map keeps the caption already in the
                    // metadata.
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    // The order is the key's position in the map's key array, and hidden
                    // properties get -1. Example: keys IdAtendimentoPgto then a second key give
                    // orders 0 and 1, and every other property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            string resultStr;
            // Count() runs the query once to size the export, and the exporter then enumerates it
            // again. Under the limit, the Excel bytes are Base64-encoded here. Otherwise the
            // paginated exporter's string is returned unchanged, without Base64 encoding in this
            // method.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                resultStr = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression }));
            else
                resultStr = ExcelExportPagination<LjvAtendimentoPgto>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgto", new ExcelExportPagination<LjvAtendimentoPgto>.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression });

            return resultStr;
        }

        [Route("GetLjvAtendimentoPgtoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetLjvAtendimentoPgtoToReportXml(string[] parameters)
        {
            // The parameter order is fixed: [0] report name, [1] JSON search, [2] translated
            // expression, [3] column map, [4] service bus URL, [5] media flag. Fewer than six
            // entries throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jqueryExpression = parameters[2];
            string columnAccessors = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and turns null into
            // false. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false);
            IQueryable<LjvAtendimentoPgto> result = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(strSearch, jEntitySearch);
            // Uses the one-argument metadata overload. The same column-map reshaping as in the
            // Excel export follows, so the report shows the same visible columns, captions and
            // order.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto");

            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Builds the .trdx XML in memory and stores it in the zip as reportName plus ".trdx".
            // The definition names the ConferenciaAjusteTipoPagtoDataSource class in the reports
            // assembly with GetLjvAtendimentoPgto as its data source object. It also carries both
            // the raw JSON search and the translated expression.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaAjusteTipoPagtoDataSource",
                DataSourceObject = "GetLjvAtendimentoPgto",
                JExpressionTranslated = jqueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Ships the same two assemblies as GetReportDataSource alongside the generated
            // template, then returns the whole zip as Base64.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgto"), HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetSampleLjvAtendimentoPgto(string details)
        {
            // Uses a null search with empty JSON and keeps the first 100 rows. ToList materializes
            // them, so FillDetails below changes the same objects that are returned.
            var sample = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // With null or empty details, the 100 rows are returned without any detail filling.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in sample)
                {
                    // Splits details on '-' and drops empty parts, so "A--B" yields A and B. Each
                    // row gets FillDetails with the context, two null arguments and that name
                    // array.
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            return sample.AsQueryable();
        }

        #endregion LjvAtendimentoPgto Queries

        #region MovimentacoesCaixa Queries

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetMovimentacoesCaixa"), HttpGet]
        public IQueryable<MovimentacoesCaixa> GetMovimentacoesCaixa()
        {
            // The MovimentacoesCaixa actions wrap every context result in AsQueryable.
            // Queryable.AsQueryable returns the source itself when it already implements
            // IQueryable and wraps it otherwise.
            return repository.Context.GetMovimentacoesCaixa().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetMovimentacoesCaixaNoAssociations"), HttpGet]
        public IQueryable<MovimentacoesCaixa> GetMovimentacoesCaixaNoAssociations()
        {
            return repository.Context.GetMovimentacoesCaixaNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetMovimentacoesCaixaByEntitySearch"), HttpGet]
        public IQueryable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearch(string jEntitySearch)
        {
            // Same typed parse as the LjvAtendimentoPgto search, here against MovimentacoesCaixa,
            // passing both the parsed string and the raw JSON.
            return repository.Context.GetMovimentacoesCaixaByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(MovimentacoesCaixa), jEntitySearch, false),
                jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetMovimentacoesCaixaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(MovimentacoesCaixa), jEntitySearch, false),
                jEntitySearch).AsQueryable();
        }

        [Route("GetMovimentacoesCaixaToExcel"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetMovimentacoesCaixaToExcel(string[] parameters)
        {
            // Same three-entry parameter layout and flow as the LjvAtendimentoPgto Excel export,
            // with MovimentacoesCaixa types.
            string jEntitySearch = parameters[0];
            string jqueryExpression = parameters[1];
            string columnAccessors = parameters[2];

            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(MovimentacoesCaixa), jEntitySearch, false);
            var result = repository.Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(strSearch, jEntitySearch).AsQueryable();
            // Sorts on IdLoja only, so rows that share an IdLoja have no further sort key here.
            result = result.OrderBy("IdLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa", false);

            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // Same visibility, caption and order rules as in the other exports: keys shown
                    // in map order, omitted properties hidden with order -1.
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            string resultStr;
            // Same cell-count threshold as the other Excel exports: Base64 bytes under the limit,
            // the paginated exporter's string at or above it.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                resultStr = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression }));
            else
                resultStr = ExcelExportPagination<MovimentacoesCaixa>.CreateExcelDocumentFileMapPath("MovimentacoesCaixa", new ExcelExportPagination<MovimentacoesCaixa>.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression });

            return resultStr;
        }

        [Route("GetMovimentacoesCaixaToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetMovimentacoesCaixaToReportXml(string[] parameters)
        {
            // Same six-entry parameter layout as the other report exports; entry [5] must parse as
            // a boolean.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jqueryExpression = parameters[2];
            string columnAccessors = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(MovimentacoesCaixa), jEntitySearch, false);
            var result = repository.Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(strSearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa");

            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The template names GetMovimentacoesCaixa as the data source object on the same
            // reports data source class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaAjusteTipoPagtoDataSource",
                DataSourceObject = "GetMovimentacoesCaixa",
                JExpressionTranslated = jqueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Bundles the same two assemblies with the generated template before Base64 encoding.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetSampleMovimentacoesCaixa"), HttpGet]
        public IQueryable<MovimentacoesCaixa> GetSampleMovimentacoesCaixa(string details)
        {
            // Returns the first 100 rows from a null search with empty JSON, materialized with
            // ToList. Unlike the LjvAtendimentoPgto sample, no details are filled here.
            var sample = repository.Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }

        #endregion MovimentacoesCaixa Queries

        #region LjvAtendimentoPgtoAlteracao Queries

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracao"), HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
        {
            // Full query for LjvAtendimentoPgtoAlteracao; the exports and the sample below use the
            // NoAssociations variant.
            return repository.Context.GetLjvAtendimentoPgtoAlteracao();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoByEntitySearch"), HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch(string jEntitySearch)
        {
            // Typed parse against LjvAtendimentoPgtoAlteracao, passing both the parsed string and
            // the raw JSON, as in the other entity searches.
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch, false),
                jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch, false),
                jEntitySearch);
        }

        [Route("GetLjvAtendimentoPgtoAlteracaoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetLjvAtendimentoPgtoAlteracaoToExcel(string[] parameters)
        {
            // Same three-entry parameter layout as the other Excel exports, with
            // LjvAtendimentoPgtoAlteracao types.
            string jEntitySearch = parameters[0];
            string jqueryExpression = parameters[1];
            string columnAccessors = parameters[2];

            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch, false);
            IQueryable<LjvAtendimentoPgtoAlteracao> result = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(strSearch, jEntitySearch);
            // Sorts on IdAtendimentoPgtoAlteracao so the exporters see rows in a fixed order.
            result = result.OrderBy("IdAtendimentoPgtoAlteracao asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao", false);

            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // Same column-map reshaping as above; only the first metadata entry is changed
                    // and exported.
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            string resultStr;
            // Same threshold switch between the in-memory Excel file (Base64) and the paginated
            // exporter's string.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                resultStr = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression }));
            else
                resultStr = ExcelExportPagination<LjvAtendimentoPgtoAlteracao>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgtoAlteracao", new ExcelExportPagination<LjvAtendimentoPgtoAlteracao>.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jqueryExpression });

            return resultStr;
        }

        [Route("GetLjvAtendimentoPgtoAlteracaoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        public string GetLjvAtendimentoPgtoAlteracaoToReportXml(string[] parameters)
        {
            // Same six-entry parameter layout as the other report exports.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jqueryExpression = parameters[2];
            string columnAccessors = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columns = columnAccessors.ConvertToDictionary();
            string strSearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch, false);
            IQueryable<LjvAtendimentoPgtoAlteracao> result = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(strSearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao");

            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The template names GetLjvAtendimentoPgtoAlteracao as the data source object on the
            // shared reports data source class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaAjusteTipoPagtoDataSource",
                DataSourceObject = "GetLjvAtendimentoPgtoAlteracao",
                JExpressionTranslated = jqueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Adds the same two bin assemblies as the other report exports.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgtoAlteracao"), HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetSampleLjvAtendimentoPgtoAlteracao(string details)
        {
            // First 100 rows from a null search with empty JSON, returned without filling any
            // details.
            var sample = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }

        #endregion LjvAtendimentoPgtoAlteracao Queries        

        #endregion Public Methods

        #region Non-Public Methods (1)

        /// <summary>
        /// Applies a Breeze save bundle through the repository, then disposes the context and
        /// returns the SaveResult built by the save.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // If SaveChanges throws, the Dispose call below is not reached and the exception
            // propagates to the client.
            var result = repository.SaveChanges(saveBundle);
            // Disposal comes after the save and before the return, so the repository's context is
            // finished once this action ends; the result was produced before disposal and is
            // returned as is.
            repository.Context.Dispose();
            return result;
        }

        #endregion Non-Public Methods
        #endregion Methods
    }
}
