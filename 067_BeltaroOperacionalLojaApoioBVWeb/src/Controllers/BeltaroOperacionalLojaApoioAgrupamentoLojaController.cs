/*
 * Serves LjvLojaAgrupamento data through a Breeze Web API controller under the
 * BeltaroOperacionalLojaApoioAgrupamentoLoja route prefix. All data calls go through a lazily
 * built DataServiceRepository. Its domain service context is marked secure on creation and reused
 * for the controller instance's lifetime. Besides reads, searches, samples and saves, the
 * controller offers metadata and client domain, service and factory lists, as well as domain value
 * lookups. There are two export paths: an Excel file, built in memory or paginated for large
 * results, and a zipped report definition bundled with the report and model assemblies. Entity
 * actions carry the AgrupamentoLoja authorize attribute, while the metadata and domain endpoints
 * rely only on the class-level basic authentication filter.
 */
using System;
using Breeze.ContextProvider;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    using Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;

    [RoutePrefix("BeltaroOperacionalLojaApoioAgrupamentoLoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioAgrupamentoLojaController : ApiController
    {
        /// <summary>
        /// Upper bound on rows times visible columns for building the Excel file in one piece; at
        /// or above it the paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Null until the repository property first runs; after that the same repository and
        /// context serve every action on this controller instance.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<AgrupamentoLojaDomainService> _repository = null;
        private Beltaro.DataService.DataServiceRepository<AgrupamentoLojaDomainService> repository
        {
            get 
            {
                if ( _repository == null )
                {
                    // The repository is told about LjvLojaAgrupamento only, the single entity type
                    // this controller handles.
                    _repository = new Beltaro.DataService.DataServiceRepository<AgrupamentoLojaDomainService>(
                        new Type[]
                        {
                            typeof(LjvLojaAgrupamento),
                        }
                    );
                    // IsSecure is set before the repository is returned, so every caller receives
                    // a context already flagged this way.
                    _repository.Context.IsSecure = true;
                    
                }
                
                return _repository;
            }
        }

        #region AssemblyInfo
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the Web API assembly, the domain service assembly and the
            // model assembly the context names; reading repository here creates it if needed.
            return new { WebApi = typeof(BeltaroOperacionalLojaApoioAgrupamentoLojaController).Assembly.FullName, DSAssembly = typeof(AgrupamentoLojaDomainService).Assembly.FullName, ModelAssembly = repository.Context.GetModelAssemblyName() };
        }
        #endregion
        
        #region Metadata Operations
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] ret = repository.Context.GetClientService(erp);
            return ret;
        }
        
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the model namespace, e.g. "LjvLojaAgrupamento"
            // becomes Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento.
            var all = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja." + entityName, false, true);
            
            // With allComposition the whole returned list is sent; otherwise only entries whose
            // ClassName equals entityName remain.
            return allComposition ? all : all.Where(e => e.ClassName == entityName).ToList();    
        }
        
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These are the same three parts the AdministradoraCartao authorize attribute joins
            // with '#', but with the literal text ActionName where a real action name would go.
            return new string[] { 
                "Beltaro.Operacional.Loja.Apoio.BV",
                "BeltaroOperacionalLojaApoioAgrupamentoLoja",
                "BeltaroOperacionalLojaApoioAgrupamentoLoja/ActionName",
            };
        }
        
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws; its message states there are no 'LocalServices' for this service.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the requested report template with the report and model assemblies from bin,
            // and returns the zip as base64 text so it travels as a plain string.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

            //Busca os 2 reports padrões
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without the template, giving only the two
            // assemblies.
            var zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region Domain Operations

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain endpoints delegate straight to DomainHelper; the repository is not
            // touched.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion
        #region BM
         [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion 

        
        #region LjvLojaAgrupamento
        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("GetLjvLojaAgrupamento")]
        [HttpGet]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamento()
        {
            // The plain and NoAssociations reads differ only in which context query they call;
            // both go through the authorize attribute.
            return repository.Context.GetLjvLojaAgrupamento();
        }

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("GetLjvLojaAgrupamentoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamentoNoAssociations()
        {
            return repository.Context.GetLjvLojaAgrupamentoNoAssociations();
        }

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("GetLjvLojaAgrupamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamentoByEntitySearch(string jEntitySearch)
        {
            // The raw JSON search text is parsed into an expression for LjvLojaAgrupamento and
            // also passed along unparsed; unlike in the feed controller, it is not base64-decoded
            // here.
            return repository.Context.GetLjvLojaAgrupamentoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAgrupamento), jEntitySearch),jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("GetLjvLojaAgrupamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAgrupamento), jEntitySearch),jEntitySearch);
        }

        [Route("GetLjvLojaAgrupamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        public string GetLjvLojaAgrupamentoToExcel(string[] parameters)
        {
            // The parameters array is read at fixed QueryParamsFilterPosition indexes, so an array
            // too short for any of them throws IndexOutOfRangeException.
            var jEntitySearch = parameters[(int)QueryParamsFilterPosition.JEntitySearch];
            var jExpressionTranslated = parameters[(int)QueryParamsFilterPosition.JExpressionTranslated];
            var metadataOptions = parameters[(int)QueryParamsFilterPosition.MetadataOptions];

            // The dictionary maps property names to optional captions; its keys decide which
            // columns show and in what order.
            var metadataOptionsDic = metadataOptions.ConvertToDictionary();
            var expressionTree = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAgrupamento), jEntitySearch);
            // Rows are sorted by IdLojaAgrupamento ascending through a dynamic LINQ order string,
            // giving the export a stable row order.
            var queryLjvLojaAgrupamento = repository.Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(expressionTree, jEntitySearch).OrderBy("IdLojaAgrupamento asc");
            var ret = repository.Context.GetMetaDataObject(typeof(LjvLojaAgrupamento).FullName);

            // An empty options dictionary leaves the metadata's own visibility, captions and order
            // untouched.
            if (metadataOptionsDic.Count > 0)
            {
                foreach (var item in ret[0].Properties)
                {
                    // Every property is rewritten: names absent from the options become hidden,
                    // and a non-empty option value replaces the caption.
                    item.IsBrowsable = metadataOptionsDic.ContainsKey(item.Name);
                    if (item.IsBrowsable && !metadataOptionsDic[item.Name].IsNullOrEmpty())
                        item.Caption = metadataOptionsDic[item.Name];
                    // Order is the name's position among the option keys: keys [Nome,
                    // IdLojaAgrupamento] give Nome 0, IdLojaAgrupamento 1 and every hidden
                    // property -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(metadataOptionsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            string result;
            
            // Cells are estimated as row count times visible columns, e.g. 100,000 rows × 20
            // columns = 2,000,000 stays under 2,300,000 and is built in memory, while 150,000 × 20
            // = 3,000,000 goes to the paginated exporter. Count() runs the query on its own before
            // the export reads it again.
            if ( queryLjvLojaAgrupamento.Count() * ret[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
            {
                // The in-memory branch base64-encodes the file bytes; the paginated branch returns
                // the string from CreateExcelDocumentFileMapPath unchanged.
                result = Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[] { 
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = queryLjvLojaAgrupamento,
                        Metadata = ret.First(),
                        JExpressionTranslated = jExpressionTranslated,
                    }
                }));
            }
            else 
                result = ExcelExportPagination<LjvLojaAgrupamento>.CreateExcelDocumentFileMapPath(
                    "LjvLojaAgrupamento",  
                    new ExcelExportPagination<LjvLojaAgrupamento>.EntitiesToExport[] { 
                        new ExcelExportPagination<LjvLojaAgrupamento>.EntitiesToExport()
                        {
                            Entities = queryLjvLojaAgrupamento,
                            Metadata = ret.First(),
                            JExpressionTranslated = jExpressionTranslated,
                        }
                    });

            return result;
        }
        
        [Route("GetLjvLojaAgrupamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        public string GetLjvLojaAgrupamentoToReportXml(string[] parameters)
        {
            // Six positions of the array are read through ReportParamsFilterPosition; a missing
            // one throws IndexOutOfRangeException.
            var reportName = parameters[(int)ReportParamsFilterPosition.ReportName];
            var jQueryExpression = parameters[(int)ReportParamsFilterPosition.JQueryExpression];  
            var jExpressionTranslated  = parameters[(int)ReportParamsFilterPosition.JExpressionTranslated];
            var metadataOptions = parameters[(int)ReportParamsFilterPosition.MetadataOptions];
            var serviceBusUrl = parameters[(int)ReportParamsFilterPosition.ServiceBusUrl];
            // Convert.ToBoolean accepts only "True" or "False" in any case, throws FormatException
            // for other text and gives false for null.
            var hasMedia = Convert.ToBoolean(parameters[(int)ReportParamsFilterPosition.HasMedia]);
            var metadataOptionsDic = metadataOptions.ConvertToDictionary();
            var expressionTree = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAgrupamento), jQueryExpression);
            var queryLjvLojaAgrupamento = repository.Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(expressionTree, jQueryExpression);
            // Unlike the Excel path, the metadata is requested with an extra true argument; the
            // same option rules then adjust visibility, captions and order.
            var ret = repository.Context.GetMetaDataObject(typeof(LjvLojaAgrupamento).FullName, true); 
            
            if (metadataOptionsDic.Count > 0)
            {
                foreach (var item in ret[0].Properties)
                {
                    item.IsBrowsable = metadataOptionsDic.ContainsKey(item.Name);
                    if (item.IsBrowsable && !metadataOptionsDic[item.Name].IsNullOrEmpty())
                        item.Caption = metadataOptionsDic[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(metadataOptionsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The zip holds the generated .trdx report definition plus the two assemblies from
            // bin.
            BeltaroZip zip = new BeltaroZip();

            // The report definition carries no rows; it names the data source assembly, type and
            // method together with the query, translated expression and service bus URL.
            zip.AddStringContent(reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,  
                            Metadata = ret.First(),
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.AgrupamentoLojaDataSource",
                            DataSourceObject      = "GetLjvLojaAgrupamento",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jQueryExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia,
                        }));

            //Busca os 2 reports padrões
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            // Together with the previous line, this adds the report and model assemblies, as
            // GetTemplateReport does.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("GetSampleLjvLojaAgrupamento")]
        [HttpGet]
        public IQueryable<LjvLojaAgrupamento> GetSampleLjvLojaAgrupamento(string details)
        {
            // Returns at most the first 100 unfiltered rows, loaded into a list before being
            // wrapped back as IQueryable.
            var result = repository.Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository is cast to Breeze's ContextProvider to apply the save bundle; the
            // domain service is disposed only after the SaveResult has been captured.
            var retSaveResult = ((Breeze.ContextProvider.ContextProvider)repository).SaveChanges(saveBundle);
            ((DomainService)repository.Context).Dispose();
            return retSaveResult;
        }

        #endregion
        
    }
}
