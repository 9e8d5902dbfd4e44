/*
 * Serves seven entity types of the Vendedor model over Web API with Breeze, each through the same
 * routes: full and NoAssociations queries, search-filtered queries, an Excel export, a zipped
 * report definition and a 100-row sample. Entity routes go through one lazily built
 * DataServiceRepository, whose Context does the querying, the metadata lookups and the saving. The
 * export routes all follow one flow: parse the client's JSON search state, query, load metadata,
 * reshape its columns from a caption list, then return Base64 text. Helper routes serve assembly
 * names, client file lists, metadata, domain values and report DLLs, and SaveChanges commits a
 * Breeze save bundle and then disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.ModelBinding;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.Vendedor;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Controller relativo ao serviço: BeltaroOperacionalLojaCargaVendedorController
/// </summary>
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The route prefix puts every action under BeltaroOperacionalLojaCargaVendedor/.
    /// BreezeController makes the IQueryable results below take Breeze query options from the
    /// request before Web API serializes them.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaVendedor")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaVendedorController : ApiController
    {
        /// <summary>
        /// Ceiling on rows multiplied by visible columns for the single-pass Excel path; products
        /// at or above it switch to ExcelExportPagination. Example: 100,000 rows × 20 columns =
        /// 2,000,000 stays single-pass, while 120,000 × 20 = 2,400,000 goes to the paged export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built on first access and then reused by the rest of this controller instance. Web API
        /// creates one controller per request, so each request gets its own repository and Context.
        /// Routes that never touch this property, such as GetDomainValues, never build it.
        /// </summary>
        private DataServiceRepository<VendedorDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The seven types listed are the same ones that the region blocks below query,
                    // export and sample; their order here does not match the order of the regions.
                    _repository = new DataServiceRepository<VendedorDomainService>(new Type[] {
                            typeof(CatMetaCenario),
                            typeof(CatMetaPeriodo),
                            typeof(CatMetaValor),
                            typeof(CatMetaVendedor),
                            typeof(CatVendedor),
                            typeof(CatVendedorLoja),
                            typeof(LjvLoteBancoLoja)
});
                    // IsSecure is set once, right after construction, so every later use of the
                    // Context in this instance runs with it on, including SaveChanges.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy property; it stays null until an action first reads
        /// repository.
        /// </summary>
        private DataServiceRepository<VendedorDomainService> _repository = null;

        #region Metodos herdados.

        /// <summary>
        /// Retorna informações sobre os assemblies do WebAPI
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/AssemblyInfo
        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            // Returns three assembly full names: this controller's, the service layer's (taken
            // from VendedorDomainService) and the model's as the Context reports it. Only the
            // third value makes the repository get built.
            return new { webApiAssemblyFullName = typeof(BeltaroOperacionalLojaCargaVendedorController).Assembly.FullName
                        , serviceLayerAssemblyFullName = typeof(VendedorDomainService).Assembly.FullName
                        , modelAssemblyFullName = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Retorna relação de arquivos que devem ser importados no cliente.
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/GetClientDomains
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            // The erp flag goes to the Context unchanged, and the array comes back with no
            // filtering or caching in the controller.
            String[] clientDomainsInfo = repository.Context.GetClientDomains(erp);
            return clientDomainsInfo;
        }

        /// <summary>
        /// Retorna relação de arquivos que devem ser importados no cliente.
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/GetClientService
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            // Same pass-through as GetClientDomains, for the service list instead of the domain
            // list.
            String[] clientustomServices = repository.Context.GetClientService(erp);
            return clientustomServices;
        }

        /// <summary>
        /// Retorna relação de arquivos que devem ser importados no cliente.
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/GetClientFactory
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            // entityName picks the entity whose factory files are listed; erp is forwarded as
            // given. Neither value is checked here.
            String[] clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Retorna relação de arquivos que devem ser importados no cliente.
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/GetClientFactoryCustomEvents
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            // Mirrors GetClientFactory, asking the Context for the custom-event list of the same
            // entity.
            String[] clientCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientCustomEvents;
        }

        /// <summary>
        /// Retorna uma coleção de BeltaroEntityReferenceInfo com as entidades e propriedades do MetaData.
        /// </summary>
        // GET: BeltaroOperacionalLojaCargaVendedor/GetMetaData
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the Vendedor model namespace. Example: entityName
            // "CatVendedor" asks for "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor".
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor." + entityName, false, true);

            // With allComposition true the whole list returned by the Context goes back; otherwise
            // only entries whose ClassName equals entityName are kept. With the default empty
            // entityName and allComposition false, only entries with an empty ClassName survive
            // the filter.
            return allComposition ? beltaroEntityReferenceInfoList : beltaroEntityReferenceInfoList.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings. Besides the application name and the domain noted inside,
        /// the third is the route prefix followed by a literal "/ActionName" segment, not filled
        /// from the current action.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            //Array de String onde o indice [0] deve ser obrigatoriamente o ApplicationName, e o [1] o Domain.
            return new String[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaVendedor", "BeltaroOperacionalLojaCargaVendedor/ActionName" };
        }

        //Utilizado para levantar todos os local services utilizados no serviço, atualmente o GetBreezeContext (GetEntities) não suporta local services.
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, so Web API answers this route with an error response rather than
            // an array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Zips the report template resolved from reportPath together with the two DLLs from the
        /// site's bin folder. The zip is returned Base64-encoded so the bytes can travel as a JSON
        /// string.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            // ReportExport turns reportPath into a full file path. The two MapPath calls below
            // resolve virtual ~/bin paths through HttpContext.Current, so this route works only
            // inside a live ASP.NET request.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same zip as GetTemplateReport without the template: only the reports DLL and the main
        /// DLL, Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            //nomes dos domínios separados por ";"
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // Looks up the value map for one domain name through DomainHelper; the repository is
            // not touched.
            return DomainHelper.GetDomainValues(domainName);
        }

		#endregion
		#region GetBmProperties

		[Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Property metadata for entityName; parentDataPath is passed through unchanged to the
            // Context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion
        #region CatVendedor

        /// <summary>
        /// Hands back the Context's query without running it here. It runs when Web API serializes
        /// the result, after Breeze has applied the request's query options.
        /// </summary>
        [Route("GetCatVendedor")]
        [HttpGet]
        public IQueryable<CatVendedor> GetCatVendedor()
        {
            return repository.Context.GetCatVendedor();
        }

        /// <summary>
        /// Same shape as GetCatVendedor, but through the NoAssociations Context method. The
        /// NoAssociations query is also the one the export, report and sample routes in this region
        /// build on.
        /// </summary>
        [Route("GetCatVendedorNoAssociations")]
        [HttpGet]
        public IQueryable<CatVendedor> GetCatVendedorNoAssociations()
        {
            return repository.Context.GetCatVendedorNoAssociations();
        }

        [Route("GetCatVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<CatVendedor> GetCatVendedorByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is the client's JSON search. ParseFromJEntitySearch turns it into an
            // expression string for CatVendedor, and the Context then receives both the parsed
            // expression and the raw JSON.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedor), jEntitySearch);

            return repository.Context.GetCatVendedorByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatVendedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatVendedor> GetCatVendedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the route above; only the Context method differs.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedor), jEntitySearch);

            return repository.Context.GetCatVendedorByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        /// <summary>
        /// Takes a positional array: [0] table-state JSON, [1] translated expression text, [2]
        /// column caption list. A shorter array throws IndexOutOfRangeException before any query is
        /// built.
        /// </summary>
        [Route("GetCatVendedorToExcel")]
        [HttpPost]
        public string GetCatVendedorToExcel(string[] parameters)
        {
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            // Keys are property names and values are optional captions. This dictionary decides
            // which columns appear, what their headings are and in what order they come.
            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            // Parsed from the table state, so the export applies the same search criteria the
            // client sent in jTableState, whatever the variable's name says.
            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedor), jTableState);

            // The dynamic-LINQ OrderBy string sorts by IdVendedor ascending, which gives the
            // exported rows a fixed order. The query still has not run at this point.
            IQueryable<CatVendedor> entities = repository.Context.GetCatVendedorByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdVendedor asc");

            // Fetched on every call and then edited in place by the loop below. Only the first
            // entry, metaData[0], is reshaped and exported; an empty list makes that index throw.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor");

            // With an empty caption list the loop is skipped, and the metadata's own IsBrowsable,
            // Caption and Order values decide the columns.
            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    // A property missing from the caption list is hidden, even when the metadata
                    // had it visible.
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    // A listed property with an empty caption keeps its metadata caption, and a
                    // non-empty one replaces it. Example: {IdVendedor: ""} shows IdVendedor under
                    // its existing heading.
                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    // Order is the property's index among the dictionary keys, and -1 for hidden
                    // ones. Example: keys [IdVendedor, Other] give IdVendedor order 0 and Other
                    // order 1. The key array is rebuilt for each property.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Count() runs the query once, and the result is multiplied by the number of visible
            // columns. Below maxObjectExcelReturned the whole workbook is built in memory and
            // Base64-encoded. Example: 50,000 rows × 10 columns = 500,000 takes this path.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged path for products of 2,300,000 or more. It takes the same ordered query and
            // edited metadata under the name "CatVendedor", and returns
            // CreateExcelDocumentFileMapPath's string directly, without the Base64 step used
            // above.
            return ExcelExportPagination<CatVendedor>.CreateExcelDocumentFileMapPath("CatVendedor", new ExcelExportPagination<CatVendedor>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatVendedor>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        /// <summary>
        /// Takes six positional values: [0] report name, [1] table-state JSON, [2] translated
        /// expression, [3] caption list, [4] service bus URL, [5] media flag. The result is a
        /// Base64 zip holding &lt;reportName&gt;.trdx plus two DLLs.
        /// </summary>
        [Route("GetCatVendedorToReportXml")]
        [HttpPost]
        public string GetCatVendedorToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "false" in any casing and turns null into false.
            // Any other text, such as "1", throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedor), jTableState);

            IQueryable<CatVendedor> entities = repository.Context.GetCatVendedorByEntitySearchNoAssociations(sampleExpression, jTableState);

            // Passes true as a second argument, unlike the Excel route. The caption loop that
            // follows edits these properties exactly as in the Excel export.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The report XML names its data source by assembly, type and method (GetCatVendedor)
            // and carries the table state, the translated expression and the service bus URL. No
            // rows from this request are put into the file.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatVendedor",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            // The two DLLs are zipped next to the .trdx entry. MapPath needs HttpContext.Current,
            // so this route works only inside a request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatVendedor")]
        [HttpGet]
        public IQueryable<CatVendedor> GetSampleCatVendedor(string details)
        {
            // Asks for up to 100 rows with a null expression and an empty search state. ToList
            // runs the query here, so an empty table gives an empty list.
            List<CatVendedor> catVendedorList = repository.Context.GetCatVendedorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The result is an in-memory list, so any Breeze query options from the request act
            // only on these rows, not on the whole table.
            return catVendedorList.AsQueryable();
        }

        #endregion
        #region CatMetaCenario

        [Route("GetCatMetaCenario")]
        [HttpGet]
        public IQueryable<CatMetaCenario> GetCatMetaCenario()
        {
            // Same pattern as the CatVendedor region, for CatMetaCenario; the query comes back
            // unexecuted.
            return repository.Context.GetCatMetaCenario();
        }

        [Route("GetCatMetaCenarioNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaCenario> GetCatMetaCenarioNoAssociations()
        {
            return repository.Context.GetCatMetaCenarioNoAssociations();
        }

        [Route("GetCatMetaCenarioByEntitySearch")]
        [HttpGet]
        public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(CatMetaCenario), the same entity the Context method on the next
            // line queries.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaCenario), jEntitySearch);

            return repository.Context.GetCatMetaCenarioByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaCenarioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaCenario), jEntitySearch);

            return repository.Context.GetCatMetaCenarioByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        /// <summary>
        /// Same three-value parameter layout as the CatVendedor Excel route: table state,
        /// translated expression, caption list.
        /// </summary>
        [Route("GetCatMetaCenarioToExcel")]
        [HttpPost]
        public string GetCatMetaCenarioToExcel(string[] parameters)
        {
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaCenario), jTableState);

            // Rows are sorted by IdMetaCenario ascending before they are counted and exported.
            IQueryable<CatMetaCenario> entities = repository.Context.GetCatMetaCenarioByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdMetaCenario asc");

            // Metadata for CatMetaCenario; every later step reads its first entry only.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    // Example: a caption list with the single key IdMetaCenario gives it order 0
                    // and hides every other property with order -1.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Boundary example: 230,000 rows × 10 visible columns = 2,300,000, which is not below
            // the ceiling, so the paged export below is used.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // The paged export is named "CatMetaCenario" and uses the same ordered query as the
            // single-pass branch.
            return ExcelExportPagination<CatMetaCenario>.CreateExcelDocumentFileMapPath("CatMetaCenario", new ExcelExportPagination<CatMetaCenario>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatMetaCenario>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetCatMetaCenarioToReportXml")]
        [HttpPost]
        public string GetCatMetaCenarioToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same six-value layout as the CatVendedor report route. A media flag of "yes" throws
            // FormatException here, before any metadata is loaded.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaCenario), jTableState);

            IQueryable<CatMetaCenario> entities = repository.Context.GetCatMetaCenarioByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Points the report at GetCatMetaCenario on VendedorDataSource in the Reports
            // assembly, together with the client's table state.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatMetaCenario",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatMetaCenario")]
        [HttpGet]
        public IQueryable<CatMetaCenario> GetSampleCatMetaCenario(string details)
        {
            // Up to 100 rows, loaded eagerly by ToList before they are wrapped back into an
            // IQueryable.
            List<CatMetaCenario> catMetaCenarioList = repository.Context.GetCatMetaCenarioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return catMetaCenarioList.AsQueryable();
        }

        #endregion
        #region CatMetaValor

        [Route("GetCatMetaValor")]
        [HttpGet]
        public IQueryable<CatMetaValor> GetCatMetaValor()
        {
            // Pass-through query for CatMetaValor, shaped by Breeze query options when it is
            // serialized.
            return repository.Context.GetCatMetaValor();
        }

        [Route("GetCatMetaValorNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaValor> GetCatMetaValorNoAssociations()
        {
            return repository.Context.GetCatMetaValorNoAssociations();
        }

        [Route("GetCatMetaValorByEntitySearch")]
        [HttpGet]
        public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(CatMetaValor) before the Context search runs.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaValor), jEntitySearch);

            return repository.Context.GetCatMetaValorByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaValorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaValor), jEntitySearch);

            return repository.Context.GetCatMetaValorByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaValorToExcel")]
        [HttpPost]
        public string GetCatMetaValorToExcel(string[] parameters)
        {
            // Positional layout as in the other Excel routes; the caption list must sit in the
            // third slot.
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaValor), jTableState);

            // Sorted by IdMetaValor ascending so the export has a fixed row order.
            IQueryable<CatMetaValor> entities = repository.Context.GetCatMetaValorByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdMetaValor asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Example: 1,000 rows × 5 visible columns = 5,000, well under the ceiling, so one
            // workbook is built in memory.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged export for large results, named "CatMetaValor".
            return ExcelExportPagination<CatMetaValor>.CreateExcelDocumentFileMapPath("CatMetaValor", new ExcelExportPagination<CatMetaValor>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatMetaValor>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetCatMetaValorToReportXml")]
        [HttpPost]
        public string GetCatMetaValorToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Sixth value is the media flag, copied to HasMedia in the report definition.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaValor), jTableState);

            IQueryable<CatMetaValor> entities = repository.Context.GetCatMetaValorByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // DataSourceObject is GetCatMetaValor, so the .trdx refers back to the CatMetaValor
            // data method in the Reports assembly.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatMetaValor",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatMetaValor")]
        [HttpGet]
        public IQueryable<CatMetaValor> GetSampleCatMetaValor(string details)
        {
            // Unfiltered sample capped at 100 CatMetaValor rows and materialized immediately.
            List<CatMetaValor> catMetaValorList = repository.Context.GetCatMetaValorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return catMetaValorList.AsQueryable();
        }

        #endregion
        #region CatMetaPeriodo

        [Route("GetCatMetaPeriodo")]
        [HttpGet]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodo()
        {
            // Pass-through query for CatMetaPeriodo.
            return repository.Context.GetCatMetaPeriodo();
        }

        [Route("GetCatMetaPeriodoNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoNoAssociations()
        {
            return repository.Context.GetCatMetaPeriodoNoAssociations();
        }

        [Route("GetCatMetaPeriodoByEntitySearch")]
        [HttpGet]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(CatMetaPeriodo); both the parsed form and the raw JSON reach the
            // Context.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaPeriodo), jEntitySearch);

            return repository.Context.GetCatMetaPeriodoByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaPeriodoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaPeriodo), jEntitySearch);

            return repository.Context.GetCatMetaPeriodoByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaPeriodoToExcel")]
        [HttpPost]
        public string GetCatMetaPeriodoToExcel(string[] parameters)
        {
            // Three positional values as in the other Excel routes; missing entries throw before
            // the query is built.
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaPeriodo), jTableState);

            // Sorted by IdMetaPeriodo ascending before counting and export.
            IQueryable<CatMetaPeriodo> entities = repository.Context.GetCatMetaPeriodoByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdMetaPeriodo asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Example: 300,000 rows × 8 visible columns = 2,400,000, at or above the ceiling, so
            // the paged export runs.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged export named "CatMetaPeriodo".
            return ExcelExportPagination<CatMetaPeriodo>.CreateExcelDocumentFileMapPath("CatMetaPeriodo", new ExcelExportPagination<CatMetaPeriodo>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatMetaPeriodo>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetCatMetaPeriodoToReportXml")]
        [HttpPost]
        public string GetCatMetaPeriodoToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag parsed with Convert.ToBoolean, so null becomes false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaPeriodo), jTableState);

            IQueryable<CatMetaPeriodo> entities = repository.Context.GetCatMetaPeriodoByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Report definition for CatMetaPeriodo pointing at the GetCatMetaPeriodo data method.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatMetaPeriodo",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatMetaPeriodo")]
        [HttpGet]
        public IQueryable<CatMetaPeriodo> GetSampleCatMetaPeriodo(string details)
        {
            // At most 100 CatMetaPeriodo rows, materialized here.
            List<CatMetaPeriodo> catMetaPeriodoList = repository.Context.GetCatMetaPeriodoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return catMetaPeriodoList.AsQueryable();
        }

        #endregion
        #region CatMetaVendedor

        [Route("GetCatMetaVendedor")]
        [HttpGet]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedor()
        {
            // Pass-through query for CatMetaVendedor.
            return repository.Context.GetCatMetaVendedor();
        }

        [Route("GetCatMetaVendedorNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorNoAssociations()
        {
            return repository.Context.GetCatMetaVendedorNoAssociations();
        }

        [Route("GetCatMetaVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(CatMetaVendedor) before the Context search.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaVendedor), jEntitySearch);

            return repository.Context.GetCatMetaVendedorByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaVendedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaVendedor), jEntitySearch);

            return repository.Context.GetCatMetaVendedorByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        [Route("GetCatMetaVendedorToExcel")]
        [HttpPost]
        public string GetCatMetaVendedorToExcel(string[] parameters)
        {
            // Same three-value parameter layout as the other Excel routes.
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaVendedor), jTableState);

            // Two-key sort: IdMetaValor first, then IdVendedor within each IdMetaValor. This is
            // the only region whose export order uses two columns.
            IQueryable<CatMetaVendedor> entities = repository.Context.GetCatMetaVendedorByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdMetaValor asc, IdVendedor asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    // Example: keys [IdVendedor, IdMetaValor] put IdVendedor first (order 0) and
                    // IdMetaValor second (order 1), whatever the row sort on the query.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The count covers the whole filtered query, so the two-key sort does not change which
            // branch is chosen.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged export named "CatMetaVendedor".
            return ExcelExportPagination<CatMetaVendedor>.CreateExcelDocumentFileMapPath("CatMetaVendedor", new ExcelExportPagination<CatMetaVendedor>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatMetaVendedor>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetCatMetaVendedorToReportXml")]
        [HttpPost]
        public string GetCatMetaVendedorToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag in slot five; a shorter array throws before the report is built.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatMetaVendedor), jTableState);

            IQueryable<CatMetaVendedor> entities = repository.Context.GetCatMetaVendedorByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Report definition pointing at GetCatMetaVendedor on VendedorDataSource.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatMetaVendedor",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatMetaVendedor")]
        [HttpGet]
        public IQueryable<CatMetaVendedor> GetSampleCatMetaVendedor(string details)
        {
            // Up to 100 CatMetaVendedor rows, loaded eagerly.
            List<CatMetaVendedor> catMetaVendedorList = repository.Context.GetCatMetaVendedorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return catMetaVendedorList.AsQueryable();
        }

        #endregion
        #region LjvLoteBancoLoja

        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Pass-through query for LjvLoteBancoLoja.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(LjvLoteBancoLoja) before the Context search.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);

            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same three-value parameter layout as the other Excel routes.
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jTableState);

            // Sorted by IdLoteBancoLoja ascending.
            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdLoteBancoLoja asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Example: 10,000 rows × 12 visible columns = 120,000, below the ceiling, so the
            // single-pass workbook is returned.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged export named "LjvLoteBancoLoja".
            return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag parsed the same way as in the other report routes.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jTableState);

            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Report definition pointing at GetLjvLoteBancoLoja on VendedorDataSource.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // At most 100 LjvLoteBancoLoja rows, materialized here.
            List<LjvLoteBancoLoja> ljvLoteBancoLojaList = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return ljvLoteBancoLojaList.AsQueryable();
        }

        #endregion
        #region CatVendedorLoja

        [Route("GetCatVendedorLoja")]
        [HttpGet]
        public IQueryable<CatVendedorLoja> GetCatVendedorLoja()
        {
            // Pass-through query for CatVendedorLoja.
            return repository.Context.GetCatVendedorLoja();
        }

        [Route("GetCatVendedorLojaNoAssociations")]
        [HttpGet]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaNoAssociations()
        {
            return repository.Context.GetCatVendedorLojaNoAssociations();
        }

        [Route("GetCatVendedorLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(CatVendedorLoja) before the Context search.
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedorLoja), jEntitySearch);

            return repository.Context.GetCatVendedorLojaByEntitySearch(searchExpression, jEntitySearch);
        }

        [Route("GetCatVendedorLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string searchExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedorLoja), jEntitySearch);

            return repository.Context.GetCatVendedorLojaByEntitySearchNoAssociations(searchExpression, jEntitySearch);
        }

        [Route("GetCatVendedorLojaToExcel")]
        [HttpPost]
        public string GetCatVendedorLojaToExcel(string[] parameters)
        {
            // Same three-value parameter layout as the other Excel routes.
            string jTableState = parameters[0];
            string translatedExpression = parameters[1];
            string columnCaptionValueListtring = parameters[2];

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedorLoja), jTableState);

            // Sorted by IdVendedorLoja ascending.
            IQueryable<CatVendedorLoja> entities = repository.Context.GetCatVendedorLojaByEntitySearchNoAssociations(sampleExpression, jTableState).OrderBy("IdVendedorLoja asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja");

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Rows × visible columns decides the branch here too. Hiding columns through the
            // caption list lowers the product, so a narrower export of the same rows can stay on
            // the single-pass path.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                            {
                                new ExcelExport.EntitiesToExport()
                                {
                                    Entities = entities,                     //Todas as linhas
                                    Metadata = metaData.First(),             //Colunas
                                    JExpressionTranslated = translatedExpression
                                }
                            }));

            // Paged export named "CatVendedorLoja".
            return ExcelExportPagination<CatVendedorLoja>.CreateExcelDocumentFileMapPath("CatVendedorLoja", new ExcelExportPagination<CatVendedorLoja>.EntitiesToExport[]
                            {
                                new ExcelExportPagination<CatVendedorLoja>.EntitiesToExport()
                                {
                                    Entities = entities,
                                    Metadata = metaData.First(),
                                    JExpressionTranslated = translatedExpression
                                }
                            });
        }

        [Route("GetCatVendedorLojaToReportXml")]
        [HttpPost]
        public string GetCatVendedorLojaToReportXml(String[] parameters)
        {
            string reportName = parameters[0];
            string jTableState = parameters[1];
            string translatedExpression = parameters[2];
            string columnCaptionValueListtring = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag from the sixth slot.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnCaptionValueList = columnCaptionValueListtring.ConvertToDictionary();

            string sampleExpression = EntitySearch.ParseFromJEntitySearch(typeof(CatVendedorLoja), jTableState);

            IQueryable<CatVendedorLoja> entities = repository.Context.GetCatVendedorLojaByEntitySearchNoAssociations(sampleExpression, jTableState);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja", true);

            if (columnCaptionValueList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnCaptionValueList.ContainsKey(propertyDefinition.Name);

                    if (propertyDefinition.IsBrowsable && !columnCaptionValueList[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnCaptionValueList[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(columnCaptionValueList.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // Report definition pointing at GetCatVendedorLoja on VendedorDataSource.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.VendedorDataSource",
                DataSourceObject = "GetCatVendedorLoja",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = jTableState,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            } ));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatVendedorLoja")]
        [HttpGet]
        public IQueryable<CatVendedorLoja> GetSampleCatVendedorLoja(string details)
        {
            // At most 100 CatVendedorLoja rows, materialized here.
            List<CatVendedorLoja> catVendedorLojaList = repository.Context.GetCatVendedorLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return catVendedorLojaList.AsQueryable();
        }

        #endregion
        /// <summary>
        /// Takes a Breeze save bundle as JSON in the POST body, hands it to the repository (which
        /// was built with IsSecure on) and returns Breeze's SaveResult.
        /// </summary>
        [AcceptVerbs("POST")]
        [Route("SaveChanges")]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The result is stored before disposal, so the save completes while the Context is
            // still open.
            Breeze.ContextProvider.SaveResult returnObj = repository.SaveChanges(saveBundle);

            // The Context is disposed once saving has ended, and nothing later in this action uses
            // the repository.
            repository.Context.Dispose();

            return returnObj;
        }

    }
}
