/*
 * Exposes HTTP endpoints, under one route prefix, for one lookup entity type: plain and filtered
 * queries, metadata and client-generation info, and exports to Excel or to a zipped report
 * definition. Filtered endpoints parse a JSON search string into an EntitySearch and pass both the
 * parsed form and the raw string to the domain-service context. The two export endpoints follow
 * one sequence: parse the search, query without associations, load metadata, then hide, rename and
 * reorder columns from a client-supplied property list before building the output. Data endpoints
 * reach the context through the lazily built repository property, so calls within one controller
 * instance share it, and SaveChanges disposes it after saving. Two plain data classes at the end
 * hold an item id with a quantity, and a set of search fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;
using Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno;
using Beltaro.Operacional.Estoque.BV.Domains;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Actions are routed under this prefix, and BreezeController lets Breeze apply client query
    /// options to the IQueryable results.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetorno")]
    [BreezeController]
    public class BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoController : ApiController
    {
        #region URL METHODS 

        /// <summary>
        /// The check below multiplies the row count by the number of visible columns, so the limit
        /// counts cells, not rows; for example 50,000 rows with 40 visible columns gives 2,000,000,
        /// which is under the limit, so that workbook is built in memory.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000; //o que estoura o maximo é a coluna. ou seja, 1mi * 23 colunas = 2300000

        /// <summary>
        /// Built on first access and cached in _repository, registered with the single entity type
        /// this controller serves.
        /// </summary>
        private DataServiceRepository<LookupRomaneioItemPendenteRetornoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<LookupRomaneioItemPendenteRetornoDomainService>(new Type[] { typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno) });
                    // Set right after creation, so every call made through this property sees the
                    // flag.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        private DataServiceRepository<LookupRomaneioItemPendenteRetornoDomainService> _repository = null;

        #endregion
        #region COTROLLER METHODS

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Reading AssemblyModel goes through the repository property, so this call also builds
            // the repository if it does not exist yet.
            return new
            {
                AssemblyController = typeof(BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoController).Assembly.FullName,
                AssemblyDomainService = typeof(LookupRomaneioItemPendenteRetornoDomainService).Assembly.FullName,
                AssemblyModel = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            // The cast needs the context to return a string array at runtime; any other array type
            // throws InvalidCastException.
            return (string[])repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            return (string[])repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            return (string[])repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return (string[])repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the namespace to form the full type name; the
            // returned list can hold related classes, and unless allComposition is true only
            // entries whose ClassName equals entityName exactly are kept.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno." + entityName, false, true);

            return allComposition ? metadata :
                metadata.Where(e => e.ClassName == entityName).ToList();
        }

        //Info para auxilio no client-side para que metodos (path/nome/parametros) nao fique fixo (conforme gerado pelo size)
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Gives the root namespace, the route prefix and an action-path pattern, which clients
            // can use to build method paths.
            return new string[] {
                "Beltaro.Operacional.Estoque.BV",
                "BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetorno",
                "BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetorno/ActionName"
            };
        }

        #endregion
        #region GET objects

        /// <summary>
        /// Throws on every call, with a message saying there are no 'LocalServices' for this
        /// service, so callers get an error response.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities() { throw new Exception("Não há 'LocalServices' para este serviço."); }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template file resolved from reportPath together with the two assemblies
            // from the site's bin folder, and returns the archive as Base64 text so it fits in a
            // JSON string.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath goes through HttpContext.Current, so this only works while an ASP.NET
            // request is being handled.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport, minus the template file.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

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

        //usado em processo em lote
        [Route("GetBmEntityProperties"), HttpGet]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [Route("GetLookupRomaneioItemPendenteRetorno"), HttpGet]
        public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetorno()
        {
            return repository.Context.GetLookupRomaneioItemPendenteRetorno();
        }

        [Route("GetLookupRomaneioItemPendenteRetornoNoAssociations"), HttpGet]
        public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoNoAssociations()
        {
            return repository.Context.GetLookupRomaneioItemPendenteRetornoNoAssociations();
        }

        [Route("GetLookupRomaneioItemPendenteRetornoByEntitySearch"), HttpGet]
        public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed once into a typed EntitySearch, and the raw string is
            // also passed to the context alongside it.
            return repository.Context.GetLookupRomaneioItemPendenteRetornoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLookupRomaneioItemPendenteRetornoToExcel"), HttpPost]
        public string GetLookupRomaneioItemPendenteRetornoToExcel(string[] parameters)
        {
            // Expects at least three entries: the search JSON, text passed on as
            // JExpressionTranslated, and the column list; a shorter array throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jEntitySearchDescanded = parameters[1];
            string propertyVisibleOrder = parameters[2];
            Dictionary<string, string> propertySetting = propertyVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jEntitySearch, false, false, false);
            // Rows are sorted by IdStkRomaneioItem ascending, so both export paths emit them in a
            // fixed order.
            var entityResult = repository.Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(strEntitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno", false, false);

            #region Replace description of properties

            // An empty column list leaves the metadata defaults untouched.
            if (propertySetting.Count > 0)
            {
                // metadata[0] requires at least one metadata entry; an empty list throws here and
                // at the count below.
                foreach (var prop in metadata[0].Properties)
                {
                    // Any property missing from the list is hidden.
                    prop.IsBrowsable = propertySetting.ContainsKey(prop.Name);
                    // An empty caption in the list keeps the metadata's existing caption.
                    if (prop.IsBrowsable && !propertySetting[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertySetting[prop.Name];
                    // Order is the name's position in the key array; for example keys [QtdeX,
                    // IdSku] give QtdeX 0 and IdSku 1, while hidden properties get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertySetting.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion

            // Count() runs the query once just to count rows; the export then runs it again.
            var count = entityResult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable);
            if (count < maxObjectExcelReturned)
            {
                // Below the limit, the whole workbook is built in memory and returned as Base64
                // bytes.
                byte[] excelFile = ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityResult,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jEntitySearchDescanded
                            }
                        });

                return Convert.ToBase64String(excelFile);
            }
            else
            {
                // At or above the limit, the query goes to the paginated exporter and the method
                // returns the path string it reports instead of file content, so callers get
                // different kinds of string depending on size.
                var path = ExcelExportPagination<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno>.CreateExcelDocumentFileMapPath(
                        "LookupRomaneioItemPendenteRetorno",
                        new ExcelExportPagination<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno>.EntitiesToExport
                            {
                                Entities = entityResult,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jEntitySearchDescanded
                            }
                        });
                return path;
            }
        }

        [Route("GetLookupRomaneioItemPendenteRetornoToReportXml"), HttpPost]
        public string GetLookupRomaneioItemPendenteRetornoToReportXml(string[] parameters)
        {
            // Expects six entries: report name, search JSON, translated text, column list, service
            // bus URL and a boolean string; Convert.ToBoolean gives false for null and throws
            // FormatException for text other than "true" or "false".
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jEntitySearchDescanded = parameters[2];
            string propertyVisibleOrder = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertySetting = propertyVisibleOrder.ConvertToDictionary(",", "[", ":", "]");

            var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jEntitySearch, false, false, false);
            var entityResult = repository.Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno", true, false);

            #region Replace description of properties

            if (propertySetting.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertySetting.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertySetting[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertySetting[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertySetting.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion

            BeltaroZip zip = new BeltaroZip();

            // No query rows go into the definition; it gets the data-source assembly, class and
            // method names plus the raw search string and service bus URL.
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.LookupRomaneioItemPendenteRetornoDataSource",
                    DataSourceObject = "GetLookupRomaneioItemPendenteRetorno",
                    JExpressionTranslated = jEntitySearchDescanded,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );

            // The same two bin assemblies are zipped alongside the definition, as in
            // GetReportDataSource.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLookupRomaneioItemPendenteRetorno"), HttpGet]
        public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetSampleLookupRomaneioItemPendenteRetorno(string details)
        {
            // A null search with an empty string gives the unfiltered query; Take(100) with ToList
            // runs it for at most 100 rows, and AsQueryable wraps that in-memory list, so further
            // query options run in memory.
            var list = repository.Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        #endregion
        #region POST objects

        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The context is disposed after the result is taken, so this must be the last use of
            // the repository in this controller instance.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        #endregion

    }

    /// <summary>
    /// Plain holder pairing an item id with a quantity.
    /// </summary>
    public class RomaneioItemRelacionado
    {
        public int IdStkRomaneioItem { get; set; }
        public decimal QtdeRomaneioItem { get; set; }
    }

    /// <summary>
    /// Plain holder for search fields; only PrecoUnitario is nullable, so the other numeric fields
    /// default to zero when not set.
    /// </summary>
    public class DadosPesquisa
    {
        public int IdSku { get; set; }
        public string CnpjCpfFilial { get; set; }
        public string CnpjCpfTerceiro { get; set; }
        public int IdOperacaoFinalidade { get; set; }
        public decimal? PrecoUnitario { get; set; }
        public decimal QtdePendenteRetornar { get; set; }
    }
}
