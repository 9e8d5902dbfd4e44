/*
 * Serves a Breeze Web API under the BeltaroOperacionalLojaCargaMoedaIndicador route prefix for two
 * entity sets, TcsMoedaIndicador and LjvLoteBancoLoja, along with metadata, domain, report and
 * save endpoints. Every data action goes through one lazily built DataServiceRepository, and its
 * Context runs the queries, metadata lookups and saves. Most actions only parse the client's JSON
 * search text with EntitySearch.ParseFromJEntitySearch and forward it. The export actions fetch
 * the filtered rows and metadata, set column visibility, captions and order from a client column
 * map, and return an Excel file or a zipped report definition as Base64 text. SaveChanges passes a
 * Breeze save bundle to the repository and then disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;

using System.Reflection;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCargaMobileDatabaseControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return true;
        }
    }

    //De BeltaroDataServiceController
    [RoutePrefix("BeltaroOperacionalLojaCargaMoedaIndicador")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaMoedaIndicadorController: ApiController
    {

        #region Variables
        //De BeltaroDataServiceController
        private const Int32 maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for repository. It stays null until the first access builds it, and every
        /// action on this controller instance then shares it.
        /// </summary>
        private DataServiceRepository<MoedaIndicadorDomainService> _repository = null;
        #endregion

        #region Propriedades
        //De MyBeltaroDataServiceController
        /// <summary>
        /// Obtém o repositório do contexto atual.
        /// </summary>
        private DataServiceRepository<MoedaIndicadorDomainService> repository
        {
            get
            {
                // Lazy creation: the repository and its context are built only when an action
                // first needs them, so actions that never touch repository (GetSecurityInfo,
                // GetEntities, the domain helpers) cost nothing.
                if (null == _repository)
                {
                    // The repository is registered for exactly the two entity types this
                    // controller exposes, and its context is the MoedaIndicadorDomainService given
                    // as the type argument.
                    _repository = new DataServiceRepository<MoedaIndicadorDomainService>(new Type[] 
                    { 
                    typeof(LjvLoteBancoLoja),
                    typeof(TcsMoedaIndicador),
                    });
                    // IsSecure is set right after construction and before the getter returns. No
                    // caller can reach Context while this flag is still off.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        #region Constructor
        public BeltaroOperacionalLojaCargaMoedaIndicadorController():base()
        {
        }
        #endregion

        #region Métodos
        //De MyBeltaroDataServiceController
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full assembly names (name, version, culture, public key token) of this
            // controller's and the domain service's assemblies, plus the model assembly name that
            // the context reports.
            return new
            {
                ControllerFullName = typeof(BeltaroOperacionalLojaCargaMoedaIndicadorController).Assembly.FullName,
                DomainServiceFullName = typeof(MoedaIndicadorDomainService).Assembly.FullName,
                ModelName = repository.Context.GetModelAssemblyName(),
            };
        }

        //De MyBeltaroDataServiceController
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged; the context builds the string list.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        //De MyBeltaroDataServiceController
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, with the client service list coming
            // from the context.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        //De MyBeltaroDataServiceController
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded as given, with no namespace prefix added, unlike
            // GetMetaData.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        //De MyBeltaroDataServiceController
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, but for the custom event list.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        //De MyBeltaroDataServiceController
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Metadata is looked up by full type name. For example, entityName "TcsMoedaIndicador"
            // becomes "Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador". With
            // the default empty entityName, only the namespace prefix with its trailing dot is
            // passed.
            var metaData = repository.Context.GetMetaDataObject(String.Concat("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.", entityName), false, true);
            // If allComposition is true, the lookup result is returned whole. Otherwise only
            // entries whose ClassName equals entityName by exact, case-sensitive string comparison
            // are kept.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        //De LinqExtensionsDataServiceController
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the project namespace, this controller's route prefix,
            // and that prefix followed by "/ActionName". Nothing here depends on the request.
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaMoedaIndicador", "BeltaroOperacionalLojaCargaMoedaIndicador/ActionName" };
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Necessário para geração de tabelas locais.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // Every call throws, so a client asking this service for local tables gets an error
            // response instead of data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        //De MyBeltaroDataServiceController
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the report template, whose full path ReportExport resolves from reportPath,
            // together with the Reports and main assemblies. The zip is returned as Base64 so it
            // fits in a string response.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath goes through HttpContext.Current, so this line only works inside a
            // live ASP.NET request. It resolves to the site's bin folder.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        //De MyBeltaroDataServiceController
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same zip as GetTemplateReport but without a template: only the two
            // assemblies from bin, Base64-encoded.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        //De BeltaroOperacionalLojaCargaDatabaseController
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames is passed as one string, and DomainHelper returns the info array.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        //De BeltaroOperacionalLojaCargaDatabaseController
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the value dictionary for one named domain, as DomainHelper builds it.
            return DomainHelper.GetDomainValues(domainName);
        }

        //De DataServiceController<DC>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Both arguments go straight to the context, which builds the property list for the
            // entity under the given parent data path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de TcsMoedaIndicadors.
        /// </summary>
        [Route("GetTcsMoedaIndicador")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicador()
        {
            // Returns the context's query before it runs. Breeze, enabled by the BreezeController
            // attribute, applies the client's query options (filter, order, paging) before
            // execution.
            return repository.Context.GetTcsMoedaIndicador();
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de TcsMoedaIndicadors para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetTcsMoedaIndicadorNoAssociations")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorNoAssociations()
        {
            // Same unexecuted query pattern as GetTcsMoedaIndicador, but taken from the context's
            // NoAssociations variant.
            return repository.Context.GetTcsMoedaIndicadorNoAssociations();
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de TcsMoedaIndicador da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetTcsMoedaIndicadorByEntitySearch")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearch(string jEntitySearch)
        {
            // The raw JSON search is parsed against the TcsMoedaIndicador type. Both the parsed
            // search and the original text are given to the context.
            return repository.Context.GetTcsMoedaIndicadorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), jEntitySearch), jEntitySearch);
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de TcsMoedaIndicador da pesquisa que derivam de EntitySearch
        /// para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetTcsMoedaIndicadorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse-and-forward as GetTcsMoedaIndicadorByEntitySearch, going to the
            // NoAssociations query. The Excel export and the report export also use this query.
            return repository.Context.GetTcsMoedaIndicadorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), jEntitySearch), jEntitySearch);
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Export para Excel de TcsMoedaIndicador da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetTcsMoedaIndicadorToExcel")]
        [HttpPost]
        public string GetTcsMoedaIndicadorToExcel(String[] parameters)
        {
            // parameters must hold at least three strings: [0] the JSON search, [1] the translated
            // grid expression, [2] a JSON map of export columns. A shorter array throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var translatedGrid = parameters[1];
            var jsExportColumns = parameters[2];
            
            // The column map's keys are property names and its values are captions; an empty value
            // keeps the metadata caption.
            var exportColumns = jsExportColumns.ConvertToDictionary();
            var where = EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), jEntitySearch);
            // Ordering by ascending IdMoedaIndicador gives the spreadsheet a fixed row order. The
            // query has still not run at this point.
            var entities = repository.Context.GetTcsMoedaIndicadorByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdMoedaIndicador asc");
            // metaData[0] and metaData.First() below are the same first entry. An empty list would
            // throw at the first of these.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador." + "TcsMoedaIndicador");
            // With an empty column map, the metadata keeps its own IsBrowsable, Caption and Order
            // values.
            if (exportColumns.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // A property is shown only if its name is a key of the map, so any column the
                    // client leaves out is hidden.
                    prop.IsBrowsable = exportColumns.ContainsKey(prop.Name);
                    // The caption is replaced only for shown columns whose map value is non-empty.
                    if (prop.IsBrowsable && !exportColumns[prop.Name].IsNullOrEmpty()) prop.Caption = exportColumns[prop.Name];
                    // Order is the key's position in the map. For example, keys ["Codigo","Nome"]
                    // give Codigo 0, Nome 1, and every hidden property -1. The key array is
                    // rebuilt for each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(exportColumns.Keys.ToArray<String>(), prop.Name) : -1;
                }
            }
            // Count() runs the query once to size the export. Rows times shown columns is compared
            // with maxObjectExcelReturned (2,300,000). For example, 100,000 rows × 20 columns =
            // 2,000,000 builds the workbook in memory and returns its bytes as Base64. 200,000 ×
            // 20 = 4,000,000 goes to ExcelExportPagination, which receives the entity name
            // "TcsMoedaIndicador" and returns its result string directly, without Base64 encoding
            // here.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] { 
                new ExcelExport.EntitiesToExport 
                { 
                    Entities =  entities, 
                    Metadata =  metaData.First(), 
                    JExpressionTranslated = translatedGrid 
                } }));
            else
                return ExcelExportPagination<TcsMoedaIndicador>.CreateExcelDocumentFileMapPath(
                    "TcsMoedaIndicador",
                    new[] { 
                new ExcelExportPagination<TcsMoedaIndicador>.EntitiesToExport 
                { 
                    Entities =  entities, 
                    Metadata =  metaData.First(), 
                    JExpressionTranslated = translatedGrid 
                } });
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Export para Xml de TcsMoedaIndicador da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetTcsMoedaIndicadorToReportXml")]
        [HttpPost]
        public string GetTcsMoedaIndicadorToReportXml(String[] parameters)
        {
            // parameters must hold at least six strings: report name, JSON search, translated
            // grid, JSON column map, service bus URL and the media flag. A shorter array throws
            // IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var translatedGrid = parameters[2];
            var jsExportColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case. Other text throws
            // FormatException, and null gives false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var exportColumns = jsExportColumns.ConvertToDictionary();
            // The untouched search text is later embedded in the report as JQueryExpression.
            var jsQuery = jEntitySearch;
            var where = EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), jEntitySearch);
            var entities = repository.Context.GetTcsMoedaIndicadorByEntitySearchNoAssociations(where, jEntitySearch);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador." + "TcsMoedaIndicador",true);
            // The column map is applied exactly as in GetTcsMoedaIndicadorToExcel, before the
            // metadata is embedded in the report.
            if (exportColumns.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = exportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !exportColumns[prop.Name].IsNullOrEmpty()) prop.Caption = exportColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(exportColumns.Keys.ToArray<String>(), prop.Name) : -1;
                }
            }
            // The zip holds one generated definition named reportName + ".trdx", followed by the
            // two assemblies that GetReportDataSource also sends.
            var beltaroZip = new BeltaroZip();
            // The definition points at the GetTcsMoedaIndicador member of MoedaIndicadorDataSource
            // in the Reports assembly. It carries the search text, the translated grid, the
            // service bus URL and the media flag.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports" + ".MoedaIndicadorDataSource",
                DataSourceObject = "GetTcsMoedaIndicador",
                JExpressionTranslated = translatedGrid,
                JQueryExpression = jsQuery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia,
            }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The whole package goes back as one Base64 string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        ////De MyBeltaroDataServiceController
        [Route("GetSampleTcsMoedaIndicador")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetSampleTcsMoedaIndicador(string details)
        {
            // A null search with empty text gives the unfiltered query. At most the first 100 rows
            // are kept and loaded into a list.
            List<TcsMoedaIndicador> samples = repository.Context.GetTcsMoedaIndicadorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the loaded list, so any further query options run in memory over
            // those rows at most.
            return samples.AsQueryable<TcsMoedaIndicador>();
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Inclui os dados de TcsMoedaIndicador da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("AddTcsMoedaIndicadorEntitySearchId")]
        [HttpPost]
        public Guid AddTcsMoedaIndicadorEntitySearchId(String[] jEntitySearch)
        {
            // Only jEntitySearch[0] is read, and an empty array throws. The parsed search and its
            // raw text go to UserServiceHelper's cache, and the Guid it returns is the result.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsMoedaIndicador), jEntitySearch[0]), jEntitySearch[0]);
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Obtém os dados de TcsMoedaIndicador da pesquisa que derivam de EntitySearchId
        /// para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetTcsMoedaIndicadorByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The context's result is wrapped with AsQueryable so Breeze query options can still
            // be applied to it.
            return repository.Context.GetTcsMoedaIndicadorByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de LjvLoteBancoLojas.
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Same unexecuted query pattern as GetTcsMoedaIndicador, for LjvLoteBancoLoja.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de LjvLoteBancoLojas para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // NoAssociations variant of the LjvLoteBancoLoja query, returned before it runs.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de LjvLoteBancoLoja da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the LjvLoteBancoLoja type, then forwarded along with
            // its raw text.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        //De BeltaroOperacionalLojaCargaMobileDatabaseController
        /// <summary>
        /// Obtém os dados de LjvLoteBancoLoja da pesquisa que derivam de EntitySearch
        /// para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same as above but for the NoAssociations query, which the two LjvLoteBancoLoja
            // exports also use.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Export para Excel de LjvLoteBancoLoja da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(String[] parameters)
        {
            // Same three-entry parameter layout as GetTcsMoedaIndicadorToExcel.
            var jEntitySearch = parameters[0];
            var translatedGrid = parameters[1];
            var jsExportColumns = parameters[2];
            
            var exportColumns = jsExportColumns.ConvertToDictionary();
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            // Rows are ordered by ascending IdLoteBancoLoja for a fixed spreadsheet order.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador." + "LjvLoteBancoLoja");
            // Column visibility, captions and order follow the map by the same rules as the
            // TcsMoedaIndicador export.
            if (exportColumns.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = exportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !exportColumns[prop.Name].IsNullOrEmpty()) prop.Caption = exportColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(exportColumns.Keys.ToArray<String>(), prop.Name) : -1;
                }
            }
            // Same 2,300,000 rows-times-columns threshold chooses between the in-memory workbook
            // and the paginated export, here named "LjvLoteBancoLoja".
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] { 
                new ExcelExport.EntitiesToExport 
                { 
                    Entities =  entities, 
                    Metadata =  metaData.First(), 
                    JExpressionTranslated = translatedGrid 
                } }));
            else
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(
                    "LjvLoteBancoLoja",
                    new[] { 
                new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport 
                { 
                    Entities =  entities, 
                    Metadata =  metaData.First(), 
                    JExpressionTranslated = translatedGrid 
                } });
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Export para Xml de LjvLoteBancoLoja da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(String[] parameters)
        {
            // Same six-entry parameter layout and media flag parsing as
            // GetTcsMoedaIndicadorToReportXml.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var translatedGrid = parameters[2];
            var jsExportColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var exportColumns = jsExportColumns.ConvertToDictionary();
            var jsQuery = jEntitySearch;
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(where, jEntitySearch);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador." + "LjvLoteBancoLoja",true);
            if (exportColumns.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = exportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !exportColumns[prop.Name].IsNullOrEmpty()) prop.Caption = exportColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(exportColumns.Keys.ToArray<String>(), prop.Name) : -1;
                }
            }
            var beltaroZip = new BeltaroZip();
            // The generated .trdx points at the GetLjvLoteBancoLoja member of the same
            // MoedaIndicadorDataSource class.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports" + ".MoedaIndicadorDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = translatedGrid,
                JQueryExpression = jsQuery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia,
            }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        ////De MyBeltaroDataServiceController
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Unfiltered query capped at 100 rows, loaded into a list, as in
            // GetSampleTcsMoedaIndicador.
            List<LjvLoteBancoLoja> samples = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return samples.AsQueryable<LjvLoteBancoLoja>();
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Inclui os dados de LjvLoteBancoLoja da pesquisa que derivam de EntitySearch.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(String[] jEntitySearch)
        {
            // Only the first element is used, and it is parsed against LjvLoteBancoLoja before it
            // is cached.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        //De LinqExtensionsDataServiceController
        /// <summary>
        /// Obtém os dados de LjvLoteBancoLoja da pesquisa que derivam de EntitySearchId
        /// para atualizar as associações do cache local.
        /// Este metodo retorna os campos que derivam da entidade onde menos uma propriedade de associação é preenchida.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Wraps the context's result for a cached search Guid so Breeze query options still
            // apply.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        //De DataServiceController<DC>
        /// <summary>
        /// Inclui/exclui/atualiza os dados recebidos no banco de dados.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle holds the client's inserts, updates and deletes. The
            // repository applies them and returns Breeze's SaveResult.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed before returning, and _repository stays set. So on this
            // controller instance, repository must not be used after SaveChanges.
            repository.Context.Dispose();
            return result;
        }


        #endregion Métodos
    }
}
