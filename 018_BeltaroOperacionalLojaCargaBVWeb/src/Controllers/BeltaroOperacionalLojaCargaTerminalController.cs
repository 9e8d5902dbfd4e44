using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.ServiceModel.DomainServices;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.Loja.Carga.BV.Terminal;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCargaTerminal")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaTerminalController : System.Web.Http.ApiController
    {
        DataServiceRepository<TerminalDomainService> _repository;
        const int maxObjectExcelReturned = 2300000;

        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Carga.BV.Terminal.TerminalDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<TerminalDomainService>(new Type[] { typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja), typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal) });
                    _repository.Context.IsSecure = true; // Para relizar a validação de segurança independente do ambiente (DEBUG)
                }
                return _repository;
            }
        }

        public BeltaroOperacionalLojaCargaTerminalController()
            : base()
        {         
        }       

        /// <summary>
        /// Retorna informações dos assemblys que define os serviços
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                Controller = Assembly.GetExecutingAssembly().FullName,
                WebAPI = Assembly.GetAssembly(typeof(TerminalDomainService)).FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Carregar as classes que geram a assinatura da assembly de CLIENT dada a classe gerada (TerminalDomainService, ...)
        /// </summary>
        /// <returns>Retorna as classes que definem os serviços</returns>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Carregar serviço da assembly de CLIENT
        /// </summary>
        /// <returns>Retorna o serviço</returns>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Carregar funções factories da assembly de CLIENT
        /// </summary>
        /// <returns>Retorna as funções factories da entidade</returns>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Carregar funções de eventos factories da assembly de CLIENT
        /// </summary>
        /// <returns>Retorna as funções de eventos da entidade</returns>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Metadata dos objetos para forçar a exportação para cliente
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Terminal." + entityName, false, true);
            return allComposition ? result : result.Where(e=> e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Informações de segurança dos grupos e controllers
        /// </summary>
        /// <returns>Retorna os grupo e controllers, [Beltaro.Operacional.Loja.Carga.BV, BeltaroOperacionalLojaCargaTerminal]</returns>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] {"Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaTerminal", "BeltaroOperacionalLojaCargaTerminal/ActionName"};
        }

        /// <summary>
        /// Informações das entidades editáveis local
        /// </summary>
        /// <returns>Retorna as classes de negócio com suas propriedades</returns>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Buscar informações do arquivo de um relatório, e todos os arquivos adicionais do relatório configurado
        /// </summary>
        /// <param name="reportPath">Path onde se encontra o arquivo do relatório</param>
        /// <returns>arquivo trddx, e arquivos adicionais do relatório dentro de um ZIP</returns>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {            
            BeltaroZip zipper = new BeltaroZip();

            zipper.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        /// <summary>
        /// buscar informações de assemblies para realizar relatórios
        /// </summary>
        /// <returns>arquivo ZIP com informações assemblies</returns>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {            
            BeltaroZip zipper = new BeltaroZip();

            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        /// <summary>
        /// Buscar informações dos domains solicitados
        /// </summary>
        /// <returns>domains</returns>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Buscar itens de um domain específico
        /// </summary>
        /// <returns>itens de uma entidade de DOMAIN</returns>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Buscar os objetos que serão extraídos do BusinessMap, para ser atribuídos a uma função específica
        /// </summary>
        /// <param name="entityName">Entidade para a qual está realizando a configuração do Binding</param>
        /// <param name="parentDataPath">Caminho da entidade caso a configuração seja realizada no binding sobre outra entidade</param>
        /// <returns>itens de uma entidade de Business Map</returns>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Busca os dados de uma entidade
        /// </summary>
        /// <returns>Retorna o conjunto de todos os objeto do tipo LjvTerminal</returns>
        [Route("GetLjvTerminal"), HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminal()
        {                   
            return repository.Context.GetLjvTerminal();
        }

        /// <summary>
        /// Busca os dados de uma entidade sem as associações
        /// </summary>
        /// <returns>Retorna o conjunto de todos os objeto do tipo LjvTerminal sem as associações</returns>
        [Route("GetLjvTerminalNoAssociations"), HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
        {
            return repository.Context.GetLjvTerminalNoAssociations();
        }

        /// <summary>
        /// Busca os dados de uma entidade filtrando pelo EntitySearch
        /// </summary>        
        [Route("GetLjvTerminalByEntitySearch"), HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvTerminalByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Busca os dados de uma entidade filtrando pelo EntitySearch sem as associações
        /// </summary>        
        [Route("GetLjvTerminalByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvTerminalByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Busca os dados de uma entidade e retorna o arquivo em excel, com os filtros que foram aplicados na tela
        /// </summary>
        /// <param name="parameters">queryText - JQueryExpression chamada na pesquisa, jExpressionTranslated - tradução descritiva da JQueryExpression chamada, propertyConfigDictionary - caption e visibilidade das propriedades no export</param>
        [Route("GetLjvTerminalToExcel"), HttpPost]
        public string GetLjvTerminalToExcel(string[] parameters)
        {
            var queryText = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyConfigDictionary = parameters[2];

            var propertiesSettings = propertyConfigDictionary.ConvertToDictionary();
            string filterJson = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), queryText, false, false, false);
            var entities = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(filterJson, queryText).OrderBy("IdTerminal asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal");

            if (propertiesSettings.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesSettings.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesSettings[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesSettings[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesSettings.Keys.ToArray(), property.Name) : -1;
                }
            }

            var propertyBrowsableCount = metadata.First().Properties.Count(p => p.IsBrowsable);
            var totalElements = entities.Count() * propertyBrowsableCount;

            if (totalElements < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = entities,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    )
                );
            else
                return ExcelExportPagination<LjvTerminal>.CreateExcelDocumentFileMapPath(
                    "LjvTerminal",
                    new ExcelExportPagination<LjvTerminal>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                );                        
        }

        /// <summary>
        /// Busca os dados de uma entidade e retorna o arquivo do relatorio, com os filtros que foram aplicados na tela
        /// </summary>
        /// <param name="parameters">
        /// reportName - Nome do relatório
        /// queryText - JQueryExpression chamada na pesquisa, 
        /// jExpressionTranslated - tradução descritiva da JQueryExpression chamada, 
        /// propertyConfigDictionary - caption e visibilidade das propriedades no export,
        /// serviceBusUrl - url do serviceBus para comunicação entre o client e o midle do relatorio,
        /// hasMedia - variavel que informa se o relatorio possui media
        /// </param>
        [Route("GetLjvTerminalToReportXml"), HttpPost]
        public string GetLjvTerminalToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var queryText = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyConfigDictionary = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            
            var propertiesSettings = propertyConfigDictionary.ConvertToDictionary();
            string filterJson = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), queryText, false, false, false);
            var entities = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(filterJson, queryText);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal", true);

            if (propertiesSettings.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesSettings.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesSettings[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesSettings[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesSettings.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipper = new BeltaroZip();

            zipper.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.TerminalDataSource",
                        DataSourceObject = "GetLjvTerminal",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = queryText,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        /// <summary>
        /// Busca os 100 primeiros itens da pesquisa para serem gravados no projeto
        /// </summary>
        [Route("GetSampleLjvTerminal"), HttpGet]
        public IQueryable<LjvTerminal> GetSampleLjvTerminal(string details)
        {
            var list = repository.Context.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch: "").Take(100).ToList();
            return list.AsQueryable();
        }

        /// <summary>
        /// Adicionar pesquisa em EntitySearch que será utilizada pelo serviço.
        /// </summary>
        [Route("AddLjvTerminalEntitySearchId"), HttpPost]
        public Guid AddLjvTerminalEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(
                            Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                                   typeof(LjvTerminal),
                                   jEntitySearch[0],
                                   false, false, false), 
                            jEntitySearch[0]);
        }

        /// <summary>
        /// Busca informações conforme pesquisa em EntitySearch que foi definida anteriormente.
        /// </summary>
        [Route("GetLjvTerminalByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvTerminalByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }



        /// <summary>
        /// Busca os dados de uma entidade
        /// </summary>
        /// <returns>Retorna o conjunto de todos os objeto do tipo LjvLoteBancoLoja</returns>
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {                   
            return repository.Context.GetLjvLoteBancoLoja();
        }

        /// <summary>
        /// Busca os dados de uma entidade sem as associações
        /// </summary>
        /// <returns>Retorna o conjunto de todos os objeto do tipo LjvLoteBancoLoja sem as associações</returns>
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Busca os dados de uma entidade filtrando pelo EntitySearch
        /// </summary>        
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Busca os dados de uma entidade filtrando pelo EntitySearch sem as associações
        /// </summary>        
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Busca os dados de uma entidade e retorna o arquivo em excel, com os filtros que foram aplicados na tela
        /// </summary>
        /// <param name="parameters">queryText - JQueryExpression chamada na pesquisa, jExpressionTranslated - tradução descritiva da JQueryExpression chamada, propertyConfigDictionary - caption e visibilidade das propriedades no export</param>
        [Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            var queryText = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyConfigDictionary = parameters[2];

            var propertiesSettings = propertyConfigDictionary.ConvertToDictionary();
            string filterJson = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), queryText, false, false, false);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filterJson, queryText).OrderBy("IdLoteBancoLoja asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja");

            if (propertiesSettings.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesSettings.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesSettings[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesSettings[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesSettings.Keys.ToArray(), property.Name) : -1;
                }
            }

            var propertyBrowsableCount = metadata.First().Properties.Count(p => p.IsBrowsable);
            var totalElements = entities.Count() * propertyBrowsableCount;

            if (totalElements < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = entities,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    )
                );
            else
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(
                    "LjvLoteBancoLoja",
                    new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                );                        
        }

        /// <summary>
        /// Busca os dados de uma entidade e retorna o arquivo do relatorio, com os filtros que foram aplicados na tela
        /// </summary>
        /// <param name="parameters">
        /// reportName - Nome do relatório
        /// queryText - JQueryExpression chamada na pesquisa, 
        /// jExpressionTranslated - tradução descritiva da JQueryExpression chamada, 
        /// propertyConfigDictionary - caption e visibilidade das propriedades no export,
        /// serviceBusUrl - url do serviceBus para comunicação entre o client e o midle do relatorio,
        /// hasMedia - variavel que informa se o relatorio possui media
        /// </param>
        [Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var queryText = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyConfigDictionary = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            
            var propertiesSettings = propertyConfigDictionary.ConvertToDictionary();
            string filterJson = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), queryText, false, false, false);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filterJson, queryText);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja", true);

            if (propertiesSettings.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = propertiesSettings.ContainsKey(property.Name);
                    if (property.IsBrowsable && !propertiesSettings[property.Name].IsNullOrEmpty())
                        property.Caption = propertiesSettings[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesSettings.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipper = new BeltaroZip();

            zipper.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.TerminalDataSource",
                        DataSourceObject = "GetLjvLoteBancoLoja",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = queryText,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        /// <summary>
        /// Busca os 100 primeiros itens da pesquisa para serem gravados no projeto
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            var list = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch: "").Take(100).ToList();
            return list.AsQueryable();
        }

        /// <summary>
        /// Adicionar pesquisa em EntitySearch que será utilizada pelo serviço.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(
                            Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                                   typeof(LjvLoteBancoLoja),
                                   jEntitySearch[0],
                                   false, false, false), 
                            jEntitySearch[0]);
        }

        /// <summary>
        /// Busca informações conforme pesquisa em EntitySearch que foi definida anteriormente.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var result = this.repository.SaveChanges(saveBundle);

            this.repository.Context.Dispose();

            return result;
        }    
    }
                             
}
