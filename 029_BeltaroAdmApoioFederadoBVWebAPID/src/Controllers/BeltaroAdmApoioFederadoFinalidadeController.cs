/*
 * Serves the LcfFinalidade entity through a Breeze Web API controller whose attribute routes sit
 * under the BeltaroAdmApoioFederadoFinalidade prefix. A lazily built DataServiceRepository wraps
 * the Finalidade domain service and backs the entity queries, the metadata lookups and
 * SaveChanges. The controller also answers tooling requests: assembly names, client domain and
 * factory lists, domain values, and zipped report files returned as Base64 strings. The Excel and
 * report export actions take a positional string array and apply the caller's column selection to
 * the entity metadata. They then build either a spreadsheet or a .trdx report definition packed
 * with the report assemblies.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;

using Newtonsoft.Json.Linq;

using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;

using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Data;

using Beltaro.Adm.Apoio.Federado.BV;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Adm.Apoio.Federado.BV.Finalidade;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Endpoint para acesso à camada de Business Logic em C#.
    /// </summary>
    /// <remarks>Para operações de persistência.</remarks>
    [RoutePrefix("BeltaroAdmApoioFederadoFinalidade")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroAdmApoioFederadoFinalidadeController : ApiController
    {
        /// <summary>
        /// Stays null until the repository property first runs, so actions that never touch the
        /// repository, such as GetSecurityInfo, create no domain service.
        /// </summary>
        private DataServiceRepository<FinalidadeDomainService> _repository = null;
        private DataServiceRepository<FinalidadeDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Only LcfFinalidade is registered with the repository, matching the single
                    // entity this controller serves.
                    var dsList = new Type[] { typeof(LcfFinalidade) };
                    _repository = new DataServiceRepository<FinalidadeDomainService>(dsList);
                    // Secure mode is switched on before the repository is handed out, so no query
                    // or save sees it off.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Upper bound on rows times visible columns for building the Excel file in one pass; at or
        /// above it the paginated exporter is used.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        public BeltaroAdmApoioFederadoFinalidadeController()
        {
        }

         /// <summary>
        /// Retorna as informações do Assembly do serviço atual.
        /// </summary>
        /// <returns>Assembly Name da Implementação e da Interface do serviço.</returns>
        [Route("AssemblyInfo")]
        [HttpGet()]
        public object AssemblyInfo()
        {
            // Reports the assemblies of the controller, the domain service and the model, so a
            // caller can tell which builds are deployed.
            return new {
                AssemblyName = typeof(BeltaroAdmApoioFederadoFinalidadeController).Assembly.FullName,
                DataSourceAssemblyName = typeof(FinalidadeDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna os namespace dos assemblies que guardam entidades que são clientes de 'ServiceBus'.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] classList = repository.Context.GetClientDomains(erp);
            return classList;
        }

        /// <summary>
        /// Retorna os nomes das classes que guardam entidades que são clientes de 'ServiceBus'.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] classList = repository.Context.GetClientService(erp);
            return classList;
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

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the Finalidade namespace to form the full class name
            // passed to the metadata lookup.
            var list = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Finalidade." + entityName, false, true);
            // With allComposition false, only the entry whose ClassName equals entityName is kept,
            // dropping any related compositions the lookup returned.
            return allComposition ? list : list.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three strings follow the same module, service and service/action layout that
            // the authorize attribute formats into its permission key.
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoFinalidade", "BeltaroAdmApoioFederadoFinalidade/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local entities, so the call always fails with an exception and
            // never returns a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template together with the two assemblies it needs, and returns the
            // zip bytes as Base64 text so they fit in a string response.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        
        
        // GetLcfFinalidade
        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("GetLcfFinalidade")]
        [HttpGet]
        public IQueryable<LcfFinalidade> GetLcfFinalidade()
        {
            return repository.Context.GetLcfFinalidade();
        }
        
        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("GetLcfFinalidadeNoAssociations")]
        [HttpGet]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeNoAssociations()
        {
            return repository.Context.GetLcfFinalidadeNoAssociations();
        }

        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("GetLcfFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearch(string jEntitySearch)
        {
            // Unlike the OData feed controller, the search text here is used as sent, with no
            // Base64 decoding, and is both parsed and passed on raw.
            return repository.Context.GetLcfFinalidadeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }
        
        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("GetLcfFinalidadeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLcfFinalidadeToExcel")]
        [HttpPost, BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        public string GetLcfFinalidadeToExcel(string[] parameters)
        {
            // [0] = BaseQuery 
            // [1] = jExpressionTranslated 
            // [2] = ColumnListSelected
            string jQueryExpression = parameters[0];
            // Indexing assumes at least three entries; a shorter array throws
            // IndexOutOfRangeException before any query runs.
            string jExpressionTranslated = parameters[1];
            string ColumnListSelected = parameters[2];

            // Turns the selected-column string into a name-to-caption map whose key order sets the
            // column order below.
            var columns = ColumnListSelected.ConvertToDictionary(",","[",":","]");

            var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfFinalidade), jQueryExpression, false, false, false);
            // A fixed ascending IdFinalidade order gives the spreadsheet a stable row sequence,
            // which the paginated exporter depends on to avoid repeats or gaps between pages.
            IQueryable<LcfFinalidade> queryExpression = repository.Context.GetLcfFinalidadeByEntitySearchNoAssociations(_entitySearch, jQueryExpression).OrderBy("IdFinalidade asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade");

            // An empty selection leaves the metadata defaults untouched, so every column keeps its
            // own visibility, caption and order.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    // Each property becomes visible only if the caller named it, and a non-empty
                    // caption in the map replaces the default label.
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];
                    // Order is the property's position in the selection. If the keys come in the
                    // order A, B, then B gets 1, and hidden properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            string fileContent;
            // The size test multiplies the row count by the visible columns. For example, 100000
            // rows times 20 columns gives 2000000, under 2300000, so the file is built in memory;
            // 200000 rows times 20 gives 4000000, so the paginated path is taken.
            if (queryExpression.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileContent = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new[] {
                            new ExcelExport.EntitiesToExport {
                                // The query is handed over unexecuted, so the exporter enumerates
                                // it and the database is read during export, not here.
                                Entities = queryExpression,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        }));
            else
                // Cria o documento excel mapeando o path da aplicação
                fileContent = ExcelExportPagination<LcfFinalidade>.CreateExcelDocumentFileMapPath(
                        "LcfFinalidade", 
                        new[] {
                            new ExcelExportPagination<LcfFinalidade>.EntitiesToExport {
                                // The paginated exporter is given the entity name and writes the
                                // file under the application's mapped path, returning its result
                                // as the response string.
                                Entities = queryExpression, 
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });

            return fileContent;
        }

        [Route("GetLcfFinalidadeToReportXml")]
        [HttpPost, BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        public string GetLcfFinalidadeToReportXml(string[] parameters)
        {
            // [0] = ReportName 
            // [1] = jQueryExpression 
            // [2] = jExpressionTranslated 
            // [3] = ColumnListSelected
            // [4] = serviceBusUrl
            // [5] = HasMedia
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string ColumnListSelected = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any case, and a null entry gives
            // false; any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columns = ColumnListSelected.ConvertToDictionary(",","[",":","]");

            var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfFinalidade), jQueryExpression, false, false, false);
            // No ordering is applied here, unlike the Excel export; the report definition carries
            // the query expression and does not hold the data itself.
            IQueryable<LcfFinalidade> queryExpression = repository.Context.GetLcfFinalidadeByEntitySearchNoAssociations(_entitySearch, jQueryExpression);
            // The extra true argument asks the metadata lookup for a different form than the Excel
            // export uses, so the two exports' metadata should not be assumed equal.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade", true);

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The .trdx entry is an XML report definition that names
            // FinalidadeDataSource.GetLcfFinalidade as its data source, so the report assembly is
            // zipped alongside it.
            var zip = new BeltaroZip();
            zip.AddStringContent(
                reportName + ".trdx", 
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                        DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.FinalidadeDataSource",
                        DataSourceObject = "GetLcfFinalidade",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jQueryExpression,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    })
            );
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfFinalidade")]
        [HttpGet]
        public IQueryable<LcfFinalidade> GetSampleLcfFinalidade(string details)
        {
            // Materializes at most the first 100 rows, so the sample returned is a fixed in-memory
            // list and no longer a live query.
            var list = repository.Context.GetLcfFinalidadeByEntitySearchNoAssociations(null).Take(100).ToList();
            return list.AsQueryable();
        }

        [BeltaroAdmApoioFederadoFinalidadeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository and the result is captured
            // before the context is disposed on the next line.
            SaveResult ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
    }
}
