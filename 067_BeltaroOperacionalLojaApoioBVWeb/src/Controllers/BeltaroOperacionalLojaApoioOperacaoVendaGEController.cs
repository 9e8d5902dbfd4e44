/*
 * Serves operation-sale-by-store data through a Breeze Web API: client setup and metadata queries,
 * lookup lists, filtered entity queries, Excel and report exports, and saving Breeze change
 * bundles. Most actions go through the lazily built repository property, so one repository and its
 * domain-service context serve every call made on this controller instance. Query actions parse a
 * JSON entity search with EntitySearch.ParseFromJEntitySearch and pass both the parsed criteria
 * and the raw text to the context. The results come back as IQueryable, so Breeze can apply client
 * query options to them. The export actions reuse the unfiltered-associations query, then edit the
 * entity metadata in place to choose, caption and order columns. From that they build either an
 * Excel file or a zipped report definition, returned as Base64 text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using System.Net.Http;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route shares the service-name prefix, which is also the second entry of
    /// GetSecurityInfo and the middle part of the resource string checked by the authorization
    /// attribute.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaApoioOperacaoVendaGE")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioOperacaoVendaGEController : ApiController
    {
        /// <summary>
        /// Backing field for the repository property; it stays null until the first access builds
        /// it.
        /// </summary>
        private DataServiceRepository<OperacaoVendaGEDomainService> _repository = null;
        /// <summary>
        /// Cell budget for the in-memory Excel path: when row count times visible column count
        /// reaches this value, the Excel export switches to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Builds the repository on first use, bound to the LjvOperacaoVendaLoja type, and returns
        /// the same instance on every later access within this controller instance.
        /// </summary>
        private DataServiceRepository<OperacaoVendaGEDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<OperacaoVendaGEDomainService>(typeof(LjvOperacaoVendaLoja));
                    // Set once, before any query or save can run through the new context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #region Default Requests
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full assembly names of this controller, of the domain service and of the
            // client model named by the context, so a caller can tell which builds answer the
            // request.
            return new { DataService = typeof(BeltaroOperacionalLojaApoioOperacaoVendaGEController).Assembly.FullName, ObjectModel = typeof(OperacaoVendaGEDomainService).Assembly.FullName, ClientModel = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Retorna o nome dos Domain Services utilizados pelo cliente Javascript deste serviço.
        /// </summary>
        /// <param name="erp">Define se a operação é para o ERP Touch TI.</param>
        /// <returns>Nomes das classes Domain Service.</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var __result = repository.Context.GetClientDomains(erp);
            return __result;
        }

        /// <summary>
        /// Retorna o nome dos serviços WCF utilizados pelos Domain Services deste serviço.
        /// </summary>
        /// <returns>Nomes dos serviços WCF.</returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var __result = repository.Context.GetClientService(erp);
            return __result;
        }

        /// <summary>
        /// Retorna o nome da classe 'JS' com as definições dos eventos da entidade.
        /// </summary>
        /// <returns>Nomes das classes 'JS'.</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var __result = repository.Context.GetClientFactory(entityName, erp);
            return __result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Retorna a descrição de uma determinada entidade deste serviço.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Lista Descrição da entidade e Nome e tipo das propriedades.</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The short entity name is prefixed with the entity namespace, so callers pass only a
            // class name such as LjvOperacaoVendaLoja.
            var entitys = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE." + entityName, false, true);

            // With allComposition the whole list from the context is returned; otherwise only
            // entries whose ClassName equals the short name are kept, which gives an empty list
            // for an unknown name.
            return allComposition ? entitys : entitys.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna o nome do BM utilizado pelo serviço.
        /// </summary>
        /// <returns>Lista com os nomes, um por posição [0] BM, [1] Servico, [2] Recurso.</returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three entries are the same pieces the authorization attribute joins with #
            // into its resource string, where ActionName is replaced by the called action's name.
            return new String[] { "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioOperacaoVendaGE", "BeltaroOperacionalLojaApoioOperacaoVendaGE/ActionName" };
        }

        /// <summary>
        /// Retorna as entidades LocalServices.
        /// </summary>
        /// <returns>Lista com os objetos necessários para cada entidade.</returns>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, so the client receives an error response instead of an entity
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        #region Métodos de uso geral
        /// <summary>
        /// Retorna o template de relatório. Retorna um byte[] zipado do template.
        /// </summary>
        /// <param name="reportPath">Caminho do relatório.</param>
        /// <returns>byte[] zipado do template.</returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the resolved report template with the reports and model assemblies from the
            // site's bin folder, so the client receives the layout and its types in one archive,
            // encoded as Base64 text.
            BeltaroZip __zipBytes = new BeltaroZip();
            __zipBytes.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(__zipBytes.GetZipBytes());
        }

        /// <summary>
        /// Retorna o data source do report builder do cliente.
        /// </summary>
        /// <returns>Arquivo zipado com os dlls necessários..</returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport without the template: only the two assemblies.
            BeltaroZip __zipBytes = new BeltaroZip();
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(__zipBytes.GetZipBytes());
        }
        #endregion

        #region Auxiliar methods for Entities

        /// <summary>
        /// Retorna informações de um domain desse serviço.
        /// </summary>
        /// <param name="domainNames">Nomes dos domains.</param>
        /// <returns>Nome, atributos e valores do domain.</returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }



        /// <summary>
        /// Retorna valores de um domain desse serviço.
        /// </summary>
        /// <param name="domainName">Nome do Domain.</param>
        /// <returns>Valores do domain.</returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        /// <summary>
        /// Lookups come in pairs. GetAll returns the whole lookup set, and ByEntitySearch filters
        /// it. The authorization attribute checks each action by its own name.
        /// </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetAllLookUpLjvOperacaoVenda")]
        [HttpGet]
        public IQueryable<LookUpLjvOperacaoVenda> GetAllLookUpLjvOperacaoVenda()
        {
            return repository.Context.GetAllLookUpLjvOperacaoVenda();
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLookUpLjvOperacaoVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvOperacaoVenda> GetLookUpLjvOperacaoVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches are parsed with the flag overload (true) and passed with
            // propertyName, while the entity searches below use the typed overload.
            return repository.Context.GetLookUpLjvOperacaoVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Returns the property list for the named entity under parentDataPath, as given by the
        /// context.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLjvOperacaoVendaLoja")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {
            return repository.Context.GetLjvOperacaoVendaLoja();
        }
        #region [GetLjvOperacaoVendaLojaNoAssociations]
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLjvOperacaoVendaLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaNoAssociations()
        {
            return repository.Context.GetLjvOperacaoVendaLojaNoAssociations();
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLjvOperacaoVendaLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch(string jEntitySearch)
        {
            // The context receives the search twice: as parsed criteria and as the original JSON
            // text.
            return repository.Context.GetLjvOperacaoVendaLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetLjvOperacaoVendaLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), jEntitySearch), jEntitySearch);
        }
        #endregion

        #region[GetLjvOperacaoVendaLojaToExcel]
        [Route("GetLjvOperacaoVendaLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        public string GetLjvOperacaoVendaLojaToExcel(string[] parameters)
        {
            // parameters is positional: [0] entity search JSON, [1] translated expression passed
            // on as JExpressionTranslated, [2] serialized map of property name to caption; an
            // array with fewer than three entries throws IndexOutOfRangeException.
            string __JEntitySearch = parameters[0];
            string __ExpressionTranslated = parameters[1];
            string __dictionaryFields = parameters[2];

            var __displayProperty = __dictionaryFields.ConvertToDictionary();

            string __parsedJTokenCriteria = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), __JEntitySearch);
            // Rows are read without associations and sorted by IdOperacaoVendaLoja ascending,
            // giving the sheet a fixed row order.
            var __content = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(__parsedJTokenCriteria, __JEntitySearch).OrderBy("IdOperacaoVendaLoja asc");

            // The first element of this list describes LjvOperacaoVendaLoja, and its property
            // definitions are changed in place below to shape the columns.
            var localMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja");

            // An empty map leaves the metadata as the context returned it, so its default
            // visibility, captions and order apply.
            if (__displayProperty.Count > 0)
            {
                foreach (PropertyDefinitions __definition in localMetadata[0].Properties)
                {
                    // Example: map keys Loja then DataVenda with captions "" and "Data" make Loja
                    // visible with its default caption and Order 0, DataVenda visible as Data with
                    // Order 1, and every other property hidden with Order -1.
                    __definition.IsBrowsable = __displayProperty.ContainsKey(__definition.Name);

                    if (__definition.IsBrowsable && (!__displayProperty[__definition.Name].IsNullOrEmpty()))
                        __definition.Caption = __displayProperty[__definition.Name];

                    __definition.Order = __definition.IsBrowsable ? Array.IndexOf(__displayProperty.Keys.ToArray(), __definition.Name) : -1;
                }
            }
            // Count() runs the query once to size the export. Example: 50,000 rows times 40
            // visible columns is 2,000,000, under the budget, so the workbook is built in memory.
            // 60,000 rows times 40 columns is 2,400,000, so the paginated exporter is used
            // instead, and its string is returned as is.
            if ((__content.Count() * localMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport { Entities = __content, Metadata = localMetadata.First(), JExpressionTranslated = __ExpressionTranslated }));
            else
                return ExcelExportPagination<LjvOperacaoVendaLoja>.CreateExcelDocumentFileMapPath("LjvOperacaoVendaLoja", 
                    new ExcelExportPagination<LjvOperacaoVendaLoja>.EntitiesToExport { Entities = __content, Metadata = localMetadata.First(), JExpressionTranslated = __ExpressionTranslated });
        }
        #endregion

        #region[GetLjvOperacaoVendaLojaToReport]

        [Route("GetLjvOperacaoVendaLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        public string GetLjvOperacaoVendaLojaToReportXml(string[] parameters)
        {
            // parameters is positional: [0] report name, also the archive entry name, [1] entity
            // search JSON, [2] translated expression, [3] caption map, [4] service bus URL, [5]
            // media flag. Convert.ToBoolean accepts only True or False text in any case and turns
            // null into false.
            string __ReportName = parameters[0];
            string __JEntitySearch = parameters[1];
            string __ExpressionTranslated = parameters[2];
            string __dictionaryFields = parameters[3];
            string __ServiceBusUrl = parameters[4];
            bool __HasMedia = Convert.ToBoolean(parameters[5]);

            var __displayProperty = __dictionaryFields.ConvertToDictionary();
            string __parsedJTokenCriteria = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), __JEntitySearch);

            IQueryable<LjvOperacaoVendaLoja> __content = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(__parsedJTokenCriteria, __JEntitySearch);
            
            // Unlike the Excel path, the metadata is requested with HasMedia set.
            var localMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja", HasMedia: true);

            // Columns are chosen, captioned and ordered by the same rules as in the Excel export.
            if (__displayProperty.Count > 0)
            {
                foreach (PropertyDefinitions __definition in localMetadata[0].Properties)
                {
                    __definition.IsBrowsable = __displayProperty.ContainsKey(__definition.Name);

                    if (__definition.IsBrowsable && (!__displayProperty[__definition.Name].IsNullOrEmpty()))
                        __definition.Caption = __displayProperty[__definition.Name];

                    __definition.Order = __definition.IsBrowsable ? Array.IndexOf(__displayProperty.Keys.ToArray(), __definition.Name) : -1;

                }
            }
            // The archive holds the generated definition as the report name plus .trdx, together
            // with the two assemblies it names as data source. Opening it therefore binds the
            // report to GetLjvOperacaoVendaLoja of OperacaoVendaGEDataSource.
            BeltaroZip __zipBytes = new BeltaroZip();
            __zipBytes.AddStringContent(__ReportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport { ReportName = __ReportName, Metadata = localMetadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.OperacaoVendaGEDataSource", DataSourceObject = "GetLjvOperacaoVendaLoja", JExpressionTranslated = __ExpressionTranslated,
                        JQueryExpression = __JEntitySearch, ServiceBusUrl = __ServiceBusUrl, HasMedia = __HasMedia }));
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            __zipBytes.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(__zipBytes.GetZipBytes());
        }

        #endregion

        #region[GetSampleLjvOperacaoVendaLoja]
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("GetSampleLjvOperacaoVendaLoja")]
        [HttpGet]
        public IQueryable<LjvOperacaoVendaLoja> GetSampleLjvOperacaoVendaLoja(string details)
        {
            // Takes at most the first 100 rows of an unfiltered search and materializes them, so
            // the query runs here and the caller gets a fixed in-memory set.
            List<LjvOperacaoVendaLoja> __result = repository.Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return __result.AsQueryable();
        }
        #endregion


        /// <summary>
        /// Salva as entidades passadas como parâmetro no BreezeJS.
        /// </summary>
        /// <returns>Entidades salvas pelo BreezeJS.</returns> 
        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository and then disposes its context,
            // so the save is the last use of this instance's repository.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
    }
}
