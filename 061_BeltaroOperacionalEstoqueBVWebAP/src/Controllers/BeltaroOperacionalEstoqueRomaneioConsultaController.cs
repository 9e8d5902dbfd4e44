using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Dynamic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.RomaneioConsulta;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every endpoint here needs basic authentication at controller level; most data endpoints also
    /// carry the controller-specific authorize attribute, while the metadata, domain and
    /// GetBmEntityProperties endpoints rely only on the authentication filter.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueRomaneioConsulta")]
    [BreezeController]
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalEstoqueRomaneioConsultaController : ApiController
    {
        private DataServiceRepository<RomaneioConsultaDomainService> _repository = null;
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Lazily builds one repository per controller instance, limited to StkRomaneio and
        /// StkRomaneioItem. Web API creates a controller per request, so no repository is shared
        /// between requests.
        /// </summary>
        private DataServiceRepository<RomaneioConsultaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<RomaneioConsultaDomainService>(new Type[] { typeof(StkRomaneio), typeof(StkRomaneioItem) });
                    // IsSecure is set once, right after creation, so every later call through
                    // Context sees it; it is not set again if the context is replaced.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalEstoqueRomaneioConsultaController()
        {            
        }

        #region Metadados ------------------------------

        /// <summary>
        /// Informações do assembly client, domains, controller
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            return new
            {
                controller = System.Reflection.Assembly.GetExecutingAssembly().FullName,
                domains = typeof(RomaneioConsultaDomainService).Assembly.FullName,
                model = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Domains do client
        /// </summary>
        /// <returns></returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            String[] clientFactory = repository.Context.GetClientDomains(erp);
            return clientFactory;
        }

        /// <summary>
        /// Código utilizado no cliente para a chamada do serviço (criação do proxy)
        /// </summary>
        /// <returns></returns>
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            String[] clientFactory = repository.Context.GetClientService(erp);
            return clientFactory;
        }

        /// <summary>
        /// Código utilizado no cliente para criar um objeto de dominio da entidade informada
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            String[] clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Código utilizado no cliente para criar eventos em um objeto de dominio da entidade informada
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            String[] clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Retorna um objeto com os metadados da entidade informada
        /// </summary>
        /// <returns></returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {            
            // The entity name is appended to the RomaneioConsulta namespace, so callers pass a
            // bare class name such as "StkRomaneio", not a full type name.
            List<BeltaroEntityReferenceInfo> all = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioConsulta." + entityName, false, true);
            // With allComposition the whole list is returned, including related entities;
            // otherwise only entries whose ClassName equals entityName are kept, which gives an
            // empty list when entityName is left at its empty default.
            if (allComposition)
                return all;
            else
                return all.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna um objeto com as informações do component service 
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            return new String[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioConsulta", "BeltaroOperacionalEstoqueRomaneioConsulta/ActionName" };
        }

        /// <summary>
        /// Entidades do Domain e suas configurações
        /// </summary>
        /// <returns></returns>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // This service has no local entity configuration, so the call always fails with an
            // exception.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Retorna o zip do template do relatorio (trdp e trdx zipados em base64 string)
        /// </summary>
        /// <returns></returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // The base path is normalised and given a trailing separator, so the prefix test below
            // compares whole folder names. For example, "C:\site\" does not match
            // "C:\site2\x.trdp", but a bare "C:\site" would.
            String basePath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments before the check, so a reportPath such as
            // "../x.trdp" resolves outside the base and is rejected.
            String templatePath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            String templateExtension = System.IO.Path.GetExtension(templatePath);
            // Only .trdp and .trdx files under the application root are accepted; the extension
            // test ignores case, and anything else throws ArgumentException naming reportPath.
            if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                || !(String.Equals(templateExtension, ".trdp", StringComparison.OrdinalIgnoreCase)
                     || String.Equals(templateExtension, ".trdx", StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Template de relatório inválido.", "reportPath");

            // The template is zipped together with the report and domain assemblies, so the client
            // receives the template along with the types its data source refers to.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(templatePath);
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna o zip do trds usado no relatorio (dll's zipadas em base64 string)
        /// </summary>
        /// <returns></returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            // Returns the same two assemblies as GetTemplateReport, without any template.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #endregion

        #region Dominios  ------------------------------
        /// <summary>
        /// Retorna os dominios (texto e valor) solicitados com suas respectivas traduções no idioma do client
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna os valores do dominio informado
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LookUps ------------------------------
        /// <summary>
        /// Metodo LookUpLcfOperacaoFinalidade que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        /// <summary>
        /// Metodo LookUpLcfOperacaoFinalidade GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup EntitySearch methods parse jEntitySearch with the untyped overload and
            // flag true, while the entity searches below use the typed overload.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpLjvLoja que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }
        /// <summary>
        /// Metodo LookUpLjvLoja GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpMvdDocumentoTipo que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }
        /// <summary>
        /// Metodo LookUpMvdDocumentoTipo GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpPrdSkuProduto que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }
        /// <summary>
        /// Metodo LookUpPrdSkuProduto GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpStkCusto que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpStkCusto")]
        [HttpGet]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return repository.Context.GetAllLookUpStkCusto();
        }
        /// <summary>
        /// Metodo LookUpStkCusto GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpStkCustoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkCustoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpStkRomaneioOrigem que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioOrigem")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
        {
            return repository.Context.GetAllLookUpStkRomaneioOrigem();
        }
        /// <summary>
        /// Metodo LookUpStkRomaneioOrigem GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpStkRomaneioOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioOrigemByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpGalralioPedidoItem que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            return repository.Context.GetAllLookUpGalralioPedidoItem();
        }
        /// <summary>
        /// Metodo LookUpGalralioPedidoItem GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoItemByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpStkDepositoOrigemItem que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpStkDepositoOrigemItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoOrigemItem> GetAllLookUpStkDepositoOrigemItem()
        {
            return repository.Context.GetAllLookUpStkDepositoOrigemItem();
        }
        /// <summary>
        /// Metodo LookUpStkDepositoOrigemItem GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpStkDepositoOrigemItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDepositoOrigemItemByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpStkDepositoDestinoItem que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpStkDepositoDestinoItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoDestinoItem> GetAllLookUpStkDepositoDestinoItem()
        {
            return repository.Context.GetAllLookUpStkDepositoDestinoItem();
        }
        /// <summary>
        /// Metodo LookUpStkDepositoDestinoItem GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpStkDepositoDestinoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDepositoDestinoItemByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpStkRomaneioDetalheLista que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioDetalheLista")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            return repository.Context.GetAllLookUpStkRomaneioDetalheLista();
        }
        /// <summary>
        /// Metodo LookUpStkRomaneioDetalheLista GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpStkRomaneioDetalheListaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioDetalheListaByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpTbcFilial que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }
        /// <summary>
        /// Metodo LookUpTbcFilial GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpTbcGrupoEconomico que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        /// <summary>
        /// Metodo LookUpTbcGrupoEconomico GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpPrdTabelaPreco que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        /// <summary>
        /// Metodo LookUpPrdTabelaPreco GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Metodo LookUpPrdMercadologicoGrupo que retorna a consulta completa do Banco de Dados para LookUp
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetAllLookUpPrdMercadologicoGrupo")]
        [HttpGet]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
        {
            return repository.Context.GetAllLookUpPrdMercadologicoGrupo();
        }
        /// <summary>
        /// Metodo LookUpPrdMercadologicoGrupo GetAll que usa busca a partir do texto passado no where

        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetLookUpPrdMercadologicoGrupoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdMercadologicoGrupoByEntitySearch(propertyName , EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion
        #region Domains      ------------------------------
        /// <summary>
        /// Retorna os dados dinamicamente de acordo com o texto onde passado e busca a entidade na hierarquia de objetos
        /// </summary>
        /// <returns></returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Resolves the properties of entityName, relative to parentDataPath in the object
            // hierarchy.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region StkRomaneio

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneio
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return repository.Context.GetStkRomaneio();
        }

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneio sem incluir associations
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneio em um array
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            // The raw jEntitySearch string is passed along with its parsed form; the context
            // receives both.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Faz um FillDetails dos registros e retorna um array com todos os registros de RomaneioConsultaDomainService.StkRomaneio em um array sem as associations
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Retorna o stream do excel gerado a partir da entidade
        /// </summary>
        /// <returns></returns>
        [Route("GetStkRomaneioToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        public string GetStkRomaneioToExcel(String[] parameters)
        {
            // Expected parameters, by position: [0] search filter, [1] translated expression shown
            // in the sheet, [2] column list. Fewer than three entries throws
            // IndexOutOfRangeException.
            String where = parameters[0];
            String jQueryExpression = parameters[1];
            String columns = parameters[2];
            // Columns arrive as "[Name:Caption],[Name2:]"-style text; an empty caption keeps the
            // metadata caption.
            Dictionary<string,string> columnsDic = columns.ConvertToDictionary(",", "[", ":", "]");

            // A fixed order by key gives a stable row sequence, which the paginated export depends
            // on when it reads the data in pages.
            IQueryable<StkRomaneio> aqEntities = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), where), where).OrderBy("IdStkRomaneio asc");
            List<BeltaroEntityReferenceInfo> LstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", false, false);

            //Configuração de captions personalizadas
            if (columnsDic.Count > 0)
            {
                // Runs only when columns were sent; with an empty list, visibility and order stay
                // as the metadata defines them.
                foreach (PropertyDefinitions item in LstBeltaroEntityReferenceInfo[0].Properties)
                {
                    // This is an assignment, not a comparison. It hides every property not named
                    // in the column list, and the caption is replaced only for the ones kept.
                    if (item.IsBrowsable = columnsDic.ContainsKey(item.Name))
                        if (!columnsDic[item.Name].IsNullOrEmpty()) item.Caption = columnsDic[item.Name];
                    // A visible column's order is its position among the dictionary keys; hidden
                    // columns get -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The cell count decides the export path: rows × visible columns. For example, 100,000
            // rows × 25 columns = 2,500,000 is at or above 2,300,000, so it goes to the paginated
            // export. Count() runs a separate query against the database.
            if ((aqEntities.Count() * LstBeltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Below the limit, the workbook is built in memory and returned as base64 bytes.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = aqEntities,
                            Metadata = LstBeltaroEntityReferenceInfo.First(),
                            JExpressionTranslated = jQueryExpression
                        }
                    }));
            }
            else
            {
                // At or above the limit, the paginated exporter returns its string result
                // directly, without base64 encoding. Clients must handle both kinds of response.
                return ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath(
                    "StkRomaneio",
                    new ExcelExportPagination<StkRomaneio>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<StkRomaneio>.EntitiesToExport()
                        {
                            Entities = aqEntities,
                            Metadata = LstBeltaroEntityReferenceInfo.First(),
                            JExpressionTranslated = jQueryExpression
                        }
                    });
            }
        }

        /// <summary>
        /// Retorna o stream do trdx gerado a partir da entidade
        /// </summary>
        /// <returns></returns>
        [Route("GetStkRomaneioToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        public string GetStkRomaneioToReportXml(String[] parameters)
        {
            // Expected parameters, by position: [0] report name (also used as the .trdx file
            // name), [1] filter, [2] translated expression, [3] columns, [4] service bus URL, [5]
            // media flag. A missing position throws IndexOutOfRangeException.
            String ReportName = parameters[0];
            String where = parameters[1];
            String JExpressionTranslated = parameters[2];
            String columns = parameters[3];
            String ServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True"/"False" in any case; null gives false; any other
            // text throws FormatException.
            Boolean HasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsDic = columns.ConvertToDictionary(",", "[", ":", "]");

            // Unlike the Excel export, no ordering is applied here; the query is only embedded
            // into the report definition through the filter strings below.
            IQueryable<StkRomaneio> aqEntities = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), where), where);
            List<BeltaroEntityReferenceInfo> LstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio", true, false);

            //Configuração de captions personalizadas
            if (columnsDic.Count > 0)
            {
                foreach (PropertyDefinitions item in LstBeltaroEntityReferenceInfo[0].Properties)
                {
                    // Same hide-unlisted-columns rule as the Excel export, so the report layout
                    // shows only the requested columns.
                    if (item.IsBrowsable = columnsDic.ContainsKey(item.Name))
                        if (!columnsDic[item.Name].IsNullOrEmpty()) item.Caption = columnsDic[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The generated .trdx is zipped with the report and domain assemblies that hold
            // RomaneioConsultaDataSource. DataSourceObject must match a method name on that data
            // source.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(
                ReportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = ReportName,
                        Metadata = LstBeltaroEntityReferenceInfo.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioConsultaDataSource",
                        DataSourceObject = "GetStkRomaneio",
                        JExpressionTranslated = JExpressionTranslated,
                        JQueryExpression = where,
                        ServiceBusUrl = ServiceBusUrl,
                        HasMedia = HasMedia
                    }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma amostra de RomaneioConsultaDomainService.StkRomaneio
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetSampleStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            // A sample of at most 100 rows from an empty search, in whatever order the query
            // returns them.
            List<StkRomaneio> ret = new List<StkRomaneio>(repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100)); // amostra com os dados do topo
            if (!details.IsNullOrEmpty())
            {
                foreach (StkRomaneio item in ret)
                {
                    // details is split on '-' with empty entries dropped, so "A--B" becomes
                    // ["A","B"]. FillDetails loads only the first level of those details for each
                    // sampled row.
                    item.FillDetails(repository.Context, level: DetailsLevel.First, detailsSplit: details.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return ret.AsQueryable();
        }
        #endregion

        #region StkRomaneioItem

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneioItem
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneioItem sem incluir associations
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        /// <summary>
        /// Retorna todos os registros de RomaneioConsultaDomainService.StkRomaneioItem em um array
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Faz um FillDetails dos registros e retorna um array com todos os registros de RomaneioConsultaDomainService.StkRomaneioItem em um array sem as associations
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Retorna o stream do excel gerado a partir da entidade
        /// </summary>
        /// <returns></returns>
        [Route("GetStkRomaneioItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        public string GetStkRomaneioItemToExcel(String[] parameters)
        {
            String where = parameters[0];
            String jQueryExpression = parameters[1];
            String columns = parameters[2];
            Dictionary<string,string> columnsDic = columns.ConvertToDictionary(",", "[", ":", "]");

            // Ordered by IdStkRomaneioItem, the same stable-order rule as the StkRomaneio Excel
            // export.
            IQueryable<StkRomaneioItem> aqEntities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), where), where).OrderBy("IdStkRomaneioItem asc");
            List<BeltaroEntityReferenceInfo> LstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem", false, false);

            //Configuração de captions personalizadas
            if (columnsDic.Count > 0)
            {
                foreach (PropertyDefinitions item in LstBeltaroEntityReferenceInfo[0].Properties)
                {
                    if (item.IsBrowsable = columnsDic.ContainsKey(item.Name))
                        if (!columnsDic[item.Name].IsNullOrEmpty()) item.Caption = columnsDic[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Same cell-count threshold as StkRomaneio: rows × visible columns compared with
            // 2,300,000.
            if ((aqEntities.Count() * LstBeltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = aqEntities,
                            Metadata = LstBeltaroEntityReferenceInfo.First(),
                            JExpressionTranslated = jQueryExpression
                        }
                    }));
            }
            else
            {
                // The paginated result is returned as is, not base64 encoded, just as in the
                // StkRomaneio export.
                return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath(
                    "StkRomaneioItem",
                    new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport()
                        {
                            Entities = aqEntities,
                            Metadata = LstBeltaroEntityReferenceInfo.First(),
                            JExpressionTranslated = jQueryExpression
                        }
                    });
            }
        }

        /// <summary>
        /// Retorna o stream do trdx gerado a partir da entidade
        /// </summary>
        /// <returns></returns>
        [Route("GetStkRomaneioItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(String[] parameters)
        {
            // Same six positional parameters as GetStkRomaneioToReportXml.
            String ReportName = parameters[0];
            String where = parameters[1];
            String JExpressionTranslated = parameters[2];
            String columns = parameters[3];
            String ServiceBusUrl = parameters[4];
            Boolean HasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsDic = columns.ConvertToDictionary(",", "[", ":", "]");

            IQueryable<StkRomaneioItem> aqEntities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), where), where);
            List<BeltaroEntityReferenceInfo> LstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem", true, false);

            //Configuração de captions personalizadas
            if (columnsDic.Count > 0)
            {
                foreach (PropertyDefinitions item in LstBeltaroEntityReferenceInfo[0].Properties)
                {
                    if (item.IsBrowsable = columnsDic.ContainsKey(item.Name))
                        if (!columnsDic[item.Name].IsNullOrEmpty()) item.Caption = columnsDic[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDic.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(
                ReportName + ".trdx",
                ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = ReportName,
                        Metadata = LstBeltaroEntityReferenceInfo.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioConsultaDataSource",
                        DataSourceObject = "GetStkRomaneioItem",
                        JExpressionTranslated = JExpressionTranslated,
                        JQueryExpression = where,
                        ServiceBusUrl = ServiceBusUrl,
                        HasMedia = HasMedia
                    }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma amostra de RomaneioConsultaDomainService.StkRomaneioItem
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // At most 100 items are returned. The details argument is accepted but not used here,
            // unlike in the StkRomaneio sample.
            List<StkRomaneioItem> ret = new List<StkRomaneioItem>(repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100)); // amostra com os dados do topo
            return ret.AsQueryable();
        }
        #endregion

        #endregion Domains

        #region CRUD

        /// <summary>
        /// Metodo de alteração transacional do banco de dados (ENTITYFRAMEWORK)
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioConsultaControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle is applied as one transaction by the repository; the result is
            // captured before the context is released.
            SaveResult sr = repository.SaveChanges(saveBundle);
            // The context is disposed after saving, so this controller instance must not use the
            // repository again. The lazy getter does not rebuild it, because _repository is still
            // set.
            repository.Context.Dispose();
            return sr;
        }

        #endregion
    }
}
