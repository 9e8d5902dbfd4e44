using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Principal;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Query;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controlador de serviços web do WebAPI para a entidade BeltaroAdmRegraFederadoAgrupadorProdutosRegras
    /// </summary>
    [RoutePrefix("BeltaroAdmRegraFederadoAgrupadorProdutosRegras")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoAgrupadorProdutosRegrasController : ApiController
    {
        #region Propriedades

        private const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<AgrupadorProdutosRegrasDomainService> _repository = null;
        private DataServiceRepository<AgrupadorProdutosRegrasDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<AgrupadorProdutosRegrasDomainService>(new Type[] { typeof(LcfAgrupadorRegraProduto) });
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion

        #region Interface do BreezeController

        /// <summary>
        /// Retorna a informação de versão dos assemblies de objetos de negócio e serviço de dados.
        /// Faz parte da interface do Breeze.WebApi 2. Esse metodo é responsável por disponibiliza ao client de
        /// Breeze as informações de versão dos assemblies de objetos de negócio e serviço de dados.
        /// </summary>
        /// <returns>Informações de assemblies</returns>
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {

            return new
            {
                AppAssembly = typeof(BeltaroAdmRegraFederadoAgrupadorProdutosRegrasController).Assembly.FullName,
                DSAssembly = typeof(AgrupadorProdutosRegrasDomainService).Assembly.FullName,
                BMAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna a lista de nomes de classes de serviço.
        /// Parâmetro ERP: indica se os serviço de dados a ser utilizado é do ERP. 
        /// Responsável por retonar a lista de nomes de classes de serviço que são utilizadas pelo client Breeze para
        /// proxies do client side.Baseado na configuração do BeltaroAppDataService.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>Lista de nomes de classes de serviço</returns>
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            var retorno = repository.Context.GetClientDomains(erp);
            return retorno;
        }

        /// <summary>
        /// Retorna a lista de nomes de classes de serviço.
        /// Parâmetro ERP: indica se os serviço de dados a ser utilizado é do ERP. 
        /// Responsável por retonar a lista de nomes de classes de serviço que são utilizadas pelo service side.Baseado na configuração do BeltaroAppDataService.
        /// </summary>
        /// <param name="erp">não usado</param>
        /// <returns>Lista de nomes de classes de serviço</returns>
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var retorno = repository.Context.GetClientService(erp);
            return retorno;
        }

        /// <summary>
        /// Retorna a metadata no formato JSON para uma entidade com os seus eventos.
        /// Parâmetro ERP: indica se os serviço de dados a ser utilizado é do ERP. 
        /// Responsável por retonar a metadata no formato JSON para uma entidade com os seus eventos.
        /// </summary>
        /// <param name="entityName"> Nome da entidade</param>
        /// <param name="erp">não usado</param>
        /// <returns> Metadata</returns>
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactory(entityName, erp);
            return retorno;
        }

        /// <summary>
        /// Retorna a metadata no formato JSON para uma entidade com os seus eventos permitidos no client.
        /// /// Parâmetro ERP: indica se os serviço de dados a ser utilizado é do ERP. 
        /// Responsável por retonar a metadata no formato JSON para uma entidade com os seus eventos permitidos no client.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="erp">não usado</param>
        /// <returns>Metadata</returns>
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return retorno;
        }

        /// <summary>
        /// Retorna as metadatas das entidades de negócio.
        /// Parâmetro entityName: Nome de uma entidade caso queira as metadatas de apenas uma entidade. 
        /// Parâmetro allComposition: Indica se deve retornar as entidades de composição. 
        /// Responsável por retonar as metadatas das entidades de negócio.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="allComposition">Indica se deve retornar as entidades de composição</param>
        /// <returns>Metadata das entidades</returns>
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            //retorna a meta
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras." + entityName, false, true);

            //retorna tudo?
            if (allComposition)
                return result;

            //retona so a pesquisada
            return result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna informações para pré-cache de autorização.
        /// Responsável por retonar informações para pré-cache de autorização.
        /// </summary>
        /// <returns>Informações para pré-cache de autorização</returns>
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            return new string[] {
                    "Beltaro.Adm.Regra.Federado.BV",
                    "BeltaroAdmRegraFederadoAgrupadorProdutosRegras",
                    "BeltaroAdmRegraFederadoAgrupadorProdutosRegras/ActionName"          
                };
        }

        /// <summary>
        /// Retorna os eventos client/server de busca e salvar.
        /// Não usado.
        /// </summary>
        /// <returns>Destroi uma exceção</returns>
        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        #region Relatórios

        /// <summary>
        /// Responsável por buscar o relatorio a ser utilizado na visualização do relatório.
        /// Parâmetro reportPath: Nome do relatório a ser buscado. 
        /// </summary>
        /// <param name="reportPath">Caminho do relatório</param>
        /// <returns>retorna o conteúdo zipado do relatório</returns>
        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            var retorno = new Beltaro.Tools.BeltaroZip();

            retorno.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(retorno.GetZipBytes());
        }

        /// <summary>
        /// Responsável por montar o arquivo de fontes a ser utilizado pelo client.
        /// </summary>
        /// <returns>retorna o arquivo de fontes zipado</returns>
        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            var zipContent = new Beltaro.Tools.BeltaroZip();
            zipContent.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipContent.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipContent.GetZipBytes());
        }
        #endregion

        #region Dominios

        /// <summary>
        /// Responsável por retorna a lista de domínios de acordo com a lista informada.
        /// Parâmetro domainNames: Nome dos domínios a serem buscados. 
        /// </summary>
        /// <param name="domainNames">Nomes dos domínios separados por virgula</param>
        /// <returns>Nome e tipo do(s) domínio</returns>
        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Responsável por retorna a lista de valores do domínio informado.
        /// Parâmetro domainName: Nomes do domínio a ser buscado. 
        /// </summary>
        /// <param name="domainName">Nome do domínio</param>
        /// <returns>Nome e valor do domínio</returns>
        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region Consultas

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpGeoPais")]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetLcfAgrupadorRegraProduto")]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProduto()
        {
            return repository.Context.GetLcfAgrupadorRegraProduto();
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetLcfAgrupadorRegraProdutoNoAssociations")]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoNoAssociations()
        {
            return repository.Context.GetLcfAgrupadorRegraProdutoNoAssociations();
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetLcfAgrupadorRegraProdutoByEntitySearch")]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLcfAgrupadorRegraProdutoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraProduto), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations")]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraProduto), jEntitySearch), jEntitySearch);
        }

        #endregion

        #region Export

        [HttpPost]
        [Route("GetLcfAgrupadorRegraProdutoToExcel")]
        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        public string GetLcfAgrupadorRegraProdutoToExcel(string[] parameters)
        {
            var urlQ = parameters[0];
            var jExp = parameters[1];
            var columnsInfo = parameters[2];

            //dicionario de parametros do excel.
            var columnsInfoDic = columnsInfo.ConvertToDictionary();
            //Converte o parâmetro jEntitySearch em expression
            var queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraProduto), urlQ);

            //Pesquisa os objetos para exportar
            var result = repository.Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(queryExpression, urlQ).OrderBy("IdAgrupadorRegra asc");
            var metaEntity = repository.Context.GetMetaDataObject(typeof(LcfAgrupadorRegraProduto).FullName, false);

            //verifica se enviou parametros para retirar as colunas do resultado
            if (columnsInfoDic.Count > 0)
            {
                foreach (var property in metaEntity[0].Properties)
                {
                    property.IsBrowsable = columnsInfoDic.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columnsInfoDic[property.Name].IsNullOrEmpty())
                        property.Caption = columnsInfoDic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsInfoDic.Keys.ToArray(), property.Name) : -1;
                }
            }

            if ((result.Count() * metaEntity[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = result,
                    Metadata = metaEntity.First(),
                    JExpressionTranslated = jExp
                }));
            else
                return ExcelExportPagination<LcfAgrupadorRegraProduto>.CreateExcelDocumentFileMapPath("LcfAgrupadorRegraProduto", new ExcelExportPagination<LcfAgrupadorRegraProduto>.EntitiesToExport()
                {
                    Entities = result,
                    Metadata = metaEntity.First(),
                    JExpressionTranslated = jExp
                });
        }

        [HttpPost]
        [Route("GetLcfAgrupadorRegraProdutoToReportXml")]
        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        public string GetLcfAgrupadorRegraProdutoToReportXml(string[] parameters)
        {
            var templateName = parameters[0];
            var urlQ = parameters[1];
            var jExp = parameters[2];
            var serviceBusUrl = parameters[4];
            var columnsInfo = parameters[3];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            //dicionario de parametros do Report.
            var columnsInfoDic = columnsInfo.ConvertToDictionary();
            //Converte o parâmetro jEntitySearch em expression
            var queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraProduto), urlQ);
            //Pesquisa os objetos para exportar
            var result = repository.Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(queryExpression, urlQ);

            var metaEntity = repository.Context.GetMetaDataObject(typeof(LcfAgrupadorRegraProduto).FullName, true);

            //verifica se enviou parametros para retirar as colunas do resultado
            if (columnsInfoDic.Count > 0)
            {
                foreach (var property in metaEntity[0].Properties)
                {
                    property.IsBrowsable = columnsInfoDic.ContainsKey(property.Name);

                    if (property.IsBrowsable && !columnsInfoDic[property.Name].IsNullOrEmpty())
                        property.Caption = columnsInfoDic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsInfoDic.Keys.ToArray(), property.Name) : -1;
                }
            }

            //Pega o template
            var zipContent = new Beltaro.Tools.BeltaroZip();
            zipContent.AddStringContent(templateName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport(){ReportName= templateName,
                Metadata = metaEntity.First(),
                DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.AgrupadorProdutosRegrasDataSource",
                DataSourceObject = "GetLcfAgrupadorRegraProduto",
                JExpressionTranslated = jExp,
                JQueryExpression = urlQ,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia}));
            zipContent.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zipContent.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zipContent.GetZipBytes());
        }
        #endregion

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpGet]
        [Route("GetSampleLcfAgrupadorRegraProduto")]
        public IQueryable<LcfAgrupadorRegraProduto> GetSampleLcfAgrupadorRegraProduto(string details)
        {
            return repository.Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
        }

        /// <param name="saveBundle">
        ///   O formato é internamente diferente de qualquer outro usado nas operações da interface
        ///   do BreezeController. Para tanto, a implementação usa o código <paramref name="saveBundle"/> 
        ///   do framework Breeze.NET em vez de passar um Web API 'unbound value'.
        /// </param>
        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var retorno = repository.SaveChanges(saveBundle);

            repository.Context.Dispose();

            return retorno;
        }

    }  // fim da classe BeltaroAdmRegraFederadoAgrupadorProdutosRegrasController
}
