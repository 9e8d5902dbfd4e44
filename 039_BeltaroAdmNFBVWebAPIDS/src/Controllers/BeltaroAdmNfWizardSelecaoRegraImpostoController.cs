/*
 * Serves a tax-rule selection wizard over HTTP: lookup lists, queries on LcfImpostoRegra,
 * LcfImpostoRegraResult and LcfImpostoRegraAutoriza, Excel and report exports, a Breeze save, and
 * a POST that records rule authorizations. Every data endpoint goes through the lazily built
 * repository property. The first such call on a controller instance creates the secured context,
 * and later calls on that instance reuse it. Each export parses the JSON search into a filter,
 * queries without associations and loads the entity metadata. It then rewrites column visibility,
 * captions and order from the spreadsheet parameter and hands query and metadata to an exporter.
 * Report routes zip generated content with two bin assemblies and return base64 text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.Data;
using Beltaro.Business.Common;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, so GetLcfImpostoRegra answers at
    /// BeltaroAdmNfWizardSelecaoRegraImposto/GetLcfImpostoRegra. BreezeController lets Breeze
    /// clients add filtering, ordering and paging options to the IQueryable results the getters
    /// return. The authentication filter applies to every action in the class.
    /// </summary>
    [RoutePrefix("BeltaroAdmNfWizardSelecaoRegraImposto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfWizardSelecaoRegraImpostoController : ApiController
    {
        #region Constants
         /// <summary>
         /// Upper bound on cells (rows times visible columns) for building an Excel file in memory.
         /// With 10,000 rows and 20 visible columns the product is 200,000, which is below the
         /// bound, so the export returns base64 of a document built here. With 100,000 rows and 25
         /// columns the product is 2,500,000, which is not below it, so the paginated exporter is
         /// used instead.
         /// </summary>
         const int maxObjectExcelReturned = 2300000;
        #endregion Constants

        #region Controller Methods

        /// <summary>
        /// Records an approval for each rule id sent. Each string is converted to Int64: "42"
        /// becomes 42, and a null element becomes 0, as Convert does for null strings. Text that is
        /// not a whole number, or that exceeds the Int64 range, throws and ends the request. The
        /// save runs inside the loop, so ids handled before a failing element have already gone
        /// through SaveCustomChanges when the exception leaves the method.
        /// </summary>
        [Route("EnviarDadosImpostoRegraAutoriza")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public void EnviarDadosImpostoRegraAutoriza(List<String> parametros)
        {
            // A null body ends the call without touching storage; an empty list does the same
            // because the loop never runs.
            if (parametros != null)
            {
                foreach (string parametro in parametros)
                {
                    // The conversion happens before any query for this element, so a bad element
                    // stops the loop before its existence check.
                    Int64 idRegra = Convert.ToInt64(parametro);

                    // Inserts only when no authorization row exists for this rule. Calling the
                    // route again with an id already stored adds nothing and keeps the existing
                    // row's user and acceptance type.
                    if (repository.Context.GetLcfImpostoRegraAutoriza().Where(f => f.IdImpostoRegra == idRegra).Count() == 0)
                    {
                        // The new row takes the Aprovada domain value converted to Int16 for
                        // LxTipoAceite, and the id of the user making the request.
                        repository.Context.InsertLcfImpostoRegraAutoriza(new LcfImpostoRegraAutoriza()
                        {
                            IdImpostoRegra = idRegra,
                            LxTipoAceite = Convert.ToInt16(LX_TIPO_ACEITE.Aprovada.Value),
                            IdUsuario = UserServiceHelper.GetCurrentUserId()
                        });
                    }
                    // Called once per element, whether or not an insert happened, so each rule id
                    // is saved separately rather than in one batch at the end.
                    repository.Context.SaveCustomChanges();
                }
            }
        }
        /// <summary>
        /// Built on first access and then cached in _repository for the life of this controller
        /// instance. The repository is given the three entity types this wizard exposes. IsSecure
        /// is set only at creation, so assigning _repository elsewhere would skip that setting.
        /// Every endpoint that reads or writes data goes through here, including AssemblyInfo.
        /// </summary>
        private DataServiceRepository<WizardSelecaoRegraImpostoDomainService> repository  { get { if (_repository == null) {_repository  = new DataServiceRepository<WizardSelecaoRegraImpostoDomainService>(new[] {     typeof(Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra), typeof(Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza), typeof(Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult)}); _repository.Context.IsSecure = true; } return _repository; } }
        /// <summary>
        /// Null until the repository property first runs; nothing else in the class assigns it.
        /// </summary>
        private DataServiceRepository<WizardSelecaoRegraImpostoDomainService> _repository = null;



        /// <summary>
        /// Does no work, so creating the controller opens no data context. Routes that never read
        /// the repository property, such as GetSecurityInfo or GetDomainsInfo, never create one.
        /// </summary>
        public BeltaroAdmNfWizardSelecaoRegraImpostoController()
        {}
        #endregion Controller Methods

        #region Route Org

        /// <summary>
        /// Reports three full names: the assembly holding this controller, the assembly holding the
        /// domain service, and the model assembly name from the context. Reading PersistenceInfo
        /// creates the repository if this is the first data access on the instance. Like the other
        /// routes in this region, it has no method-level authorize attribute, so only the
        /// class-level filters run.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            // Web API serializes the anonymous object, so the client sees an object with the three
            // properties ProxyInfo, ModelInfo and PersistenceInfo.
            return new
            {
                ProxyInfo = typeof(BeltaroAdmNfWizardSelecaoRegraImpostoController).Assembly.FullName,
                ModelInfo = typeof(Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.WizardSelecaoRegraImpostoDomainService).Assembly.FullName,
                PersistenceInfo = repository.Context.GetModelAssemblyName()
                
            };
        }
    
        /// <summary>
        /// Passes the erp flag straight to the context and returns its array unchanged; the flag is
        /// false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var clientDomains = repository.Context.GetClientDomains(erp);
            return clientDomains;
        }

        /// <summary>
        /// Same delegation as GetClientDomains, asking the context for its client service array
        /// with the same erp default.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);
            return clientService;
        }

        /// <summary>
        /// Forwards the entity name and the erp flag to the context; the returned strings are
        /// whatever the context produces for that entity.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Same as GetClientFactory, but calls the context's custom-events variant.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactory;
        }

        /// <summary>
        /// Builds the full type name by prefixing the wizard's namespace to entityName, so
        /// "LcfImpostoRegra" becomes Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra.
        /// With allComposition true, the whole list from the context is returned. Otherwise only
        /// entries whose ClassName equals entityName are kept, and entries the context added for
        /// other classes are dropped.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns three fixed strings in a fixed order: the module namespace, the route prefix,
        /// and the prefix followed by an ActionName placeholder. It touches no data, so no
        /// repository is created.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            return new string[3] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfWizardSelecaoRegraImposto", "BeltaroAdmNfWizardSelecaoRegraImposto/ActionName" };
        }

        /// <summary>
        /// Always throws, so any call to this route ends in an error response. The message states
        /// that this service has no LocalServices.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Zips three files and returns the zip bytes as base64. The first is the template that
        /// ReportExport resolves from reportPath. The other two are the Reports assembly and the
        /// main assembly, both mapped from the site's bin folder. Path mapping uses
        /// HttpContext.Current, so this method depends on running inside an ASP.NET request.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Builds the same zip as GetTemplateReport minus the template: just the Reports assembly
        /// and then the main assembly.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion Route Org
    
        #region Domains
        /// <summary>
        /// Hands the domainNames string to DomainHelper unchanged and returns its array; the
        /// repository is not involved.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns DomainHelper's value map for one domain without creating the repository.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion Domains

        #region GetLookUpAll
        #region GetAllLookUpGeoPais
        /// <summary>
        /// Each lookup comes as a pair of routes. The GetAll form returns the context's query for
        /// the whole lookup, and Breeze applies the client's query options to that IQueryable
        /// before it runs. The ByEntitySearch form turns the JSON search text into a filter with
        /// EntitySearch.ParseFromJEntitySearch, always passing true as the second argument. It then
        /// hands that filter to the context together with propertyName.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPais")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }
        #endregion GetAllLookUpGeoPais

        #region GetLookUpGeoPaisByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Any handling of a null or malformed jEntitySearch happens inside
            // ParseFromJEntitySearch, before the context is reached.
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpGeoPaisByEntitySearch

        #region GetAllLookUpLcfOperacao
        /// <summary>
        /// LookUpLcfOperacao follows the same pair pattern. Both of its routes carry the
        /// controller-specific authorize attribute, like every lookup route in this region.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }
        #endregion GetAllLookUpLcfOperacao

        #region GetLookUpLcfOperacaoByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfOperacaoByEntitySearch

        #region GetAllLookUpLcfFinalidade1
        /// <summary>
        /// LookUpLcfFinalidade1 and the LookUpLcfFinalidade2 pair further down are distinct result
        /// types with their own routes and context methods, so a change to one must be made to each
        /// separately.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade1")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            return repository.Context.GetAllLookUpLcfFinalidade1();
        }
        #endregion GetAllLookUpLcfFinalidade1

        #region GetLookUpLcfFinalidade1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidade1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfFinalidade1ByEntitySearch

        #region GetAllLookUpLcfFinalidade2
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade2")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2()
        {
            return repository.Context.GetAllLookUpLcfFinalidade2();
        }
        #endregion GetAllLookUpLcfFinalidade2

        #region GetLookUpLcfFinalidade2ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidade2ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfFinalidade2ByEntitySearch

        #region GetAllLookUpLcfOrigemMercadoria
        /// <summary>
        /// The origin lookup adds no logic beyond delegation; its ByEntitySearch form takes the
        /// same propertyName and jEntitySearch query-string parameters as the others.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOrigemMercadoria")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }
        #endregion GetAllLookUpLcfOrigemMercadoria

        #region GetLookUpLcfOrigemMercadoriaByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfOrigemMercadoriaByEntitySearch

        #region GetAllLookUpLcfRegimeTributario
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario();
        }
        #endregion GetAllLookUpLcfRegimeTributario

        #region GetLookUpLcfRegimeTributarioByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfRegimeTributarioByEntitySearch

        #region GetAllLookUpLcfRegimeTributario1
        /// <summary>
        /// LookUpLcfRegimeTributario1 is a separate type from LookUpLcfRegimeTributario above, with
        /// its own pair of context methods.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario1")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario1();
        }
        #endregion GetAllLookUpLcfRegimeTributario1

        #region GetLookUpLcfRegimeTributario1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributario1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributario1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfRegimeTributario1ByEntitySearch

        #region GetAllLookUpLcfAgrupadorRegraFilial
        /// <summary>
        /// The three LcfAgrupadorRegra lookups (Filial, Pfj and Produto) are independent routes
        /// that share the same two-method shape. Each forwards to a context method of matching
        /// name.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraFilial")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraFilial();
        }
        #endregion GetAllLookUpLcfAgrupadorRegraFilial

        #region GetLookUpLcfAgrupadorRegraFilialByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfAgrupadorRegraFilialByEntitySearch

        #region GetAllLookUpLcfAgrupadorRegraPfj
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraPfj")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraPfj();
        }
        #endregion GetAllLookUpLcfAgrupadorRegraPfj

        #region GetLookUpLcfAgrupadorRegraPfjByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfAgrupadorRegraPfjByEntitySearch

        #region GetAllLookUpLcfAgrupadorRegraProduto
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraProduto")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraProduto();
        }
        #endregion GetAllLookUpLcfAgrupadorRegraProduto

        #region GetLookUpLcfAgrupadorRegraProdutoByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfAgrupadorRegraProdutoByEntitySearch

        #region GetAllLookUpGeoPais1
        /// <summary>
        /// LookUpGeoPais1 and LookUpGeoPais2 are separate types from LookUpGeoPais above, each with
        /// its own GetAll and ByEntitySearch context methods. Changing one does not affect the
        /// others.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPais1")]
        [HttpGet]
        public IQueryable<LookUpGeoPais1> GetAllLookUpGeoPais1()
        {
            return repository.Context.GetAllLookUpGeoPais1();
        }
        #endregion GetAllLookUpGeoPais1

        #region GetLookUpGeoPais1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPais1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais1> GetLookUpGeoPais1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPais1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpGeoPais1ByEntitySearch

        #region GetAllLookUpGeoPais2
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPais2")]
        [HttpGet]
        public IQueryable<LookUpGeoPais2> GetAllLookUpGeoPais2()
        {
            return repository.Context.GetAllLookUpGeoPais2();
        }
        #endregion GetAllLookUpGeoPais2

        #region GetLookUpGeoPais2ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPais2ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais2> GetLookUpGeoPais2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPais2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpGeoPais2ByEntitySearch

        #region GetAllLookUpGeoUnidadeFederacao
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }
        #endregion GetAllLookUpGeoUnidadeFederacao

        #region GetLookUpGeoUnidadeFederacaoByEntitySearch
        /// <summary>
        /// The ByEntitySearch routes in this region use the ParseFromJEntitySearch overload that
        /// takes no entity type. The entity getters further down instead pass typeof the entity
        /// being queried.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpGeoUnidadeFederacaoByEntitySearch

        #region GetAllLookUpGeoUnidadeFederacao1
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao1")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao1> GetAllLookUpGeoUnidadeFederacao1()
        {
            return repository.Context.GetAllLookUpGeoUnidadeFederacao1();
        }
        #endregion GetAllLookUpGeoUnidadeFederacao1

        #region GetLookUpGeoUnidadeFederacao1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacao1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoUnidadeFederacao1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpGeoUnidadeFederacao1ByEntitySearch

        #region GetAllLookUpLcfClassifFiscal
        /// <summary>
        /// LookUpLcfClassifFiscal and its numbered twin below follow the same GetAll and
        /// ByEntitySearch delegation.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal();
        }
        #endregion GetAllLookUpLcfClassifFiscal

        #region GetLookUpLcfClassifFiscalByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfClassifFiscalByEntitySearch

        #region GetAllLookUpLcfClassifFiscal1
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal1")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal1();
        }
        #endregion GetAllLookUpLcfClassifFiscal1

        #region GetLookUpLcfClassifFiscal1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscal1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscal1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfClassifFiscal1ByEntitySearch

        #region GetAllLookUpLcfImposto
        /// <summary>
        /// The LcfImposto and LcfOperacaoFinalidade lookups return context queries untouched, so
        /// any Breeze filtering the client sends runs against those queries.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }
        #endregion GetAllLookUpLcfImposto

        #region GetLookUpLcfImpostoByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfImpostoByEntitySearch

        #region GetAllLookUpLcfOperacaoFinalidade
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        #endregion GetAllLookUpLcfOperacaoFinalidade

        #region GetLookUpLcfOperacaoFinalidadeByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfOperacaoFinalidadeByEntitySearch

        #region GetAllLookUpLcfIndicadorFiscalPfj
        /// <summary>
        /// Last lookup group: LookUpLcfIndicadorFiscalPfj and its numbered twin follow the same
        /// pattern and add no logic of their own.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj();
        }
        #endregion GetAllLookUpLcfIndicadorFiscalPfj

        #region GetLookUpLcfIndicadorFiscalPfjByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfIndicadorFiscalPfjByEntitySearch

        #region GetAllLookUpLcfIndicadorFiscalPfj1
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj1")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj1();
        }
        #endregion GetAllLookUpLcfIndicadorFiscalPfj1

        #region GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch
        #endregion GetLookUpAll

        #region GetBmEntityProperties
        /// <summary>
        /// Returns the context's property list for entityName, passing parentDataPath through. It
        /// has no method-level authorize attribute, unlike the lookup and entity routes around it.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion GetBmEntityProperties
            
        #region Getters & Reports
        #region LcfImpostoRegra
        #region GetLcfImpostoRegra
        /// <summary>
        /// Returns the context's full query for LcfImpostoRegra. Breeze applies the client's query
        /// options before execution, so filtering and paging are composed into that query rather
        /// than done in this method.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            return repository.Context.GetLcfImpostoRegra();
        }
        #endregion GetLcfImpostoRegra

        #region GetLcfImpostoRegraNoAssociations
        /// <summary>
        /// Calls the context's NoAssociations query for the same entity type. The export routes
        /// below draw their data from the NoAssociations search form, not from this route.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraNoAssociations();
        }
        #endregion GetLcfImpostoRegraNoAssociations

        #region GetLcfImpostoRegraByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the LcfImpostoRegra type. The context then receives it
            // in two forms: the parsed filter and the original JSON text.
            return repository.Context.GetLcfImpostoRegraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraByEntitySearch

        #region GetLcfImpostoRegraByEntitySearchNoAssociations
        /// <summary>
        /// Same as the previous route, but calls the NoAssociations search, which is the query the
        /// LcfImpostoRegra export routes also use.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraByEntitySearchNoAssociations

        #region GetLcfImpostoRegraToExcel
        /// <summary>
        /// Builds an Excel export of LcfImpostoRegra rows matching a search. By position,
        /// parameters holds the JSON search, its translated text and the column spec. Fewer than
        /// three entries throws IndexOutOfRangeException, and a null array throws
        /// NullReferenceException, before any query runs.
        /// </summary>
        [Route("GetLcfImpostoRegraToExcel")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string parameterSpreadSheet = parameters[2];
            // The column spec becomes a map from property name to caption. Its keys select and
            // order the exported columns, and a non-empty value replaces that column's caption.
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jExpression);
            // Sorted by ID ascending through a Dynamic LINQ string, so rows come out in a stable
            // order. The query is only composed here, not executed.
            var items = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(filter, jExpression).OrderBy("ID asc");
            // meta[0] is treated below as the entity's own entry. Its Properties are changed in
            // place, and the exporter later receives that same object through meta.First().
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra");
            // With an empty spec, the metadata keeps its own browsable flags, captions and order,
            // so the export shows the default columns.
            if (_parameterSpreadSheet.Count > 0)
            {
                // Only meta[0] is adjusted; any other entries in the metadata list keep their
                // settings.
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    // Properties missing from the spec are hidden, even ones the metadata marked
                    // browsable.
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    // An empty caption in the spec keeps the metadata caption. For example,
                    // {"Codigo":""} shows Codigo under its default heading, while
                    // {"Codigo":"Code"} renames it.
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    // Order is the key's position in the spec's Keys sequence, and hidden columns
                    // get -1. With keys Nome, Codigo and Descricao, Codigo gets 1 and any property
                    // outside the spec gets -1.
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            // items.Count() runs a count query first. When rows times browsable columns is below
            // maxObjectExcelReturned, the document is built in memory and returned as base64.
            // Otherwise the paginated exporter receives the same query and metadata, and its
            // returned string is passed back unchanged rather than base64 of a document built
            // here.
            return
                (items.Count() * meta[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ?
                            Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]
                            {
                                new ExcelExport.EntitiesToExport()
                                { 
                                    // Both branches get the ordered, still unexecuted query, so
                                    // the exporter's enumeration runs the search again after the
                                    // count.
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            })) :
                            ExcelExportPagination<LcfImpostoRegra>.CreateExcelDocumentFileMapPath("LcfImpostoRegra", new ExcelExportPagination<LcfImpostoRegra>.EntitiesToExport[1]
                            {
                                new ExcelExportPagination<LcfImpostoRegra>.EntitiesToExport()
                                { 
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            });
        }
        #endregion GetLcfImpostoRegraToExcel

        #region GetLcfImpostoRegraToReportXml
        /// <summary>
        /// Builds a report definition for LcfImpostoRegra and returns it zipped with the assemblies
        /// it refers to. By position, parameters holds the report name, JSON search, translated
        /// search, column spec, service bus URL and media flag, so the array needs at least six
        /// entries.
        /// </summary>
        [Route("GetLcfImpostoRegraToReportXml")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string parameterSpreadSheet = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // a null string; other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jQueryExpression);
            var items = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(filter, jQueryExpression);
            // Loads metadata with a second argument of true, unlike the Excel export; the column
            // spec is applied to it in the same way.
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", true);
            if (_parameterSpreadSheet.Count > 0)
            {
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            // The zip's first entry is named after the report, so "Regras" gives Regras.trdx. Its
            // XML is generated from the adjusted metadata and names the data source assembly, type
            // and GetLcfImpostoRegra method. It also carries the original and translated searches,
            // the service bus URL and the media flag.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = meta.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.WizardSelecaoRegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegra",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // The two assemblies follow the report entry. Beltaro.Adm.NF.BV.Reports is the
            // assembly named as DataSourceAssembly above, so the zip carries the code the report
            // definition points to.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The whole zip is returned as one base64 string, about four thirds the size of the
            // zip bytes.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion GetLcfImpostoRegraToReportXml

        #region GetSampleLcfImpostoRegra
        /// <summary>
        /// Returns up to 100 rows from an unfiltered NoAssociations search, read into memory with
        /// ToList.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetSampleLcfImpostoRegra(string details)
        {
            // The (string)null cast selects the overload that takes a string filter, so the search
            // runs with no filter and an empty JSON text.
            var result = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations((string)null, string.Empty).Take(100).ToList();
            // details is a dash-separated list of names, and empty parts are dropped, so "A-B--C"
            // splits into A, B and C. Each sampled row then has FillDetails called with the
            // context and that list, one row at a time.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in result)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new Char[1] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // The rows are already in memory, so any Breeze query options from the client run
            // against the list, not the database.
            return result.AsQueryable();
        }
        #endregion GetSampleLcfImpostoRegra
        #endregion LcfImpostoRegra

        #region LcfImpostoRegraResult
        #region GetLcfImpostoRegraResult
        /// <summary>
        /// Same getter pattern as LcfImpostoRegra, applied to LcfImpostoRegraResult, with the same
        /// authorize attribute.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraResult")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResult()
        {
            return repository.Context.GetLcfImpostoRegraResult();
        }
        #endregion GetLcfImpostoRegraResult

        #region GetLcfImpostoRegraResultNoAssociations
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraResultNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraResultNoAssociations();
        }
        #endregion GetLcfImpostoRegraResultNoAssociations

        #region GetLcfImpostoRegraResultByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraResultByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against LcfImpostoRegraResult, so property names in the JSON
            // must belong to that type.
            return repository.Context.GetLcfImpostoRegraResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraResultByEntitySearch

        #region GetLcfImpostoRegraResultByEntitySearchNoAssociations
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraResultByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraResultByEntitySearchNoAssociations

        #region GetLcfImpostoRegraResultToExcel
        /// <summary>
        /// Follows the same export path as GetLcfImpostoRegraToExcel for LcfImpostoRegraResult. The
        /// paginated branch receives the name LcfImpostoRegraResult.
        /// </summary>
        [Route("GetLcfImpostoRegraResultToExcel")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraResultToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string parameterSpreadSheet = parameters[2];
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jExpression);
            // The sort key here is IdImpostoRegra rather than ID. Because it is a string, the name
            // is only checked at run time when the Dynamic LINQ ordering is applied.
            var items = repository.Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations(filter, jExpression).OrderBy("IdImpostoRegra asc");
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult");
            if (_parameterSpreadSheet.Count > 0)
            {
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            return
                (items.Count() * meta[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ?
                            Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]
                            {
                                new ExcelExport.EntitiesToExport()
                                { 
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            })) :
                            ExcelExportPagination<LcfImpostoRegraResult>.CreateExcelDocumentFileMapPath("LcfImpostoRegraResult", new ExcelExportPagination<LcfImpostoRegraResult>.EntitiesToExport[1]
                            {
                                new ExcelExportPagination<LcfImpostoRegraResult>.EntitiesToExport()
                                { 
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            });
        }
        #endregion GetLcfImpostoRegraResultToExcel

        #region GetLcfImpostoRegraResultToReportXml
        /// <summary>
        /// Same as GetLcfImpostoRegraToReportXml, using the LcfImpostoRegraResult metadata and
        /// naming GetLcfImpostoRegraResult as the data source method. The six positional parameters
        /// are the same.
        /// </summary>
        [Route("GetLcfImpostoRegraResultToReportXml")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraResultToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string parameterSpreadSheet = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jQueryExpression);
            var items = repository.Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations(filter, jQueryExpression);
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult", true);
            if (_parameterSpreadSheet.Count > 0)
            {
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = meta.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.WizardSelecaoRegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraResult",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion GetLcfImpostoRegraResultToReportXml

        #region GetSampleLcfImpostoRegraResult
        /// <summary>
        /// Returns the first 100 rows of an unfiltered NoAssociations search as an in-memory
        /// queryable.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraResult")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraResult> GetSampleLcfImpostoRegraResult(string details)
        {
            var result = repository.Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations((string)null, string.Empty).Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion GetSampleLcfImpostoRegraResult
        #endregion LcfImpostoRegraResult

        #region LcfImpostoRegraAutoriza
        #region GetLcfImpostoRegraAutoriza
        /// <summary>
        /// Returns the same context query that EnviarDadosImpostoRegraAutoriza checks before
        /// inserting, so rows that method adds show up here.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraAutoriza")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            return repository.Context.GetLcfImpostoRegraAutoriza();
        }
        #endregion GetLcfImpostoRegraAutoriza

        #region GetLcfImpostoRegraAutorizaNoAssociations
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
        {
            return repository.Context.GetLcfImpostoRegraAutorizaNoAssociations();
        }
        #endregion GetLcfImpostoRegraAutorizaNoAssociations

        #region GetLcfImpostoRegraAutorizaByEntitySearch
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(string jEntitySearch)
        {
            // The parsed filter and raw JSON both go to the context, as in the other
            // ByEntitySearch entity routes.
            return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraAutorizaByEntitySearch

        #region GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch), jEntitySearch);
        }
        #endregion GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations

        #region GetLcfImpostoRegraAutorizaToExcel
        /// <summary>
        /// Follows the export path above for LcfImpostoRegraAutoriza, with rows ordered by
        /// IdLcfImpostoRegraAutoriza and the paginated branch named LcfImpostoRegraAutoriza.
        /// </summary>
        [Route("GetLcfImpostoRegraAutorizaToExcel")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraAutorizaToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string parameterSpreadSheet = parameters[2];
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jExpression);
            var items = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(filter, jExpression).OrderBy("IdLcfImpostoRegraAutoriza asc");
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza");
            if (_parameterSpreadSheet.Count > 0)
            {
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            return
                (items.Count() * meta[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ?
                            Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]
                            {
                                new ExcelExport.EntitiesToExport()
                                { 
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            })) :
                            ExcelExportPagination<LcfImpostoRegraAutoriza>.CreateExcelDocumentFileMapPath("LcfImpostoRegraAutoriza", new ExcelExportPagination<LcfImpostoRegraAutoriza>.EntitiesToExport[1]
                            {
                                new ExcelExportPagination<LcfImpostoRegraAutoriza>.EntitiesToExport()
                                { 
                                    Entities = items, 
                                    Metadata = meta.First(), 
                                    JExpressionTranslated = jExpressionTranslated }
                            });
        }
        #endregion GetLcfImpostoRegraAutorizaToExcel

        #region GetLcfImpostoRegraAutorizaToReportXml
        /// <summary>
        /// Report packaging for LcfImpostoRegraAutoriza, naming GetLcfImpostoRegraAutoriza as the
        /// data source method and zipping the same two assemblies.
        /// </summary>
        [Route("GetLcfImpostoRegraAutorizaToReportXml")]
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [HttpPost]
        public string GetLcfImpostoRegraAutorizaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string parameterSpreadSheet = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> _parameterSpreadSheet = parameterSpreadSheet.ConvertToDictionary();
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jQueryExpression);
            var items = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(filter, jQueryExpression);
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza", true);
            if (_parameterSpreadSheet.Count > 0)
            {
                foreach (PropertyDefinitions p in meta[0].Properties)
                {
                    p.IsBrowsable = _parameterSpreadSheet.ContainsKey(p.Name);
                    if ((p.IsBrowsable) && (!_parameterSpreadSheet[p.Name].IsNullOrEmpty())) p.Caption = _parameterSpreadSheet[p.Name];
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(_parameterSpreadSheet.Keys.ToArray(), p.Name): -1;
                }
            }
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = meta.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.WizardSelecaoRegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraAutoriza",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion GetLcfImpostoRegraAutorizaToReportXml

        #region GetSampleLcfImpostoRegraAutoriza
        /// <summary>
        /// Returns up to 100 unfiltered authorization rows, read into memory before being returned.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraAutoriza")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetSampleLcfImpostoRegraAutoriza(string details)
        {
            var result = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations((string)null, string.Empty).Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion GetSampleLcfImpostoRegraAutoriza
        #endregion LcfImpostoRegraAutoriza
        #endregion Getters & Reports

        #region Save & Submit Changes
        /// <summary>
        /// Hands the Breeze save bundle to the repository and returns its SaveResult. The context
        /// is disposed right after, yet _repository still holds the same repository. Nothing after
        /// this point in the same controller instance may use repository.Context. If the save
        /// throws, Dispose is not reached.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The whole bundle goes through one repository call, so every entity the client sent
            // is handled in this single save.
            var resultado = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return resultado;
        }
        #endregion Save & Submit Changes

        #region Validations
        public class ItensImpostoRegraAutoriza
        {
            public Guid[] idImpostoRegra { get; set; }
        }
        #endregion Validations
    }
} // fim da classe BeltaroAdmNfWizardSelecaoRegraImpostoController
