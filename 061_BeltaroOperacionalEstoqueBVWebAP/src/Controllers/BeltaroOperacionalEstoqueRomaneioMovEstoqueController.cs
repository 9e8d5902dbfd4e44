/*
 * Exposes one stock-movement data service over HTTP, with nearly every route handing off to a
 * lazily built repository for StkRomaneio and StkRomaneioItem data, lookups, metadata and saves.
 * Searches arrive as a JSON entity-search string, and EntitySearch parses it into a where clause;
 * the context receives both forms. Excel and report exports share one path: read positional
 * parameters, query without associations, load column metadata, then hide, rename and reorder
 * columns from a client list. Report endpoints return Base64 zips that add the reports and model
 * assemblies. SaveChanges applies a Breeze save bundle and then disposes the context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each action's route sits under this prefix, so Route("GetStkRomaneio") answers at
    /// BeltaroOperacionalEstoqueRomaneioMovEstoque/GetStkRomaneio. The basic-authentication filter
    /// covers every action. The entity, lookup, export, sample and save actions also carry the
    /// controller-specific authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueRomaneioMovEstoque")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioMovEstoqueController : ApiController
    {
        /// <summary>
        /// Cap on cells, meaning rows times visible columns, for building an Excel file in one
        /// piece. At or above it the paginated exporter is used instead. Example: 100,000 rows × 20
        /// columns = 2,000,000 is built in memory, while 120,000 × 20 = 2,400,000 goes paginated.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region 'ApiController Infrastructure'

        /// <summary>
        /// Backing field for the repository. It lives as long as this controller instance and is
        /// never set back to null, not even after SaveChanges disposes its context.
        /// </summary>
        private DataServiceRepository<RomaneioMovEstoqueDomainService> _repository = null;

        /// <summary>
        /// The repository is built on first access only, so actions that never touch data, such as
        /// GetSecurityInfo or GetDomainsInfo, do not create a context.
        /// </summary>
        private DataServiceRepository<RomaneioMovEstoqueDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The type array lists the two entity types the repository is built for,
                    // StkRomaneio and StkRomaneioItem.
                    _repository = new DataServiceRepository<RomaneioMovEstoqueDomainService>(new Type[] { typeof(StkRomaneio), typeof(StkRomaneioItem) });
                    // IsSecure is switched on before the getter first returns, so every caller of
                    // repository sees a context with it already set.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion 'ApiController Infrastructure'

        #region 'Public AssemblyInfo'

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object with the full names (name, version, culture, public key token) of
            // this controller's assembly and of the domain service's assembly, plus the model
            // assembly name reported by the context.
            return new
            {
                BusinessName = typeof(BeltaroOperacionalEstoqueRomaneioMovEstoqueController).Assembly.FullName,
                ModelName = typeof(RomaneioMovEstoqueDomainService).Assembly.FullName,
                DataServiceName = repository.Context.GetModelAssemblyName()
            };
        }

        #endregion 'Public AssemblyInfo'

        #region 'Public methods'

        /// <summary>
        /// Returns whatever the context gives back. erp defaults to false when the query string
        /// omits it, and the same holds for the next three actions.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) { return repository.Context.GetClientDomains(erp); }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) { return repository.Context.GetClientService(erp); }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is passed to the context unchanged, together with the erp flag.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, but for the custom-event list.
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The full type name is built as the domain service namespace, a dot, then entityName,
            // so callers pass the short class name such as StkRomaneio.
            List<BeltaroEntityReferenceInfo> retList = repository.Context.GetMetaDataObject(typeof(RomaneioMovEstoqueDomainService).Namespace + "." + entityName, false, true);
            // With allComposition true the whole list is returned. Otherwise only entries whose
            // ClassName equals entityName, under ordinary case-sensitive string comparison, are
            // kept.
            return allComposition ? retList : retList.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed triple of literals: the assembly used for security, the controller name, and
            // an action mask built from the controller name.
            return new string[] {
                   "Beltaro.Operacional.Estoque.BV",                           /* Assembly name of security */
                    "BeltaroOperacionalEstoqueRomaneioMovEstoque",             /* Controller name */
                    "BeltaroOperacionalEstoqueRomaneioMovEstoque/ActionName"}; /* Action mask or empty */
        }

        #endregion 'Public methods'

        #region 'Beltaro.Operacional.Estoque.BV - Local Services'

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route ends in an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the report template that ReportExport resolves from reportPath, plus
            // the reports assembly and the model assembly from the site's bin folder.
            BeltaroZip packFile = new BeltaroZip();
            packFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            // The zip bytes are Base64-encoded so the archive can travel as a JSON string.
            return Convert.ToBase64String(packFile.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without the template: only the two assemblies from
            // the bin folder.
            BeltaroZip packFile = new BeltaroZip();
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(packFile.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // The raw domainNames string goes straight to DomainHelper; any splitting into several
            // names happens there.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns DomainHelper's map for one domain name, which is serialized as a JSON object
            // of string keys and values.
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion 'Beltaro.Operacional.Estoque.BV - Local Services'

        #region 'LookUps'

        /// <summary>
        /// Each lookup has two routes. GetAll returns the full lookup query, and ByEntitySearch
        /// hands propertyName to the context together with the parsed search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This overload of ParseFromJEntitySearch takes no entity type and a true flag, unlike
            // the typed calls used for the StkRomaneio and StkRomaneioItem searches below.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return repository.Context.GetAllLookUpStkDeposito();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// LookUpStkDeposito1 has its own lookup type and context methods, separate from
        /// LookUpStkDeposito.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetAllLookUpStkDeposito1")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito1> GetAllLookUpStkDeposito1()
        {
            return repository.Context.GetAllLookUpStkDeposito1();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetLookUpStkDeposito1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito1> GetLookUpStkDeposito1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDeposito1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion 'LookUps'

        #region 'Business Methods'

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns the property metadata the context reports for entityName under
            // parentDataPath. This action has no authorize attribute, unlike the data actions.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion 'Business Methods'

        #region 'Public StkRomaneio'

        /// <summary>
        /// Returned as IQueryable, so query options carried by the request can still shape the
        /// query before it runs.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return repository.Context.GetStkRomaneio();
        }

        /// <summary>
        /// NoAssociations variant. The export and sample actions below all build on the
        /// NoAssociations search method.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against the StkRomaneio type into a where clause, and the
            // raw JSON is passed as well, so the context receives both forms.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Takes three positional parameters: [0] search JSON, [1] translated query expression, [2]
        /// column list. An array shorter than three throws IndexOutOfRangeException before any
        /// query is built.
        /// </summary>
        [Route("GetStkRomaneioToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string opRep = parameters[2];
            // The column list is parsed with ',', '[', ':' and ']' as delimiters. Keys are matched
            // to property names and values become captions. An empty dictionary leaves the
            // metadata exactly as the context returned it.
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
            // The fixed ascending order on IdStkRomaneio gives both export paths the same row
            // order. Nothing has run against the data yet.
            IQueryable<StkRomaneio> entityList = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(clientWhere, jEntitySearch).OrderBy("IdStkRomaneio asc");

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneio).FullName);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                // Every property is rewritten, not only the listed ones: listed names become
                // visible, and all others are hidden with Order -1.
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    // The caption changes only when the list gives a non-empty value, so a listed
                    // name with an empty value keeps its metadata caption.
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    // Order is the key's index in the dictionary's key enumeration. For example,
                    // keys A, B, C give A→0, B→1, C→2. The key array is rebuilt for each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Export
            string retExportFile;
            // Count() runs the query once just to size it, and the result times the visible column
            // count is compared with the cap. When no column list was sent, the visible count is
            // whatever the metadata already marks browsable.
            if (entityList.Count() * columnsMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) //20 - 115.000
            {
                // Below the cap the whole workbook is built in memory, and its bytes are
                // Base64-encoded here.
                retExportFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } }));
            }
            else
            {
                // At or above the cap the paginated exporter receives the same query and metadata
                // plus the name "StkRomaneio". Its string is returned as is, with no Base64 step
                // here.
                retExportFile = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<StkRomaneio>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneio>.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } });
            }

            // The caller gets either Base64 workbook bytes or the paginated exporter's string,
            // depending on the branch taken.
            return retExportFile;
        }

        /// <summary>
        /// Positional parameters: [0] report name, [1] search JSON, [2] translated expression, [3]
        /// column list, [4] service bus URL, [5] a boolean string that sets HasMedia.
        /// </summary>
        [Route("GetStkRomaneioToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            //ReportName
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            //ServiceBusUrl
            string rptName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string opRep = parameters[3];
            string sbUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            bool genRTM = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
            // Unlike the Excel export, no ordering is applied here.
            IQueryable<StkRomaneio> entityList = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(clientWhere, jEntitySearch);

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneio).FullName, true);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                // Same hide, rename and reorder rules as the Excel export, applied to metadata
                // requested with the extra true flag.
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Json To Bytes
            BeltaroZip packFile = new BeltaroZip();
            // The report definition is stored in the zip as the report name plus ".trdx". It names
            // the reports assembly, the RomaneioMovEstoqueDataSource class and its GetStkRomaneio
            // method, and carries both the translated expression and the raw search JSON.
            packFile.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = rptName,
                Metadata = columnsMetadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioMovEstoqueDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = sbUrl,
                HasMedia = genRTM
            }));
            // The two assemblies sit next to the report file, the same pair that
            // GetReportDataSource bundles.
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            // Returns the zip as Base64 text.
            return Convert.ToBase64String(packFile.GetZipBytes());
        }

        /// <summary>
        /// Reads at most 100 StkRomaneio rows with no filter (a null where clause and an empty
        /// search) and materializes them with ToList, so the fill below works on loaded objects.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetSampleStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            List<StkRomaneio> entityList = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();

            //fill the requested associations.
            if (!details.IsNullOrEmpty())
                foreach (StkRomaneio entity in entityList)
                {
                    // details is split on '-' with empty parts dropped, so "A--B" gives ["A","B"].
                    // FillDetails is then called once per loaded entity with those names.
                    entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }

            // AsQueryable wraps the in-memory list, so any later query options run in memory, not
            // against the data source.
            return entityList.AsQueryable();
        }

        #endregion 'Public StkRomaneio'

        #region 'Public StkRomaneioItem'

        /// <summary>
        /// StkRomaneioItem gets the same set of routes as StkRomaneio.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            // Parsed against the StkRomaneioItem type, with the raw JSON passed alongside.
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same flow as GetStkRomaneioToExcel, with rows ordered by IdStkRomaneioItem and
        /// "StkRomaneioItem" as the paginated export name.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string opRep = parameters[2];
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
            IQueryable<StkRomaneioItem> entityList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(clientWhere, jEntitySearch).OrderBy("IdStkRomaneioItem asc");

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).FullName);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Export
            string retExportFile;
            // Same cap test. For example, 50,000 items × 40 visible columns = 2,000,000 stays
            // below the cap and is built in memory.
            if (entityList.Count() * columnsMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) //20 - 115.000
            {
                retExportFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } }));
            }
            else
            {
                // The paginated path returns its string unencoded, as in the StkRomaneio export.
                retExportFile = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } });
            }

            return retExportFile;
        }

        /// <summary>
        /// Same as GetStkRomaneioToReportXml, except the report's data-source method is
        /// GetStkRomaneioItem.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            //ReportName
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            //ServiceBusUrl
            string rptName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string opRep = parameters[3];
            string sbUrl = parameters[4];
            // Same Convert.ToBoolean rule: null gives false, and text other than true or false
            // throws.
            bool genRTM = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
            IQueryable<StkRomaneioItem> entityList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(clientWhere, jEntitySearch);

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).FullName, true);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Json To Bytes
            BeltaroZip packFile = new BeltaroZip();
            // The report's data-source method is GetStkRomaneioItem in the same
            // RomaneioMovEstoqueDataSource class.
            packFile.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = rptName,
                Metadata = columnsMetadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioMovEstoqueDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = jQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = sbUrl,
                HasMedia = genRTM
            }));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(packFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // Returns at most 100 items with no filter and no associations filled, wrapped as an
            // in-memory query.
            List<StkRomaneioItem> entityList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return entityList.AsQueryable();
        }

        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The composition type is queried like the other entities, with the search parsed
            // against its own type.
            return repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for the parent-composition type. Search keys are rewritten to that type,
        /// but columns come from StkRomaneioItem's metadata.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToExcel(string[] parameters)
        {
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string opRep = parameters[2];
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            // Both entity prefixes in the search JSON are rewritten, so "StkRomaneioItem{" and
            // "StkRomaneio{" each become "StkRomaneioItemParentComposition{". The first
            // replacement's output does not contain "StkRomaneio{", so the two steps do not
            // interfere.
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch);
            // Ordered by IdStkRomaneioItem, the same key the item export uses.
            IQueryable<StkRomaneioItemParentComposition> entityList = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(clientWhere, jEntitySearch).OrderBy("IdStkRomaneioItem asc");

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).FullName);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                // Column settings are written into the StkRomaneioItem metadata loaded above,
                // which is what the exporter receives.
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Export
            string retExportFile;
            // The cap counts composition rows against the visible StkRomaneioItem columns.
            if (entityList.Count() * columnsMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) //20 - 115.000
            {
                retExportFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } }));
            }
            else
            {
                // The paginated export is named "StkRomaneioItem", not after the composition type.
                retExportFile = ExcelExportPagination<StkRomaneioItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport
                {
                    Entities = entityList,
                    Metadata = columnsMetadata.First(),
                    JExpressionTranslated = jQueryExpression
                } });
            }

            return retExportFile;
        }

        /// <summary>
        /// Report variant for the composition type: the same key rewriting, StkRomaneioItem
        /// metadata, and GetStkRomaneioItemParentComposition as the data-source method.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToReportXml(string[] parameters)
        {
            //ReportName
            //JEntitySearch
            //JQueryExpression
            //OpenBracketRepresentation:KeyValueRepresentation,...
            //ServiceBusUrl
            string rptName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string opRep = parameters[3];
            string sbUrl = parameters[4];
            bool genRTM = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> reportOrder = opRep.ConvertToDictionary(",", "[", ":", "]");

            //Get Entities
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            // This is the same rewrite as the Excel export, so the raw search JSON placed into the
            // report already names the composition type.
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            string clientWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch);
            IQueryable<StkRomaneioItemParentComposition> entityList = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(clientWhere, jEntitySearch);

            //Get Metadata
            var columnsMetadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).FullName, true);

            //Remove Columns
            if (reportOrder.Count > 0)
            {
                foreach (PropertyDefinitions prop in columnsMetadata[0].Properties)
                {
                    prop.IsBrowsable = reportOrder.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !reportOrder[prop.Name].IsNullOrEmpty()) prop.Caption = reportOrder[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(reportOrder.Keys.ToArray(), prop.Name) : -1;
                }
            }

            //Json To Bytes
            BeltaroZip packFile = new BeltaroZip();
            // JQueryExpression receives the rewritten search, not the string the caller sent.
            packFile.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = rptName,
                Metadata = columnsMetadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioMovEstoqueDataSource",
                DataSourceObject = "GetStkRomaneioItemParentComposition",
                JExpressionTranslated = jQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = sbUrl,
                HasMedia = genRTM
            }));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            packFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(packFile.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 composition rows, unfiltered, as an in-memory query.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("GetSampleStkRomaneioItemParentComposition")]
        [HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetSampleStkRomaneioItemParentComposition(string details)
        {
            List<StkRomaneioItemParentComposition> entityList = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return entityList.AsQueryable();
        }

        #endregion 'Public StkRomaneioItem'

        #region 'Special methods'

        /// <summary>
        /// Takes a Breeze save bundle as JSON and returns the repository's SaveResult.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioMovEstoqueControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult ret = repository.SaveChanges(saveBundle);
            // The context is disposed after the save. _repository still points at the same
            // repository, so the getter will not build a fresh context for this controller
            // instance. If the save throws, the exception leaves before Dispose runs.
            repository.Context.Dispose();
            return ret;
        }

        #endregion 'Special methods'
    }
}
