namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Adm.Regra.Federado.BV;
    using Beltaro.Adm.Regra.Federado.BV.Domains;
    using Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Newtonsoft.Json.Linq;

    [RoutePrefix("BeltaroAdmRegraFederadoMotivoDesoneracao")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoMotivoDesoneracaoController : ApiController
    {
        #region Variables
        private DataServiceRepository<MotivoDesoneracaoDomainService> _repository = null;

        private DataServiceRepository<MotivoDesoneracaoDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<MotivoDesoneracaoDomainService>(new Type[]
                                   {
                                       typeof(LcfMotivoDesoneracao),
                                   });
                    this._repository.Context.IsSecure = true; // Para aplicar o filtro de role
                }

                return this._repository;
            }
        }

        private const int maxObjectExcelReturned = 2300000;
        #endregion

        // Metodo do WebApi que indica se o objeto esta ativo
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                dataServiceAssemblyInfo = typeof(BeltaroAdmRegraFederadoMotivoDesoneracaoController).Assembly.FullName,
                domainServiceAssemblyInfo = typeof(MotivoDesoneracaoDomainService).Assembly.FullName,
                modelAssemblyInfo = this.repository.Context.GetModelAssemblyName()
            };
        }

        // Metodo do WebApi que os nomes dos domains
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var values = this.repository.Context.GetClientDomains(erp);
            return values;
        }

        // Metodo do WebApi que retorna os nomes dos servicos de dominios
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var values = this.repository.Context.GetClientService(erp);
            return values;
        }

        // Metodo do WebApi que retorna os nomes da classe Factory, dos métodos que não fazem override e são pdáo da entidade
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var values = this.repository.Context.GetClientFactory(entityName, erp);
            return values;
        }

        // Metodo do WebApi que retorna o nome da classe Factory com a assinatura dos métodos que fazem override e sua implementação CustomEvents, e os métodos que não fazem override
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var values = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return values;
        }

        // Método do WebApi que obtem meta data
        [Route("GetMetaData")]
        [HttpGet]
        public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var meta = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao." + entityName, false, true);

            return allComposition ? meta : meta.Where(e => e.ClassName == entityName).ToList();
        }

        // Método que retorna informações para autenticação entre serviços
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new[]
            {
                "Beltaro.Adm.Regra.Federado.BV",
                "BeltaroAdmRegraFederadoMotivoDesoneracao",
                "BeltaroAdmRegraFederadoMotivoDesoneracao/ActionName"
            };
        }


        // Método que obtem todas as entidades com suas propriedades e motodos
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        // Método do Controle que obtem o Template vazio e base para ser feito o relatório
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var result = new BeltaroZip();

            result.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(result.GetZipBytes());
        }

        // Método do Controle que obtem as DLLs da fonte de dados do relatório
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var result = new BeltaroZip();

            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(result.GetZipBytes());
        }

        // Método do Controle que obtem o nome de todos os campos do tipo Domain, quando passado o nome da entidade e é possivel saber se eles são browsable
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        // Método do Controle que obtem os valores que um campo do tipo Domain pode ter e a descrição e dica desses valores, quando passado o nome do campo Domain e é possivel saber se eles são browsable
        [Route("GetDomainValues")]
        [HttpGet]
        public System.Collections.Generic.Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        ///Métodos customizados

        #region LookUpLcfImposto
        // Obtem to LookUpLcfImposto para Domains
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return this.repository.Context.GetAllLookUpLcfImposto();
        }

        // Obtem to LookUpLcfImposto para Domains pesquisando por nome
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize] // Ter cuidado com Standalone geral quando passando informações sensiveis
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        // Obtem os nomes e tipos das propriedades a partir de um PlainObject ou Entity do BM
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        ///Métodos regulares Gerados (Sem Customizações)
        #region LcfMotivoDesoneracao
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetLcfMotivoDesoneracao")]
        [HttpGet]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracao()
        {
            return this.repository.Context.GetLcfMotivoDesoneracao();
        }

        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetLcfMotivoDesoneracaoNoAssociations")]
        [HttpGet]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoNoAssociations()
        {
            return this.repository.Context.GetLcfMotivoDesoneracaoNoAssociations();
        }

        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetLcfMotivoDesoneracaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetLcfMotivoDesoneracaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfMotivoDesoneracao), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetLcfMotivoDesoneracaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfMotivoDesoneracao), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfMotivoDesoneracaoToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        public string GetLcfMotivoDesoneracaoToExcel(string[] parameters) //String JQueryExpression
        {
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyCaptions = parameters[2];

            var captions = propertyCaptions.ConvertToDictionary(",", "[", ":", "]");
            //Desmontando o JSON
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfMotivoDesoneracao), jExpression);

            var list = this.repository.Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy<LcfMotivoDesoneracao>("IdMotivoDesoneracao asc");

            var metaDataResult = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao");

            if (captions.Count > 0)
            {
                foreach (var p in metaDataResult[0].Properties)
                {
                    //Indicando que a propriedade pode ser exibida no Excel
                    p.IsBrowsable = captions.ContainsKey(p.Name);

                    //Ajustando se tiver um Caption diferente do "PAI"
                    if (p.IsBrowsable && !captions[p.Name].IsNullOrEmpty())
                    {
                        p.Caption = captions[p.Name];
                    }

                    //Apenas indica a ordem da propriedade caso ela seja visivel
                    p.Order = p.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), p.Name) : -1;
                }
            }

            if ((list.Count() * metaDataResult[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = list, Metadata = metaDataResult.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                return ExcelExportPagination<LcfMotivoDesoneracao>.CreateExcelDocumentFileMapPath("LcfMotivoDesoneracao", new ExcelExportPagination<LcfMotivoDesoneracao>.EntitiesToExport[] { new ExcelExportPagination<LcfMotivoDesoneracao>.EntitiesToExport() { Entities = list, Metadata = metaDataResult.First(), JExpressionTranslated = jExpressionTranslated } });
            }
        }

        [Route("GetLcfMotivoDesoneracaoToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        public string GetLcfMotivoDesoneracaoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyCaptions = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var captions = propertyCaptions.ConvertToDictionary(",", "[", ":", "]");

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfMotivoDesoneracao), jExpression);
            var list = this.repository.Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(jEntitySearch, jExpression);

            var metaDataResult = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao", true);

            if (captions.Count > 0)
            {
                foreach (var p in metaDataResult[0].Properties)
                {
                    //Indicando que a propriedade pode ser exibida no Report
                    p.IsBrowsable = captions.ContainsKey(p.Name);

                    //Ajustando se tiver um Caption diferente do "PAI"
                    if (p.IsBrowsable && !captions[p.Name].IsNullOrEmpty())
                    {
                        p.Caption = captions[p.Name];
                    }

                    //Apenas indica a ordem da propriedade caso ela seja visivel
                    p.Order = p.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip result;

            result = new BeltaroZip();

            result.AddStringContent(string.Concat(reportName, ".trdx"), ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaDataResult.First(),
                DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.MotivoDesoneracaoDataSource",
                DataSourceObject = "GetLcfMotivoDesoneracao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(result.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("GetSampleLcfMotivoDesoneracao")]
        [HttpGet]
        public IQueryable<LcfMotivoDesoneracao> GetSampleLcfMotivoDesoneracao(string details)
        {
            //Inicializa Lista
            var list = this.repository.Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return list.AsQueryable();
        }

        // SaveChanges do BreezeController modificado para liberar o contexto após salvar
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var result = this.repository.SaveChanges(saveBundle);

            this.repository.Context.Dispose();

            return result;
        }

        #endregion
    }
}
