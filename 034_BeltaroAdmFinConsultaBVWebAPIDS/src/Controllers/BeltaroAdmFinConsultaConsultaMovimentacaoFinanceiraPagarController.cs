using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Configuration;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Data.Entity.Core.EntityClient;
using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Adm.Fin.Consulta.BV.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Business.Tools;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;


namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Classe de controle da área 'BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar' para chamada das classes de negócio <see cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
    /// </summary>
    [RoutePrefix("BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarController : ApiController
    {
        // maximum number of object to be exported
        private const int maxObjectExcelReturned = 2300000;

        #region [Atributos Estáticos da classe]
        [Route("GetInformationData")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        public object GetInformationData()
        {
            int idBeltaroOperacional = 0;
            int idBeltaroAdministrativo = 0;
            int idGpecon = 0;
            long userId = 0;
            string userName = string.Empty;
            string networkBeltaroManagerUrl = string.Empty;

            userId = UserServiceHelper.GetCurrentUserId().Value;
            userName = UserServiceHelper.GetCurrentUserName();
            idBeltaroOperacional = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional") ?? 0;
            idBeltaroAdministrativo = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo") ?? 0;
            idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            networkBeltaroManagerUrl = ConfigurationManager.AppSettings.Get("BeltaroManagerUrl") ?? string.Empty;            

            var jsonUser = JsonConvert.SerializeObject(new { idBeltaroOperacional = idBeltaroOperacional, idBeltaroAdministrativo = idBeltaroAdministrativo, idGpecon = idGpecon, userId = userId, userName = userName, sqlConnection = GetSqlConnection()
            });

            var webTokenBytes = Encoding.ASCII.GetBytes(jsonUser);
            var webTokenBase64 = Convert.ToBase64String(webTokenBytes);

            return new { networkBeltaroManagerUrl = networkBeltaroManagerUrl, webToken = webTokenBase64 };
        }

        private string GetSqlConnection()
        {
            string sqlConnection = string.Empty;

            if (LocalServiceBus.Enabled)
            {
                sqlConnection = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                sqlConnection = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return sqlConnection;
        }

        // Gets the repository object.
        private DataServiceRepository<ConsultaMovimentacaoFinanceiraPagarDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaMovimentacaoFinanceiraPagarDomainService>(new Type[] { typeof(ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        // Holds repository.
        private DataServiceRepository<ConsultaMovimentacaoFinanceiraPagarDomainService> _repository = null;
        #endregion

        #region [Métodos gerados automaticamente]
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarController()
        {
        }

        /// <summary>
        /// Recupera o nome do assembly ao qual a classe de controle da área pertence.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // get the nome s do assemblies de negócio
            var ctrlAssemblyFullName = typeof(BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarController).Assembly.FullName;
            var domainServiceAssemblyFullName = typeof(ConsultaMovimentacaoFinanceiraPagarDomainService).Assembly.FullName;
            // get the name of the model assembly
            var modelAssemblyName = repository.Context.GetModelAssemblyName();
            return new {
                    Ctrl = ctrlAssemblyFullName,
                    DS = domainServiceAssemblyFullName,
                    Model = modelAssemblyName
                };
        }

        /// <summary>
        /// Recupera os domínios do cliente.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Recupera os serviços do cliente.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Recupera a factory do cliente para a entidade informada.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Recupera os eventos customizados da factory do cliente para a entidade informada.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Recupera os metadados do objeto informado.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar." + entityName, false, true);
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();            
        }

        /// <summary>
        /// Recupera informações de segurança do negócio.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            string[] result = new string[3];
            
            result[0] = "Beltaro.Adm.Fin.Consulta.BV";
            result[1] = "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar";
            result[2] = "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar/ActionName";

            return result;
        }

        /// <summary>
        /// Recupera uma lista de objetos para o cliente Web, que serão usados como serviços locais.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Recuperar o template informado.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var templateFullPath = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            var appRootPath = System.IO.Path.GetFullPath(HttpRuntime.AppDomainAppPath);
            if (!appRootPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                appRootPath += System.IO.Path.DirectorySeparatorChar;

            if (!templateFullPath.StartsWith(appRootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templateFullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de template de relatório inválido.", "reportPath");

            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(templateFullPath);
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Recupera a configuração da fonte de dados de um relatório.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Recupera as propriedades dos domínios da flag 'Info' marcadas na ferramenta de modelagem.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Recupera os valores do domínio.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion  [Métodos gerados automaticamente]

        #region [Métodos de negócio da entidade 'LookUpTbcPfj']
        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcPfj' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcPfj' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region [Métodos de negócio da entidade 'LookUpTbcFilial']
        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcFilial' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcFilial' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region [Métodos de negócio da entidade 'LookUpTbcFilialMatrizContabil_CMFP']
        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcFilialMatrizContabil_CMFP' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetAllLookUpTbcFilialMatrizContabil_CMFP")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFP> GetAllLookUpTbcFilialMatrizContabil_CMFP()
        {
            return repository.Context.GetAllLookUpTbcFilialMatrizContabil_CMFP();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'LookUpTbcFilialMatrizContabil_CMFP' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetLookUpTbcFilialMatrizContabil_CMFPByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFP> GetLookUpTbcFilialMatrizContabil_CMFPByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialMatrizContabil_CMFPByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region [Métodos de negócio da entidade 'LookUpFinConta']
        /// <summary>
        /// Recupera a lista dos objetos 'LookUpFinConta' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetAllLookUpFinConta")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return repository.Context.GetAllLookUpFinConta();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'LookUpFinConta' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetLookUpFinContaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region [Métodos de negócio da entidade 'LookUpFinContaFinanceira']
        /// <summary>
        /// Recupera a lista dos objetos 'LookUpFinContaFinanceira' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetAllLookUpFinContaFinanceira")]
        [HttpGet]
        public IQueryable<LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira()
        {
            return repository.Context.GetAllLookUpFinContaFinanceira();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'LookUpFinContaFinanceira' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetLookUpFinContaFinanceiraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaFinanceiraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region [Métodos BM]
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region [Métodos de negócio da entidade 'FinMovimentacaoFinanceiraPagar']
        /// <summary>
        /// Recupera a lista dos objetos 'FinMovimentacaoFinanceiraPagar' do banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetFinMovimentacaoFinanceiraPagar")]
        [HttpGet]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagar()
        {
            return repository.Context.GetFinMovimentacaoFinanceiraPagar();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'FinMovimentacaoFinanceiraPagar' do banco de dados somente com as propriedades referência. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetFinMovimentacaoFinanceiraPagarNoAssociations")]
        [HttpGet]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarNoAssociations()
        {
            return repository.Context.GetFinMovimentacaoFinanceiraPagarNoAssociations();
        }

        /// <summary>
        /// Recupera a lista dos objetos 'FinMovimentacaoFinanceiraPagar' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetFinMovimentacaoFinanceiraPagarByEntitySearch")]
        [HttpGet]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetFinMovimentacaoFinanceiraPagarByEntitySearch((EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentacaoFinanceiraPagar), jEntitySearch, false, false, false)), jEntitySearch);
        }

        /// <summary>
        /// Recupera a lista dos objetos 'FinMovimentacaoFinanceiraPagar' do banco de dados com base na string passada como parâmetro. 
        /// 
        /// Para consultar de outra forma, sobreescrever o método na classe de partial da entidade.
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentacaoFinanceiraPagar), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetFinMovimentacaoFinanceiraPagarToExcel")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        public string GetFinMovimentacaoFinanceiraPagarToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionOriginal = parameters[1];
            var exportFields = parameters[2];

            // convert string to dictionary
            Dictionary<string, string> stringDictionary = exportFields.ConvertToDictionary(",", "[", ":", "]");

            // parse string to WHERE clause
            var jEntitySearchChanged = EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentacaoFinanceiraPagar), jEntitySearch, false, false, false);
            var entities = repository.Context.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(jEntitySearchChanged, jEntitySearch).OrderBy("IdMovimento desc");
            // get entity description object
            var fullMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", false, false);
            
            if (stringDictionary.Count > 0)
            {
                foreach (var def in fullMetadata[0].Properties)
                {
                    // if property is display and is in dictionary
                    def.IsBrowsable = stringDictionary.ContainsKey(def.Name);
                    if ((def.IsBrowsable) && (!stringDictionary[def.Name].IsNullOrEmpty()))
                        def.Caption = stringDictionary[def.Name];
                    // order in string
                    def.Order = def.IsBrowsable ? Array.IndexOf(stringDictionary.Keys.ToArray(), def.Name) : -1;
                }
            }

            var result = (((entities.Count() * fullMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = fullMetadata.First(), JExpressionTranslated = jExpressionOriginal } }))
                : ExcelExportPagination<FinMovimentacaoFinanceiraPagar>.CreateExcelDocumentFileMapPath("FinMovimentacaoFinanceiraPagar", new ExcelExportPagination<FinMovimentacaoFinanceiraPagar>.EntitiesToExport[] {
                    new ExcelExportPagination<FinMovimentacaoFinanceiraPagar>.EntitiesToExport() {
                        Entities = entities,
                        Metadata = fullMetadata.First(),
                        JExpressionTranslated = jExpressionOriginal
                        }
                    });

            return result;
        }

        [Route("GetFinMovimentacaoFinanceiraPagarToReportXml")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        public string GetFinMovimentacaoFinanceiraPagarToReportXml(string[] parameters)
        {
            var rptFullName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionOriginal = parameters[2];
            var reportFields = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // convert string to dictionary
            Dictionary<string, string> stringDictionary = reportFields.ConvertToDictionary(",", "[", ":", "]");

            // parse string to WHERE clause
            var jEntitySearchChanged = EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentacaoFinanceiraPagar), jEntitySearch, false, false, false);
            var entities = repository.Context.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(jEntitySearchChanged, jEntitySearch);
            // get entity description object
            var fullMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", true, false);
            
            if (stringDictionary.Count > 0)
            {
                foreach (var def in fullMetadata[0].Properties)
                {
                    // if property is display and is in dictionary
                    def.IsBrowsable = stringDictionary.ContainsKey(def.Name);
                    if ((def.IsBrowsable) && (!stringDictionary[def.Name].IsNullOrEmpty()))
                        def.Caption = stringDictionary[def.Name];
                    // order in string
                    def.Order = def.IsBrowsable ? Array.IndexOf(stringDictionary.Keys.ToArray(), def.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            zip.AddStringContent(rptFullName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = rptFullName,
                    Metadata = fullMetadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.ConsultaMovimentacaoFinanceiraPagarDataSource",
                    DataSourceObject = "GetFinMovimentacaoFinanceiraPagar",
                    JExpressionTranslated = jExpressionOriginal,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            var bytes = zip.GetZipBytes();
            var result = Convert.ToBase64String(bytes);

            return result;
        }

        /// <summary>
        /// Recupera uma amos ta da entidade para criação do template de report
        /// 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagar.ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("GetSampleFinMovimentacaoFinanceiraPagar")]
        [HttpGet]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetSampleFinMovimentacaoFinanceiraPagar(string details)
        {
            // read sample
            var result = repository.Context.GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations((string)null, "").Take(100).ToList();

            // return
            return result.AsQueryable();
        }

        /// <summary>
        /// Salvar a lista dos objetos 'FinMovimentacaoFinanceiraPagar' no banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        /// <summary>
        /// Salvar a lista dos objetos 'FinMovimentacaoFinanceiraPagar' no banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("SaveFinMovimentacaoFinanceiraPagar")]
        [HttpPost]
        public List<FinMovimentacaoFinanceiraPagar> SaveFinMovimentacaoFinanceiraPagar(List<FinMovimentacaoFinanceiraPagar> dataList)
        {
            List<FinMovimentacaoFinanceiraPagar> result;

            //Produz a DomaonOperetion de insert, update e delete
            if ((dataList != null) && (dataList.Count > 0))
            {
                var changeSet = new List<ChangeSetEntry>();
                foreach (var entity in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    if (entity.ChangeState == "D")
                        entity.ResetDetails();

                    foreach (var flatEntity in (List<object>)entity.GetFlatEntities())
                    {
                        var propChgState = flatEntity.GetPropertyValue("ChangeState") as string;
                        if (propChgState.InList("I", "U", "D"))
                        {
                            var op = (propChgState == "I") ? DomainOperation.Insert :
                                (propChgState == "D") ? DomainOperation.Delete :
                                DomainOperation.Update;
                            changeSet.Add(new ChangeSetEntry(changeSet.Count, flatEntity, null, op)
                            {
                                HasMemberChanges = (op == DomainOperation.Update)
                            });
                        }
                    }

                    if (entity.ChangeState != "D")
                        entity.ResetDetails();
                }
                repository.Context.SaveEntities(changeSet, false);
            }                       

            repository.Context.Dispose();
            result = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (var entity in result.ToArray())
            {
                if (entity.ChangeState == "N")
                    entity.ResetDetails();
                else
                    entity.ResetChangeState();
            }
            
            return result;
        }

        /// <summary>
        /// Salvar a lista dos objetos 'FinMovimentacaoFinanceiraPagar' no banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("SaveFinMovimentacaoFinanceiraPagarInCache")]
        [HttpPost]
        public void SaveFinMovimentacaoFinanceiraPagarInCache(SaveInformation<FinMovimentacaoFinanceiraPagar> saveInfo)
        {
            saveInfo.Validate();
            QueueTransaction.SaveTransaction(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveFinMovimentacaoFinanceiraPagar");
        }
        
        /// <summary>
        /// Salvar a lista dos objetos 'FinMovimentacaoFinanceiraPagar' no banco de dados. 
        /// <seealso cref="ConsultaMovimentacaoFinanceiraPagarDomainService"/>.
        /// </summary>
        public List<FinMovimentacaoFinanceiraPagar> SaveFinMovimentacaoFinanceiraPagar__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            //Recupera a Lista de entidades alteradas/criadas na view
            var result = SerializationManager<List<FinMovimentacaoFinanceiraPagar>>.JsonToObject(jsonString);

            // Check for master business features
            if ((!viewMapInfo.IsNullOrEmpty()) && (changes.Count > 0))
            {
                var viewMap = ViewMapHelper.Parse(viewMapInfo);
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    result = viewMap.ReplaceEntities<FinMovimentacaoFinanceiraPagar>(result, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            //Save 
            return SaveFinMovimentacaoFinanceiraPagar(result);
        }

        /// <summary>
        /// Copiar as QueuedEntities para o EF.
        /// </summary>
        /// <param name="transactionID">Identificação da transação do processamento com base nas entidades de consulta em memória.</param>
        /// <returns>Retorna uma lista de entidades, split por <see cref="BeltaroDataServiceState"/></returns>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);
            if (transaction.IsNull())
                throw new ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            var result = new Dictionary<string, List<object>>();

            var modifiedComponents = transaction.SubmitTansaction();
            foreach (var item in modifiedComponents)
                result.Add(item.ComponentName, (List<object>)item.ListReturnedObjects);

            return result;
        }

        /// <summary>
        /// Limpar as entidades criadas na memória e não salvas.
        /// </summary>
        /// <param name="transactionID">Identificação da transação do processamento com base nas entidades de consulta em memória.</param>
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarControllerAuthorize]
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);
            if (!transaction.IsNull())
                transaction.DeleteCache();
        }
        #endregion
    }
}
