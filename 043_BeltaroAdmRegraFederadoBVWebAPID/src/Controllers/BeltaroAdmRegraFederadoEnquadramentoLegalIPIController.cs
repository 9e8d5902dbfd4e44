using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI;
using Beltaro.DataService;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using ReportExport = Beltaro.Tools.ReportExport;
using ExcelExportPagination = Beltaro.Tools.ExcelExportPagination<Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal>;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmRegraFederadoEnquadramentoLegalIPI")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroAdmRegraFederadoEnquadramentoLegalIPIController : ApiController
    {

        /// <summary>
        /// Limita o tamanho máximo do objeto exportado para Excel.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Created lazily once per controller instance, which Web API creates per request, so each
        /// request gets its own context.
        /// </summary>
        private DataServiceRepository<EnquadramentoLegalIPIDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<EnquadramentoLegalIPIDomainService>(
                        new[]
                        {
                            typeof(LcfEnquadramentoLegal)
                        });
                    // Sempre habilite os filtros de segurança.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        private DataServiceRepository<EnquadramentoLegalIPIDomainService> _repository = null;

        public BeltaroAdmRegraFederadoEnquadramentoLegalIPIController()
        {

        }


        /// <summary>
        /// Obtém o nome das Assemblies relacionadas com o serviço e com o client
        /// </summary>
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            return new
            {
                ServiceAssembly = typeof(BeltaroAdmRegraFederadoEnquadramentoLegalIPIController).Assembly.FullName,
                ClientAssembly = typeof(EnquadramentoLegalIPIDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName(),
            };
        }


        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            var clientDomains = repository.Context.GetClientDomains(erp);
            return clientDomains;
        }


        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);
            return clientService;
        }


        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }


        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var customEventsFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return customEventsFactory;
        }


        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The metadata lookup always uses the service namespace plus the entity name; with
            // allComposition false only the entry whose class matches entityName is kept, and an
            // empty name yields an empty list.
            var metadata = repository.Context.GetMetaDataObject(typeof(Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.EnquadramentoLegalIPIDomainService).Namespace + "." + entityName, false, true);
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Este método é utilizado no login para verificar se há símbolos de segurança no serviço.
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These symbols must match the strings built in the authorize attribute below, or
            // login checks and action checks will disagree.
            return
            new[]
            {
                "Beltaro.Adm.Regra.Federado.BV",
                "BeltaroAdmRegraFederadoEnquadramentoLegalIPI",
                "BeltaroAdmRegraFederadoEnquadramentoLegalIPI/ActionName"
            };
        }

        /// <summary>
        /// Always throws, so clients asking for local entities receive an error response.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            //Serviço não possui entidades locais.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Obtém o nome template do relatório (trdx), as definições do DataSource (assemblies e objetos) e as Assemblies adcionais (se necessário).
        /// </summary>
        /// <param name="reportPath">Caminho do tempate do relatório (trdx).</param>
        /// <returns>Retorna um arquivo Zip com o template, assemblies e json.</returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip beltaroZip = new BeltaroZip();

            //Adiciona o template do relatório.
            beltaroZip.AddFile(GetTemplateReportFullPath(reportPath));

            //Adiciona a assembies com os DataSources (serviço de negócio).
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));

            //Adiciona as assemblies que contém a definição da mensagem
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            // The zip is returned as base64 text so it can travel inside a string response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Resolve o caminho do template do relatório (trdx) dentro da aplicação.
        /// </summary>
        private static string GetTemplateReportFullPath(string reportPath)
        {
            // GetFullPath normalises ".." segments before comparison, so "../x.trdx" resolves
            // outside the root and is rejected below.
            var appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                appRoot += Path.DirectorySeparatorChar;

            var fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // The resolved path must stay under the application root and end in .trdx; appRoot
            // ends with a separator so a sibling folder such as "app2" cannot pass the prefix test
            // for "app".
            if (!fullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Template de relatório inválido.", "reportPath");

            return fullPath;
        }

        /// <summary>
        /// Obtém as assemblies e definição do Json relacionado com os DataSource do serviço.
        /// </summary>
        /// <returns>Retorna um base64 com o Json e assemblies relacionadas com os DataSources.</returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();

      

            //Adiciona a assembies com os DataSources (serviço de negócio).
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));

            //Adiciona as assemblies que contém a definição da mensagem
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #region Domains

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Consultas Devem ser customizadas por norma. Rotas padrões devem ser mantidas.
        /// <summary>
        /// Obtém a lista de todos LookUpLcfImposto
        /// </summary>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]    
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }


        /// <summary>
        /// Realiza uma pesquisa em todos os LookUpLcfImposto.
        /// </summary>
        /// <param name="propertyName">Propriedade da entidade em que se aplicará o filtro.</param>
        /// <param name="jEntitySearch">Expressão linq montada durante a busca dentro do template.</param>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]  
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Retorna as propriedades de uma propriedade de relacionamento qualquer.
        /// </summary>
        /// <param name="entityName">Nome da entidade de relacionamento</param>
        /// <param name="parentDataPath">Prefixo completo da propriedade</param>
        /// <returns>Lista de metadados</returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion


        //LcfEnquadramentoLegal

        #region  Rotas COM AUTENTICAÇÃO
        /// <summary>
        /// Botão "All": Obtém uma lista com todos LcfEnquadramentoLegal.
        /// </summary>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]    
        [Route("GetLcfEnquadramentoLegal")]
        [HttpGet]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegal()
        {
            return repository.Context.GetLcfEnquadramentoLegal();
        }

        /// <summary>
        /// Corresponde ao botão "All" na opção "No filter": Obtém a lista de LcfEnquadramentoLegal que o usuário logado pode visualizar considerando os símbolos de segurança.
        /// </summary>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]    
        [Route("GetLcfEnquadramentoLegalNoAssociations")]
        [HttpGet]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalNoAssociations()
        {
            return repository.Context.GetLcfEnquadramentoLegalNoAssociations();
        }


        /// <summary>
        /// Realiza uma pesquisa (search) em todos os LcfEnquadramentoLegal.
        /// </summary>
        /// <param name="jEntitySearch">Expressão linq montada durante a busca dentro do template.</param>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]    
        [Route("GetLcfEnquadramentoLegalByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLcfEnquadramentoLegalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfEnquadramentoLegal), jEntitySearch), jEntitySearch);
        }

       
        /// <summary>
        /// Corresponde ao botão "Filter": Obtém a lista de LcfEnquadramentoLegal que o usuário logado pode visualizar e realiza um filtro dentro dela considerando os símbolos de segurança.
        /// </summary>
        /// <param name="jEntitySearch">Expressão linq montada durante a busca dentro do template.</param>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]    
        [Route("GetLcfEnquadramentoLegalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfEnquadramentoLegal), jEntitySearch), jEntitySearch);
        }


        /// <summary>
        /// Exporta os dados para Excel em base64 do tipo LcfEnquadramentoLegal.
        /// </summary>
        /// <param name="parameters">Parametro obtido da URL do serviço.</param>
        /// <returns>Retorna uma string em base64 com a resposta da serviço.</returns>
        [Route("GetLcfEnquadramentoLegalToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]
        public string GetLcfEnquadramentoLegalToExcel(string[] parameters)
        {
            // The posted array must hold at least three entries in this order: search, translated
            // expression, table head.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var tableHead = parameters[2];

            var criteria = tableHead.ConvertToDictionary();
            
            var linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfEnquadramentoLegal), jEntitySearch);
            // A fixed ordering by the key keeps rows in a stable sequence, which the paginated
            // export relies on when it reads the query in chunks.
            var query = repository.Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(linqExpression, jEntitySearch).OrderBy("IdEnquadramentoLegal asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal");

            // With no table-head criteria the metadata is left as returned, so every property
            // keeps its default visibility, caption and order.
            if (criteria.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // Only properties named in the table head stay visible; an empty caption in
                    // the table head keeps the default caption.
                    property.IsBrowsable = criteria.ContainsKey(property.Name);
                    if (property.IsBrowsable && !criteria[property.Name].IsNullOrEmpty())
                        property.Caption = criteria[property.Name];
                    // Column order follows the key order of the table-head dictionary; hidden
                    // columns get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(criteria.Keys.ToArray(), property.Name) : -1;
                }
            }

            string jsonResult;
            // Cell count decides the export path: rows times visible columns, e.g. 50000 rows by
            // 46 columns gives 2300000, which is not below the limit and goes to the paginated
            // export.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                jsonResult = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                jsonResult = ExcelExportPagination.CreateExcelDocumentFileMapPath("LcfEnquadramentoLegal", new[] { new ExcelExportPagination.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

            return jsonResult;
        }

        /// <summary>
        /// Gera relatório ( .trdx ) na estrutura Xml.
        /// </summary>
        /// <param name="parameters">Parametro obtido da URL do serviço.</param>
        /// <returns>Retorna uma string em base64 com o arquivo do relatório.</returns>
        [Route("GetLcfEnquadramentoLegalToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]
        public string GetLcfEnquadramentoLegalToReportXml(string[] parameters)
        {
            //Dados do Post
            var reportName = parameters[0];
            // The posted array must hold at least six entries; the sixth must parse as a boolean
            // or Convert.ToBoolean throws.
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var tableHead = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var criteria = tableHead.ConvertToDictionary();
            var linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfEnquadramentoLegal), jEntitySearch);
            var query = repository.Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(linqExpression, jEntitySearch);
            // This overload asks for metadata with an extra flag set, unlike the Excel export, so
            // column sets may differ between the two outputs.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal", true);

            BeltaroZip beltaroZip;

            if (criteria.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = criteria.ContainsKey(property.Name);
                    if (property.IsBrowsable && !criteria[property.Name].IsNullOrEmpty())
                        property.Caption = criteria[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(criteria.Keys.ToArray(), property.Name) : -1;
                }
            }
            beltaroZip = new BeltaroZip();
            
            // The generated template is named after the report and points at the data source class
            // shipped in the Reports assembly added below, so both must be zipped together.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.EnquadramentoLegalIPIDataSource",
                    DataSourceObject = "GetLcfEnquadramentoLegal",

                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,

                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));


            //Adiciona a assembies com os DataSources (serviço de negócio).
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));

            //Adiciona as assemblies que contém a definição da mensagem
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());



        }

        /// <summary>
        /// Obtém determinada quantidade (depende da implementação) de objetos que servem como exemplo para consultas futuras.
        /// </summary>
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]   
        [Route("GetSampleLcfEnquadramentoLegal")]
        [HttpGet]
        public IQueryable<LcfEnquadramentoLegal> GetSampleLcfEnquadramentoLegal(string details)
        {
            // An empty search with no expression loads the whole visible list; only the first 100
            // are materialised so the sample is fixed before the context goes away.
            var LcfEnquadramentoLegal = repository.Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return LcfEnquadramentoLegal.AsQueryable();
        }
          
        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]   
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The context is disposed after saving, so this controller instance must not serve
            // another query through the same repository.
            var saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }

        #endregion
    }

    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoEnquadramentoLegalIPIFeedController : ODataController
    {
        private EnquadramentoLegalIPIDomainService _context;
        /// <summary>
        /// Same lazy pattern as the Web API controller: one context per controller instance, always
        /// with security filters on.
        /// </summary>
        public EnquadramentoLegalIPIDomainService Context
        {
            get 
            {
                if (_context == null)
                {
                    _context = new EnquadramentoLegalIPIDomainService();

                    // Sempre habilite os filtros de segurança.
                    _context.IsSecure = true;
                }
                return _context; 
            }
        }

        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]   
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalById([FromODataUri] int key0)
        {
            var item = Context.GetLcfEnquadramentoLegalByKey(key0);
            // A missing key yields null rather than an empty set.
            return item != null ? new[] { item }.AsQueryable() : null;
        }

        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]   
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The OData search argument arrives base64 encoded as UTF-8; an empty or null argument
            // returns null without querying, and bad base64 throws FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfEnquadramentoLegal), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorize]   
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegal()
        {
            // Called without a search expression, so the whole list the user may see is returned.
            return Context.GetLcfEnquadramentoLegalByEntitySearchNoAssociations("").AsQueryable();
        }
    }

    public class BeltaroAdmRegraFederadoEnquadramentoLegalIPIControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Builds "module#service#service/action", e.g.
            // "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoEnquadramentoLegalIPI#BeltaroAdmRegraFederadoEnquadramentoLegalIPI/SaveChanges";
            // format argument {1} is used twice on purpose.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoEnquadramentoLegalIPI", actionContext.ActionDescriptor.ActionName));
        }
    }
}
