namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Loja.Carga.BV.Loja;
    using Beltaro.Tools;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData.Query;
    using System.Reflection;
    using Beltaro.Operacional.Loja.Carga.BV.Domains;
    using System.Web;

    /// <summary>
    /// Controlador responsável por acesso a dados.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaLoja")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaLojaController : ApiController
    {
        private const int maxObjectExcelReturned = 2300000;

        #region Propriedade privada do controlador
        /// <summary>
        /// Obtém o repositório de dados do domínio
        /// </summary>
        private DataServiceRepository<LojaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The services keep the rows of the request's store: the one a store load shared, else the one the request names (storeId).
                    if (HttpContext.Current.Items["SharedDataFilter"] == null)
                        HttpContext.Current.Items["SharedDataFilter"] = new DataFilter { IdLoja = Convert.ToInt32(HttpContext.Current.Request.QueryString["storeId"]) };
                    _repository = new DataServiceRepository<LojaDomainService>(new Type[]
                    {
                        typeof(CatLoja),
                        typeof(GeoCep),
                        typeof(GeoRegiaoMembro),
                        typeof(LjvCanalVendaLoja),
                        typeof(LjvLoteBancoLoja),
                        typeof(StkDeposito),
                    });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        DataServiceRepository<LojaDomainService> _repository = null;

        #endregion
        #region Public methods
        #region GET Info
        /// <summary>
        /// Obtém as assemblies do domínio
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            return new { CustomController = typeof(BeltaroOperacionalLojaCargaLojaController).Assembly.FullName, Service = typeof(LojaDomainService).Assembly.FullName, BvEntity = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Obtém as referêncas (using) para as classes client
        /// </summary>
        /// <param name="erp">Indica se é com ou sem erp</param>
        /// <returns>Retorna os usings</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        /// <summary>
        /// Obtém as referêncas (using) para as classes server
        /// </summary>
        /// <param name="erp">Indica se é com ou sem erp</param>
        /// <returns>Retorna os usings</returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] ret = repository.Context.GetClientService(erp);
            return ret;
        }

        /// <summary>
        /// Obtém os CodeFactories
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="erp">Indica se é com ou sem erp</param>
        /// <returns>Retorna os CodeFactories</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Obtém os CodeFactories
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="erp">Indica se é com ou sem erp</param>
        /// <returns>Retorna os CodeFactories</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Obtém os metadados do domínio
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="allComposition">Indica se utilizará agrupamentos</param>
        /// <returns>Retorna os Metadados</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var lst = repository.Context.GetMetaDataObject(typeof(LojaDomainService).Namespace + "." + entityName, false, true);

            if (allComposition)
                return lst;
            else
                return lst.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Obtém as informações de segurança do domínio
        /// </summary>
        /// <returns>Retorna informações de segurança</returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[]
            {
                "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaLoja", "BeltaroOperacionalLojaCargaLoja/ActionName"
            };
        }

        /// <summary>
        /// Obtém a lista de entidades do local service
        /// </summary>
        /// <returns>Retorna a lista de entidades do local service</returns>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Obtém zip com os binários necessários para o seu template de relatório
        /// </summary>
        /// <param name="reportPath">Caminho do relatório</param>
        /// <returns>Zip com os binários separados em base64string</returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Obtém zip com os binários do datasource do relatório
        /// </summary>
        /// <returns>Zip com os binários separados em base64string</returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Obtém a expresão de translado dos domínios requeridos
        /// </summary>
        /// <param name="domainNames">nomes dos dominios separados por "-". Ex: NomeDom1-NomeDom2</param>
        /// <returns></returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Obtém os elementos que compõem o domínio informado
        /// </summary>
        /// <param name="domainName">nomes dos dominios separados por "-". Ex: NomeDom1-NomeDom2</param>
        /// <returns></returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region Propriedades genericas

        /// <summary>
        /// Obtém as propriedades de uma entidade do DataPath informado (útil para aplicações de wizard).
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <param name="parentDataPath">The parent data path.</param>
        /// <returns>
        /// Retorna as propriedades da entidade.
        /// </returns>
        /// <example>
        /// <code>
        /// http://mysite/api/{domain}/GetBmEntityProperties?entityName=Produto&amp;parentDataPath=PedidoVenda.Cliente
        /// Se no dataPath existir agrupamensos a rota será Beltaro/PedidoVenda/cliente/produto,
        /// Obtendo as propriedades da entidade Produto que é composição da entidade cliente que é composição da entidade PedidoVenda.
        /// </code>
        /// </example>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region CatLoja

        /// <summary>
        ///  Obtém a entidade CatLoja
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetCatLoja")]
        [HttpGet]
        public IQueryable<CatLoja> GetCatLoja()
        {
            return repository.Context.GetCatLoja();
        }

        /// <summary>
        /// Obtém a entidade CatLoja Sem agrupamentos
        /// </summary>
        /// <returns>Entidade CatLoja sem agrupamentos</returns>
        [Route("GetCatLojaNoAssociations")]
        [HttpGet]
        public IQueryable<CatLoja> GetCatLojaNoAssociations()
        {
            return repository.Context.GetCatLojaNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade CatLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetCatLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<CatLoja> GetCatLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetCatLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade CatLoja Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetCatLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatLoja> GetCatLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetCatLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade CatLoja em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetCatLojaToExcel")]
        [HttpPost]
        public string GetCatLojaToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearchString);

            IQueryable<CatLoja> entities = repository.Context.GetCatLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(CatLoja).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< CatLoja >.CreateExcelDocumentFileMapPath("CatLoja", new[] { new ExcelExportPagination< CatLoja >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade CatLoja em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetCatLojaToReportXml")]
        [HttpPost]
        public string GetCatLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearchString);

            IQueryable<CatLoja> entities = repository.Context.GetCatLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(CatLoja).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetCatLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade CatLoja para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleCatLoja")]
        [HttpGet]
        public IQueryable<CatLoja> GetSampleCatLoja(string details)
        {
            var ret = repository.Context.GetCatLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (CatLoja item in ret)
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
            }
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade CatLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddCatLojaEntitySearchId")]
        [HttpPost]
        public Guid AddCatLojaEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade CatLoja Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetCatLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<CatLoja> GetCatLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetCatLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region StkDeposito

        /// <summary>
        ///  Obtém a entidade StkDeposito
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetStkDeposito")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDeposito()
        {
            return repository.Context.GetStkDeposito();
        }

        /// <summary>
        /// Obtém a entidade StkDeposito Sem agrupamentos
        /// </summary>
        /// <returns>Entidade StkDeposito sem agrupamentos</returns>
        [Route("GetStkDepositoNoAssociations")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoNoAssociations()
        {
            return repository.Context.GetStkDepositoNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade StkDeposito
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkDepositoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade StkDeposito Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetStkDepositoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkDepositoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade StkDeposito em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetStkDepositoToExcel")]
        [HttpPost]
        public string GetStkDepositoToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearchString);

            IQueryable<StkDeposito> entities = repository.Context.GetStkDepositoByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdStkDeposito asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkDeposito).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< StkDeposito >.CreateExcelDocumentFileMapPath("StkDeposito", new[] { new ExcelExportPagination< StkDeposito >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade StkDeposito em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetStkDepositoToReportXml")]
        [HttpPost]
        public string GetStkDepositoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearchString);

            IQueryable<StkDeposito> entities = repository.Context.GetStkDepositoByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkDeposito).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetStkDeposito", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade StkDeposito para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleStkDeposito")]
        [HttpGet]
        public IQueryable<StkDeposito> GetSampleStkDeposito(string details)
        {
            var ret = repository.Context.GetStkDepositoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade StkDeposito
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddStkDepositoEntitySearchId")]
        [HttpPost]
        public Guid AddStkDepositoEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade StkDeposito Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetStkDepositoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetStkDepositoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region LjvLoteBancoLoja

        /// <summary>
        ///  Obtém a entidade LjvLoteBancoLoja
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return repository.Context.GetLjvLoteBancoLoja();
        }

        /// <summary>
        /// Obtém a entidade LjvLoteBancoLoja Sem agrupamentos
        /// </summary>
        /// <returns>Entidade LjvLoteBancoLoja sem agrupamentos</returns>
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvLoteBancoLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvLoteBancoLoja Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade LjvLoteBancoLoja em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearchString);

            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdLoteBancoLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(LjvLoteBancoLoja).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< LjvLoteBancoLoja >.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new[] { new ExcelExportPagination< LjvLoteBancoLoja >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvLoteBancoLoja em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearchString);

            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(LjvLoteBancoLoja).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade LjvLoteBancoLoja para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            var ret = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade LjvLoteBancoLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvLoteBancoLoja Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region GeoRegiaoMembro

        /// <summary>
        ///  Obtém a entidade GeoRegiaoMembro
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetGeoRegiaoMembro")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembro()
        {
            return repository.Context.GetGeoRegiaoMembro();
        }

        /// <summary>
        /// Obtém a entidade GeoRegiaoMembro Sem agrupamentos
        /// </summary>
        /// <returns>Entidade GeoRegiaoMembro sem agrupamentos</returns>
        [Route("GetGeoRegiaoMembroNoAssociations")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroNoAssociations()
        {
            return repository.Context.GetGeoRegiaoMembroNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoRegiaoMembro
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoRegiaoMembroByEntitySearch")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetGeoRegiaoMembroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoRegiaoMembro Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoRegiaoMembroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGeoRegiaoMembroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade GeoRegiaoMembro em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetGeoRegiaoMembroToExcel")]
        [HttpPost]
        public string GetGeoRegiaoMembroToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearchString);

            IQueryable<GeoRegiaoMembro> entities = repository.Context.GetGeoRegiaoMembroByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdMembroGeoRegiao asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(GeoRegiaoMembro).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< GeoRegiaoMembro >.CreateExcelDocumentFileMapPath("GeoRegiaoMembro", new[] { new ExcelExportPagination< GeoRegiaoMembro >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoRegiaoMembro em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetGeoRegiaoMembroToReportXml")]
        [HttpPost]
        public string GetGeoRegiaoMembroToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearchString);

            IQueryable<GeoRegiaoMembro> entities = repository.Context.GetGeoRegiaoMembroByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(GeoRegiaoMembro).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetGeoRegiaoMembro", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade GeoRegiaoMembro para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleGeoRegiaoMembro")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetSampleGeoRegiaoMembro(string details)
        {
            var ret = repository.Context.GetGeoRegiaoMembroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade GeoRegiaoMembro
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddGeoRegiaoMembroEntitySearchId")]
        [HttpPost]
        public Guid AddGeoRegiaoMembroEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoRegiaoMembro Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoRegiaoMembroByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetGeoRegiaoMembroByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region GeoCep

        /// <summary>
        ///  Obtém a entidade GeoCep
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetGeoCep")]
        [HttpGet]
        public IQueryable<GeoCep> GetGeoCep()
        {
            return repository.Context.GetGeoCep();
        }

        /// <summary>
        /// Obtém a entidade GeoCep Sem agrupamentos
        /// </summary>
        /// <returns>Entidade GeoCep sem agrupamentos</returns>
        [Route("GetGeoCepNoAssociations")]
        [HttpGet]
        public IQueryable<GeoCep> GetGeoCepNoAssociations()
        {
            return repository.Context.GetGeoCepNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoCep
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoCepByEntitySearch")]
        [HttpGet]
        public IQueryable<GeoCep> GetGeoCepByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetGeoCepByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoCep Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoCepByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GeoCep> GetGeoCepByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGeoCepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade GeoCep em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetGeoCepToExcel")]
        [HttpPost]
        public string GetGeoCepToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearchString);

            IQueryable<GeoCep> entities = repository.Context.GetGeoCepByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdCep asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(GeoCep).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< GeoCep >.CreateExcelDocumentFileMapPath("GeoCep", new[] { new ExcelExportPagination< GeoCep >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoCep em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetGeoCepToReportXml")]
        [HttpPost]
        public string GetGeoCepToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearchString);

            IQueryable<GeoCep> entities = repository.Context.GetGeoCepByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(GeoCep).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetGeoCep", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade GeoCep para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleGeoCep")]
        [HttpGet]
        public IQueryable<GeoCep> GetSampleGeoCep(string details)
        {
            var ret = repository.Context.GetGeoCepByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade GeoCep
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddGeoCepEntitySearchId")]
        [HttpPost]
        public Guid AddGeoCepEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade GeoCep Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetGeoCepByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<GeoCep> GetGeoCepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetGeoCepByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region LjvCanalVendaLoja

        /// <summary>
        ///  Obtém a entidade LjvCanalVendaLoja
        /// </summary>
        /// <returns>Nova entidade</returns>
        [Route("GetLjvCanalVendaLoja")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLoja()
        {
            return repository.Context.GetLjvCanalVendaLoja();
        }

        /// <summary>
        /// Obtém a entidade LjvCanalVendaLoja Sem agrupamentos
        /// </summary>
        /// <returns>Entidade LjvCanalVendaLoja sem agrupamentos</returns>
        [Route("GetLjvCanalVendaLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaNoAssociations()
        {
            return repository.Context.GetLjvCanalVendaLojaNoAssociations();
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvCanalVendaLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvCanalVendaLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLjvCanalVendaLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvCanalVendaLoja Sem Agrupamentos
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvCanalVendaLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade LjvCanalVendaLoja em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetLjvCanalVendaLojaToExcel")]
        [HttpPost]
        public string GetLjvCanalVendaLojaToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearchString);

            IQueryable<LjvCanalVendaLoja> entities = repository.Context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdCanalVendaLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(LjvCanalVendaLoja).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< LjvCanalVendaLoja >.CreateExcelDocumentFileMapPath("LjvCanalVendaLoja", new[] { new ExcelExportPagination< LjvCanalVendaLoja >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvCanalVendaLoja em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetLjvCanalVendaLojaToReportXml")]
        [HttpPost]
        public string GetLjvCanalVendaLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearchString);

            IQueryable<LjvCanalVendaLoja> entities = repository.Context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(LjvCanalVendaLoja).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetLjvCanalVendaLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade LjvCanalVendaLoja para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleLjvCanalVendaLoja")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetSampleLjvCanalVendaLoja(string details)
        {
            var ret = repository.Context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        /// <summary>
        /// Adiciona um filtro para a Lista de entidade LjvCanalVendaLoja
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("AddLjvCanalVendaLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvCanalVendaLojaEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtém lista filtrada de entidade LjvCanalVendaLoja Sem Agrupamentos
        /// </summary>
        /// <param name="entitySearchId">Identificador do filtro utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetLjvCanalVendaLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvCanalVendaLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region StkDepositoParentComposition


        /// <summary>
        /// Obtém lista filtrada de entidade StkDepositoParentComposition
        /// </summary>
        /// <param name="jEntitySearch"><see cref="EntitySearch" /> utilizado para filtrar os registros.</param>
        /// <returns>Lista filtrada</returns>
        [Route("GetStkDepositoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkDepositoParentComposition> GetStkDepositoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkDepositoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDepositoParentComposition), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Obtém lista filtrada de entidade StkDepositoParentComposition em um arquivo excel no formado Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetStkDepositoParentCompositionToExcel")]
        [HttpPost]
        public string GetStkDepositoParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearchString = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnList = parameters[2];

            Dictionary<string, string> columns = columnList.ConvertToDictionary();
            jEntitySearchString = jEntitySearchString.Replace("StkDeposito{", "StkDepositoParentComposition{");jEntitySearchString = jEntitySearchString.Replace("CatLoja{", "StkDepositoParentComposition{");string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDepositoParentComposition), jEntitySearchString);

            IQueryable<StkDepositoParentComposition> entities = repository.Context.GetStkDepositoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString).OrderBy("IdStkDeposito asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkDeposito).FullName);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                return ExcelExportPagination< StkDepositoParentComposition >.CreateExcelDocumentFileMapPath("StkDeposito", new[] { new ExcelExportPagination< StkDepositoParentComposition >.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
                

        }

        /// <summary>
        /// Obtém lista filtrada de entidade StkDepositoParentComposition em um arquivo Report Designer xml no formato Base64
        /// </summary>
        /// <param name="parameters">Vetor de parâmetros:<br />
        /// <b>[_jEntitySearch] </b> Filtro de entidade que será utilizado para a seleção.<br />
        /// </param>
        /// <returns>Lista filtrada de objetos no formato Base64</returns>
        [Route("GetStkDepositoParentCompositionToReportXml")]
        [HttpPost]
        public string GetStkDepositoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearchString = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnList = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnList.ConvertToDictionary();

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDepositoParentComposition), jEntitySearchString);

            IQueryable<StkDepositoParentComposition> entities = repository.Context.GetStkDepositoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jEntitySearchString);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkDeposito).FullName, true);

            if (columns.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                        prop.Caption = columns[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaDataSource", DataSourceObject = "GetStkDepositoParentComposition", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        /// <summary>
        /// Obtém uma nova entidade StkDepositoParentComposition para preencher o formulário de pesquisa.
        /// </summary>
        /// <param name="details">.</param>
        /// <returns>Nova entidade</returns>
        [Route("GetSampleStkDepositoParentComposition")]
        [HttpGet]
        public IQueryable<StkDepositoParentComposition> GetSampleStkDepositoParentComposition(string details)
        {
            var ret = repository.Context.GetStkDepositoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }

        #endregion

        #region Save Changes

        /// <summary>
        /// Salva as modificações no repositório de dados
        /// </summary>
        /// <param name="saveBundle">objeto json com as mudanças que devem ser realizadas. </param>
        /// <returns>Retorna as modificações ocorridas na gravação.</returns>
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        #endregion
        #endregion
    }
}
