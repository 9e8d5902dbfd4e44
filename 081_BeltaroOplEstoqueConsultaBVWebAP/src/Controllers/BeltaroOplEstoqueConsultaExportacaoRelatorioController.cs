using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio.Contracts;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOplEstoqueConsultaExportacaoRelatorio")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class
        BeltaroOplEstoqueConsultaExportacaoRelatorioController : ApiController
    {
        private const int maxObjectExcelReturned = 2300000;
        private IExportaRelatorioUseCase _IExportaRelatorioUseCase;

        public IExportaRelatorioUseCase ExportaRelatorioUseCase
        {
            get
            {
                if (_IExportaRelatorioUseCase == null)
                    _IExportaRelatorioUseCase = new ExportaRelatorioUseCase();
                return _IExportaRelatorioUseCase;
            }
            set { _IExportaRelatorioUseCase = value; }
        }

        [Route("Consultar")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IEnumerable<object> Consultar(object req)
        {
            return ExportaRelatorioUseCase.ConsultarRelatorio(req, 15);
        }

        [Route("Baixar")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public object Baixar(object req)
        {
            return ExportaRelatorioUseCase.BaixarRelatorio(req);
        }

        #region Metadata

        private DataServiceRepository<ExportacaoRelatorioDomainService> _repository = null;

        private DataServiceRepository<ExportacaoRelatorioDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository =
                        new DataServiceRepository<ExportacaoRelatorioDomainService>(
                            new[]
                                {typeof(Filtros), typeof(MovimentoItemPorPeriodoPreview)}
                            );
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// This method returns the name of ClassLibraries used on each DomainService related to this Controller
        /// Even it's not exists any DomainService in this Controller, Will return it too for Metadata resources were called (reference assemblies for future metadata code generation).
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object
            AssemblyInfo()
        {
            return new
                       {
                           WebApiAssembly = typeof(BeltaroOplEstoqueConsultaExportacaoRelatorioController).Assembly.FullName,
                           DomainServiceAssembly = typeof(ExportacaoRelatorioDomainService).Assembly.FullName,
                           ModelAssembly = repository.Context.GetModelAssemblyName()
                       };
        }

        /// <summary>
        /// This services provides a array of string containing names of source code files
        /// That contains the entities classes for client side.
        /// </summary>
        /// <param name="erp">Provides the version of code desired, mainly Web or Erp</param>
        /// <returns>it can be all, "Erp" or "Web"</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            var ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        /// <summary>
        /// This services provides a array of string containing names of source code files
        /// That contains the service info classes for client side.
        /// </summary>
        /// <param name="erp">Provides the version of code desired, mainly Web or Erp</param>
        /// <returns>it can be all, "Erp" or "Web"</returns>
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            var ret = repository.Context.GetClientService(erp);
            return ret;
        }

        /// <summary>
        /// This services provde the source code of domain factory for ExportacaoRelatorio domain service
        /// </summary>
        /// <param name="entityName">Type that is being requested it's factory. If empty, will return the 
        /// file content for Domain Factory that contains all types</param>
        /// <param name="erp">Provides the version of code desired, mainly Web or Erp</param>
        /// <returns>try to get the specific factory for a specific type, if it's not avaliable, return the global factory</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        /// <summary>
        /// This services provde the source code of domain factory for custom events 
        /// </summary>
        /// <param name="entityName">Type that is being requested it's factory. If empty, will return the 
        /// file content for Domain Factory that contains all types</param>
        /// <param name="erp">Provides the version of code desired, mainly Web or Erp</param>
        /// <returns>try to get the specific factory for a specific type, if it's not avaliable, return the global factory</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        /// <summary>
        /// This method is used when in Client Side Metadata is needed to be fetch.
        /// The Metadata generated use one specific structures to work with entities.
        /// </summary>
        /// <param name="entityName">String with EntityType Name</param>
        /// <param name="allComposition">Bool that uses template generating complete composition of types (it let the service faster if every composition is generated).
        /// If you uses false, just the requested types will be generated.</param>
        /// <returns>List of BeltaroEntityReference,  contains the metadata,</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo>
            GetMetaData(String entityName = "", bool allComposition = false)
        {
            var ret =
                repository.Context.GetMetaDataObject(
                    "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio." + entityName, false, true);

            return allComposition
                       ? ret
                       : ret.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// This method return an array with key values containing infos about the security of this Controller
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[]
            GetSecurityInfo()
        {
            return new[]
                       {
                           @"Beltaro.Opl.Estoque.Consulta.BV",
                           @"BeltaroOplEstoqueConsultaExportacaoRelatorio",
                           @"BeltaroOplEstoqueConsultaExportacaoRelatorio/ActionName"
                       };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[]
            GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(string reportPath)
        {
            var lzip = new BeltaroZip();

            lzip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(lzip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            var lzip = new BeltaroZip();

            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(lzip.GetZipBytes());
        }

        /// <summary>
        /// This method return information about Domains: WebSearchField, LabelProperty, BasicDetails, etc...
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[]
            GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// This method return the key corresponding to Domain value
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string>
            GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja>
            GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }


        /// <summary>
        /// Get LookUpLjvLoja filtering by propertyName and value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to LookUpLjvLoja
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja>
            GetLookUpLjvLojaByEntitySearch(string propertyName,
                                           string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName,
                                                                     queryParsed);
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto>
            GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }


        /// <summary>
        /// Get LookUpPrdSkuProduto filtering by propertyName and value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to LookUpPrdSkuProduto
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto>
            GetLookUpPrdSkuProdutoByEntitySearch(string propertyName,
                                                 string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName,
                                                                           queryParsed);
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco>
            GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }


        /// <summary>
        /// Get LookUpPrdTabelaPreco filtering by propertyName and value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to LookUpPrdTabelaPreco
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco>
            GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName,
                                                  string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName,
                                                                            queryParsed);
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial>
            GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }


        /// <summary>
        /// Get LookUpTbcFilial filtering by propertyName and value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to LookUpTbcFilial
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial>
            GetLookUpTbcFilialByEntitySearch(string propertyName,
                                             string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName,
                                                                       queryParsed);
        }

        /// <summary>
        /// Get list of properties of entity by path
        /// </summary>
        /// <param name="entityName">Name of entity to get from Domain Service of controller</param>
        /// <param name="parentDataPath">Path of entity to get from Domain Service of controller</param>
        /// <returns></returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty>
            GetBmEntityProperties(string entityName,
                                  string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetFiltros")]
        [HttpGet]
        public IQueryable<Filtros>
            GetFiltros()
        {
            return repository.Context.GetFiltros();
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetFiltrosNoAssociations")]
        [HttpGet]
        public IQueryable<Filtros>
            GetFiltrosNoAssociations()
        {
            return repository.Context.GetFiltrosNoAssociations();
        }


        /// <summary>
        /// Get Filtros filtering by value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to Filtros
        /// </summary>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetFiltrosByEntitySearch")]
        [HttpGet]
        public IQueryable<Filtros>
            GetFiltrosByEntitySearch(string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jEntitySearch,
                                                                   false, false, false);
            return repository.Context.GetFiltrosByEntitySearch(queryParsed,
                                                                               jEntitySearch);
        }

        /// <summary>
        /// Get Filtros filtering by value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to Filtros
        /// </summary>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetFiltrosByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Filtros>
            GetFiltrosByEntitySearchNoAssociations(string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jEntitySearch,
                                                                   false, false, false);
            return repository.Context.GetFiltrosByEntitySearchNoAssociations(queryParsed,
                                                                             jEntitySearch);
        }

        /// <summary>
        /// Generate Excel File from queried filtered entities
        /// </summary>
        /// <param name="parameters">Parameters to generate Excel File</param>
        /// <returns></returns>
        [Route("GetFiltrosToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public String GetFiltrosToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertiesDescription = parameters[2];

            var aPropertiesDescription = propertiesDescription.ConvertToDictionary();

            var queryParsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jQueryExpression,
                                                                                 false, false, false);

            var modelData = repository.Context.GetFiltrosByEntitySearchNoAssociations(queryParsed, jQueryExpression).OrderBy(
                "CodArtigo asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", false, false);

            //Update Metadata with translated parameters
            if (aPropertiesDescription.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = aPropertiesDescription.ContainsKey(p.Name);
                    if (p.IsBrowsable && !aPropertiesDescription[p.Name].IsNullOrEmpty())
                        p.Caption = aPropertiesDescription[p.Name];
                    p.Order = p.IsBrowsable   ? Array.IndexOf(aPropertiesDescription.Keys.ToArray(), p.Name)
                                            : -1;
                }
            }

            //Check if quantity of properties to export exceed limit
            if ((metadata[0].Properties.Count(p => p.IsBrowsable) * modelData.Count()) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                                                                                       {
                                                                                           new ExcelExport.
                                                                                               EntitiesToExport
                                                                                               {
                                                                                                   Entities = modelData,
                                                                                                   Metadata =
                                                                                                       metadata.First(),
                                                                                                   JExpressionTranslated
                                                                                                       =
                                                                                                       jExpressionTranslated
                                                                                               }
                                                                                       }));
            else
                return ExcelExportPagination<Filtros>.CreateExcelDocumentFileMapPath("Filtros",
                                                                                     new
                                                                                         ExcelExportPagination<
                                                                                         Filtros>.EntitiesToExport
                                                                                     {
                                                                                         Entities = modelData,
                                                                                         Metadata = metadata.First(),
                                                                                         JExpressionTranslated
                                                                                             =
                                                                                             jExpressionTranslated
                                                                                     });
        }

        /// <summary>
        /// Generate Xml Report Definition File from queried entities
        /// </summary>
        /// <param name="parameters">Parameters to generate Xml Report Definition File</param>
        /// <returns></returns>
        [Route("GetFiltrosToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public String GetFiltrosToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertiesDescription = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var aPropertiesDescription = propertiesDescription.ConvertToDictionary();

            var queryParsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jQueryExpression,
                                                                                 false, false, false);
            var modelData = repository.Context.GetFiltrosByEntitySearchNoAssociations(queryParsed, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", true, false);

            //Update Metadata with translated parameters
            if (aPropertiesDescription.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = aPropertiesDescription.ContainsKey(p.Name);
                    if (p.IsBrowsable && !aPropertiesDescription[p.Name].IsNullOrEmpty())
                        p.Caption = aPropertiesDescription[p.Name];
                    p.Order = p.IsBrowsable   ? Array.IndexOf(aPropertiesDescription.Keys.ToArray(), p.Name)
                                            : -1;
                }
            }

            var lzip = new BeltaroZip();
            lzip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                                                                   {
                                                                       ReportName = reportName,
                                                                       Metadata = metadata.First(),
                                                                       DataSourceAssembly =
                                                                           @"Beltaro.Opl.Estoque.Consulta.BV.Reports",
                                                                       DataSourceFullName =
                                                                           @"Beltaro.Opl.Estoque.Consulta.BV.Reports.ExportacaoRelatorioDataSource",
                                                                       DataSourceObject = "GetFiltros",
                                                                       JExpressionTranslated =
                                                                           jExpressionTranslated,
                                                                       JQueryExpression = jQueryExpression,
                                                                       ServiceBusUrl = serviceBusUrl,
                                                                       HasMedia = hasMedia
                                                                   }));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(lzip.GetZipBytes());
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetSampleFiltros")]
        [HttpGet]
        public IQueryable<Filtros>
            GetSampleFiltros(string details)
        {
            //Get first 100 items of query
            var rEnumerable =
                repository.Context.GetFiltrosByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (var r in rEnumerable)
                {
                    r.FillDetails(repository.Context, null, null,
                                  details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return rEnumerable.AsQueryable();
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetMovimentoItemPorPeriodoPreview")]
        [HttpGet]
        public IQueryable<MovimentoItemPorPeriodoPreview>
            GetMovimentoItemPorPeriodoPreview()
        {
            return repository.Context.GetMovimentoItemPorPeriodoPreview().AsQueryable();
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetMovimentoItemPorPeriodoPreviewNoAssociations")]
        [HttpGet]
        public IQueryable<MovimentoItemPorPeriodoPreview>
            GetMovimentoItemPorPeriodoPreviewNoAssociations()
        {
            return repository.Context.GetMovimentoItemPorPeriodoPreviewNoAssociations().AsQueryable();
        }


        /// <summary>
        /// Get MovimentoItemPorPeriodoPreview filtering by value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to MovimentoItemPorPeriodoPreview
        /// </summary>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetMovimentoItemPorPeriodoPreviewByEntitySearch")]
        [HttpGet]
        public IQueryable<MovimentoItemPorPeriodoPreview>
            GetMovimentoItemPorPeriodoPreviewByEntitySearch(string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview),
                                                                   jEntitySearch, false, false, false);
            return
                repository.Context.GetMovimentoItemPorPeriodoPreviewByEntitySearch(queryParsed,
                                                                               jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Get MovimentoItemPorPeriodoPreview filtering by value contained in jEntitySearch
        /// jEntitySearch will parsed in DataExpression and applied to MovimentoItemPorPeriodoPreview
        /// </summary>
        /// <param name="jEntitySearch">Json way of using EntitySearch and parameters. Ex.: { QueryFilter: [ { PropertyName: "PropertyName", OperatorCompare: "=", Value: "Value"}]}</param>
        /// <returns></returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<MovimentoItemPorPeriodoPreview>
            GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(string jEntitySearch)
        {
            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview),
                                                                   jEntitySearch, false, false, false);
            return
                repository.Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(queryParsed,
                                                                                             jEntitySearch)
                          .AsQueryable();
        }

        /// <summary>
        /// Generate Excel File from queried filtered entities
        /// </summary>
        /// <param name="parameters">Parameters to generate Excel File</param>
        /// <returns></returns>
        [Route("GetMovimentoItemPorPeriodoPreviewToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public String GetMovimentoItemPorPeriodoPreviewToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertiesDescription = parameters[2];

            var aPropertiesDescription = propertiesDescription.ConvertToDictionary();

            var queryParsed =
                Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview), jQueryExpression,
                                                                   false, false, false);

            var modelData = repository.Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(queryParsed, jQueryExpression).
                                       AsQueryable().OrderBy(
                                                    "CodLoja asc");
            var metadata =
                repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview",
                                                     false, false);

            //Update Metadata with translated parameters
            if (aPropertiesDescription.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = aPropertiesDescription.ContainsKey(p.Name);
                    if (p.IsBrowsable && !aPropertiesDescription[p.Name].IsNullOrEmpty())
                        p.Caption = aPropertiesDescription[p.Name];
                    p.Order = p.IsBrowsable   ? Array.IndexOf(aPropertiesDescription.Keys.ToArray(), p.Name)
                                            : -1;
                }
            }

            //Check if quantity of properties to export exceed limit
            if ((metadata[0].Properties.Count(p => p.IsBrowsable) * modelData.Count()) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                                                                                       {
                                                                                           new ExcelExport.
                                                                                               EntitiesToExport
                                                                                               {
                                                                                                   Entities = modelData,
                                                                                                   Metadata =
                                                                                                       metadata.First(),
                                                                                                   JExpressionTranslated
                                                                                                       =
                                                                                                       jExpressionTranslated
                                                                                               }
                                                                                       }));
            else
                return ExcelExportPagination<MovimentoItemPorPeriodoPreview>.CreateExcelDocumentFileMapPath("MovimentoItemPorPeriodoPreview",
                                                                                     new
                                                                                         ExcelExportPagination<MovimentoItemPorPeriodoPreview>
                                                                                         .EntitiesToExport
                                                                                     {
                                                                                         Entities = modelData,
                                                                                         Metadata = metadata.First(),
                                                                                         JExpressionTranslated
                                                                                             =
                                                                                             jExpressionTranslated
                                                                                     });
        }

        /// <summary>
        /// Generate Xml Report Definition File from queried entities
        /// </summary>
        /// <param name="parameters">Parameters to generate Xml Report Definition File</param>
        /// <returns></returns>
        [Route("GetMovimentoItemPorPeriodoPreviewToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public String GetMovimentoItemPorPeriodoPreviewToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertiesDescription = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var aPropertiesDescription = propertiesDescription.ConvertToDictionary();

            var queryParsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview), jQueryExpression,
                                                                                 false, false, false);
            var modelData = repository.Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(queryParsed, jQueryExpression);
            var metadata =
                repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview",
                                                     true, false);

            //Update Metadata with translated parameters
            if (aPropertiesDescription.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = aPropertiesDescription.ContainsKey(p.Name);
                    if (p.IsBrowsable && !aPropertiesDescription[p.Name].IsNullOrEmpty())
                        p.Caption = aPropertiesDescription[p.Name];
                    p.Order = p.IsBrowsable   ? Array.IndexOf(aPropertiesDescription.Keys.ToArray(), p.Name)
                                            : -1;
                }
            }

            var lzip = new BeltaroZip();
            lzip.AddStringContent(reportName + ".trdx",
                                  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                                                                   {
                                                                       ReportName = reportName,
                                                                       Metadata = metadata.First(),
                                                                       DataSourceAssembly =
                                                                           @"Beltaro.Opl.Estoque.Consulta.BV.Reports",
                                                                       DataSourceFullName =
                                                                           @"Beltaro.Opl.Estoque.Consulta.BV.Reports.ExportacaoRelatorioDataSource",
                                                                       DataSourceObject = "GetMovimentoItemPorPeriodoPreview",
                                                                       JExpressionTranslated =
                                                                           jExpressionTranslated,
                                                                       JQueryExpression = jQueryExpression,
                                                                       ServiceBusUrl = serviceBusUrl,
                                                                       HasMedia = hasMedia
                                                                   }));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(lzip.GetZipBytes());
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("GetSampleMovimentoItemPorPeriodoPreview")]
        [HttpGet]
        public IQueryable<MovimentoItemPorPeriodoPreview>
            GetSampleMovimentoItemPorPeriodoPreview(string details)
        {
            //Get first 100 items of query
            var rEnumerable =
                repository.Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(null, "").Take(100).ToList();

            

            return rEnumerable.AsQueryable();
        }

        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }

        #endregion Metadata
    }
}
