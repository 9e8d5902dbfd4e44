namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using System.Net.Http;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Newtonsoft.Json.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    /// <summary>
    /// Web api controller para o componente AlteracaoStatusPedidoItemDomainService
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCompraAlteracaoStatusPedidoItem")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraAlteracaoStatusPedidoItemController : ApiController
    {
        private const int maxObjectExcelReturned = 2300000;

        private DataService.DataServiceRepository<AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService> _repository = null;
        private DataService.DataServiceRepository<AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataService.DataServiceRepository<AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService>(new Type[] { typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Retorna a Assembly do Controller, do Serviço de Dominio (DomainService) e do Model que contem a Entity do serviço (Metadata)
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                Controller = typeof(BeltaroOperacionalCompraAlteracaoStatusPedidoItemController).Assembly.FullName,
                DomainService = typeof(AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna uma lista de referencias dos dominios para o client (Domains).
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Retorna a uma lista de referencias do serviço para o client (Services).
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Retorna a referencia de um FaceDataService e suas dependencias 
        /// para esta instância do Controller (FaceDataServices). Exemplo: Pedido.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Retorna a referencia de customEvents de um FaceDataService e suas dependencias 
        /// para esta instância do Controller (FaceDataServices). Exemplo: Pedido.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Método para retornar os metadados e as propriedades de uma classe para serem utilizados no Client (Silverlight).
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem." + entityName, false, true);

            if (!allComposition)
                return result.Where(e => e.ClassName == entityName).ToList();
            else
                return result;
        }

        /// <summary>
        /// Retorna as informações de segurança do controller para ser checado contra a ACL do usuario.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraAlteracaoStatusPedidoItem", "BeltaroOperacionalCompraAlteracaoStatusPedidoItem/ActionName" };
        }

        /// <summary>
        /// Retorna um array de objeto com propriedades alimentadas para serem utilizadas nos construtores dos serviços que implementam a interface IDataService
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Retorna a definição dos DomainServices e suas Entities que são utilizados no report
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip report = new BeltaroZip();
            // Report
            report.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Datasource
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            // DomainService
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(report.GetZipBytes());
        }

        /// <summary>
        /// Retorna a definição do DataSource e suas dependencias
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip report = new BeltaroZip();
            // Datasource
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            // DomainService
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(report.GetZipBytes());

        }

        /// <summary>
        /// Retorna a lista dos dominios contidos numa lista separada por ";"
        /// </summary>
        /// <param name="domainNames">Lista separada por ";" dos dominios a serem retornados</param>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Operacional.Compra.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna a lista dos ITENS contidos no nomeDominio.
        /// </summary>
        /// <param name="domainName">Nome do dominio participante da lista</param>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Operacional.Compra.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpLjvLoja 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpLjvLoja 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedidoStatusPai 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatusPai")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedidoStatusPai> GetAllLookUpGalralioPedidoStatusPai()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatusPai();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedidoStatusPai 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusPaiByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPaiByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatusPaiByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedidoStatus 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatus();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedidoStatus 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpLnfCondicaoPagamento 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpLnfCondicaoPagamento 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpPrdSkuProduto 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpPrdSkuProduto 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        ///<summary>
        /// Retorna a lista com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedido 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetAllLookUpGalralioPedido")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedido> GetAllLookUpGalralioPedido()
        {
            return repository.Context.GetAllLookUpGalralioPedido();
        }


        /// <summary>
        /// Retorna a lista filtrada com a definição completa da navegcao ou seja os lookups que são propriedades e associações que não são propriedades: LookUpGalralioPedido 
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetLookUpGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        /// <summary>
        /// Retorna um objeto MetaDataObject de uma entidade que foi carregada por navegação de filhos (eg. Nope.Filho1.Filho2....) para que possamos recupear os metadados dinamicamente no Silverlight.
        /// Retorna uma lista de referencias das entidades (BeltaroEntityReferenceInfo), desta entidade e todas as suas navegaveis (com propriedades e suas composições)
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna a lista completa de entidades
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return repository.Context.GetGalralioPedidoItem();
        }

        /// <summary>
        /// Retorna a lista completa de entidades sem suas referencias
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetGalralioPedidoItemNoAssociations")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            return repository.Context.GetGalralioPedidoItemNoAssociations();
        }

        /// <summary>
        /// Retorna a lista filtrada de entidades
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Retorna a lista filtrada de entidades sem suas referencias
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Retorna a lista de entidades como um array de bytes do um arquivo Excel
        /// </summary>
        [Route("GetGalralioPedidoItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        public string GetGalralioPedidoItemToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var properties = parameters[2];
            var convertedProperties = properties.ConvertToDictionary(",", "[", ":", "]");

            #region Inicialização
            var efQuery = EntitySearch.ParseFromJEntitySearch(typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem), jEntitySearch, false, false, false);
            var galralioPedidoItems = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(efQuery, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", false, false);

            if (convertedProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = convertedProperties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !convertedProperties[property.Name].IsNullOrEmpty())
                        property.Caption = convertedProperties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(convertedProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            #endregion
            
            string result;
            if (galralioPedidoItems.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = galralioPedidoItems,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            else
                result = ExcelExportPagination<AlteracaoStatusPedidoItem.GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<AlteracaoStatusPedidoItem.GalralioPedidoItem>.EntitiesToExport[]{
                                                                        new ExcelExportPagination<AlteracaoStatusPedidoItem.GalralioPedidoItem>.EntitiesToExport()
                                                                        {
                                                                            Entities = galralioPedidoItems,
                                                                            Metadata = metadata.First(),
                                                                            JExpressionTranslated = jExpressionTranslated
                                                                        }
                                                                    });

            return result;
        }

        /// <summary>
        /// Retorna a lista de entidades como um array de bytes do um report
        /// </summary>
        [Route("GetGalralioPedidoItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        public string GetGalralioPedidoItemToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var convertedProperties = properties.ConvertToDictionary(",", "[", ":", "]");

            #region Inicialização
            var efQuery = EntitySearch.ParseFromJEntitySearch(typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem), jEntitySearch, false, false, false);
            var galralioPedidoItems = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(efQuery, jEntitySearch);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", true, false);

            if (convertedProperties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = convertedProperties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !convertedProperties[property.Name].IsNullOrEmpty())
                        property.Caption = convertedProperties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(convertedProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            #endregion
            
            BeltaroZip report = new BeltaroZip();

            // Report
            report.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                                                                       {
                                                                                           ReportName = reportName,
                                                                                           Metadata = metadata.First(),
                                                                                           DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                                                                           DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.AlteracaoStatusPedidoItemDataSource",
                                                                                           DataSourceObject = "GetGalralioPedidoItem",
                                                                                           JExpressionTranslated = jExpressionTranslated,
                                                                                           JQueryExpression = jEntitySearch,
                                                                                           ServiceBusUrl = serviceBusUrl,
                                                                                           HasMedia = hasMedia
                                                                                       }));

            // Datasource
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            // DomainService
            report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(report.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma lista de amostra de GalralioPedidoItem. Atenção, estes registros não são persistidos no banco de dados.
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("GetSampleGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetSampleGalralioPedidoItem(string details)
        {
            return (from galralioPedidoItem in repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "").Take(100)
                    select galralioPedidoItem).ToList().AsQueryable();
        }

        /// <summary>
        /// Salva as alterações inseridas no EntitySet (DataContext) no banco de dados.
        /// Este método é chamado pelo Client, após ser chamado o "SaveChanges" do EntitySet (DataContext).
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = this.repository.SaveChanges(saveBundle, null);
            this.repository.Context.Dispose();
            return result;
        }

    }
}
