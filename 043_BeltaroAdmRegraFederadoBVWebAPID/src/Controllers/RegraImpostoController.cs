/*
 * Exposes tax rules (LcfImpostoRegra) and their NCM and operation children through Breeze, using a
 * RegraImpostoDomainService repository that is built on first use. Read actions return the
 * context's IQueryable results, so query options sent by the client are applied on top. Search
 * actions first turn a JSON entity-search string into a filter with EntitySearch. Export actions
 * reshape the entity metadata from a client column list and then build an Excel file or a zipped
 * report definition, returned as Base64. Save actions flatten masters and details into a change
 * set, or queue them through QueueTransaction for a later SubmitAllChanges or CancelAllChanges by
 * transaction ID.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Web.Http;

using Breeze.ContextProvider;
using Breeze.WebApi2;

using Newtonsoft.Json.Linq;


using Beltaro.Tools;
using Beltaro.Business.Tools;


#region Added automatically
using System.Net.Http;
using Beltaro.Data;
using Beltaro.DataService;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.LinqExtensions.Dynamic;

#endregion


using Beltaro.Federado.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    #region Regras de controle do DS

    /// <summary>
    /// Controle de autenticação básica do servidor OData do DS
    /// </summary>
    public class BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize : ODataBasicAuthenticationFilter
    {
        //
        // Para trocar o método de autenticação para autenticação via WindowsIdentity,  
        // mude o ancestral apenas para -> System.Web.Http.AuthorizeAttribute
        //
    }

    #endregion

    /// <summary>
    /// Every route sits under the BeltaroAdmRegraFederadoRegraImposto prefix. The class-level
    /// ODataBasicAuthenticationFilter covers every action, including those such as AssemblyInfo,
    /// GetMetaData and GetBmEntityProperties that do not repeat the derived authorize attribute.
    /// Changing the base class of that derived attribute therefore affects only the actions that
    /// carry it.
    /// </summary>
    [RoutePrefix("BeltaroAdmRegraFederadoRegraImposto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoRegraImpostoController : ApiController
    {
        /// <summary>
        /// Ceiling on rows times browsable columns for the Excel exports. Below it, the workbook is
        /// built in memory and returned as Base64; at or above it, the paginated exporter is used.
        /// For example, 50,000 rows by 40 columns gives 2,000,000, which is under the limit, while
        /// 60,000 rows by 40 columns gives 2,400,000, which switches to pagination.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Usado para mostrar o campo DESC_ENQUADRAMENTO_LEGAL na tela do filho de ENQUADRAMENTO_LEGAL
        /// </summary>
        [Route("GetEnquadramentoLegal")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public List<string> GetEnquadramentoLegal(int IdEnquadramentoLegal)
        {
            // Creates a new BeltaroFederado context for this call, separate from the repository
            // used by the other actions. It reads the first row whose ID_ENQUADRAMENTO_LEGAL
            // equals the argument.
            BeltaroFederado beltaroFederado = new BeltaroFederado();
            var e = beltaroFederado.LCF_ENQUADRAMENTO_LEGAL.Where(f => f.ID_ENQUADRAMENTO_LEGAL == IdEnquadramentoLegal).FirstOrDefault();
            // Callers read the result by position: index 0 is the ID, 1 the code, 2 the
            // description and 3 LX_GRUPO_CST, all as text. An unknown ID yields an empty list
            // rather than an error, so clients must check the count before indexing.
            List<string> m = new List<string>();
            if (e == null)
                return m;
            m.Add(e.ID_ENQUADRAMENTO_LEGAL.ToString());
            m.Add(e.COD_ENQUADRAMENTO_LEGAL.ToString());
            m.Add(e.DESC_ENQUADRAMENTO_LEGAL.ToString());
            m.Add(e.LX_GRUPO_CST.ToString());
            return m;
        }

        /// <summary>
        /// Returns true when at least one entry or exit invoice-item tax row carries the given
        /// ID_IMPOSTO_REGRA, otherwise false. It queries a fresh BeltaroAdministrativo context, not
        /// the repository.
        /// </summary>
        [Route("RegraUtilizada")]
        [HttpGet]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public bool RegraUtilizada(long idImpostoRegra)
        {
            BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();

            // Entry items are checked first. The exit-item query runs only when no entry row
            // matches, and Any stops at the first match, so at most two existence checks are made
            // per call.
            if (beltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
                .Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra)
                .Any())
                return true;
            else
                if (beltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO
                    .Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra)
                    .Any())
                return true;

            return false;
        }

        #region Inicialização da "Unit Of Work" para execução do serviço

        /// <summary>
        /// Backing field for the repository property. It stays null until that property is first
        /// read in this controller instance.
        /// </summary>
        private DataServiceRepository<RegraImpostoDomainService> _repository = null;

        /// <summary>
        /// Builds the repository on first access and reuses it for the rest of the controller
        /// instance. The repository is registered with the three types LcfImpostoRegra,
        /// LcfImpostoRegraNcm and LcfImpostoRegraOperacao. Its context is flagged IsSecure before
        /// it is handed out, so every action sees that flag.
        /// </summary>
        private DataServiceRepository<RegraImpostoDomainService> repository
        {
            get
            {
                // The null test makes construction run once per instance. There is no lock, and
                // Web API creates a controller instance per request.
                if (_repository == null)
                {
                    //
                    // Inicializa a unit of work do serviço
                    //
                    _repository = new DataServiceRepository<RegraImpostoDomainService>(new Type[] { typeof(LcfImpostoRegra),
                            typeof(LcfImpostoRegraNcm),
                            typeof(LcfImpostoRegraOperacao) });

                    //
                    // Informa que, este contexto de repositorio do serviço abaixo, revê as autenticações
                    //
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion

        #region Métodos auxiliares básicos

        /// <summary>
        /// Returns the full names of this controller's assembly and the domain service's assembly,
        /// plus the model assembly name reported by the context. Reading repository here builds it
        /// if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // The anonymous object is serialized with these three property names, so clients that
            // read them depend on the names staying as written.
            var j = new
            {
                EntryAssemblyName = typeof(BeltaroAdmRegraFederadoRegraImpostoController).Assembly.FullName,
                AdapterAssemblyName = typeof(RegraImpostoDomainService).Assembly.FullName,
                ContextAssemblyName = repository.Context.GetModelAssemblyName()
            };

            return j;
        }

        /// <summary>
        /// Forwards the erp flag to the context and returns its array unchanged. The flag defaults
        /// to false when the request omits it.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Follows the same pattern as GetClientDomains, returning the context's service entries
        /// for the given erp flag.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Passes entityName to the context as received. No check is made here for an empty or
        /// unknown name.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Works like GetClientFactory, but asks the context for the custom-event entries of the
        /// entity.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Builds the full type name by prefixing entityName with the RegraImposto namespace, so
        /// LcfImpostoRegra becomes Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var e = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto." + entityName, false, true);
            // With allComposition set, the whole list from the context is returned. Otherwise only
            // entries whose ClassName equals the short name passed in, not the prefixed one, are
            // kept.
            return (allComposition ? e : e.Where(i => i.ClassName == entityName).ToList());
        }

        /// <summary>
        /// Returns three fixed identifiers: the assembly namespace, the route prefix used by this
        /// controller, and that prefix followed by an ActionName placeholder. They are literals, so
        /// renaming the RoutePrefix does not update them.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[]
            {
                "Beltaro.Adm.Regra.Federado.BV",
                "BeltaroAdmRegraFederadoRegraImposto",
                "BeltaroAdmRegraFederadoRegraImposto/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call to GetEntities ends in an error response to the client.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Zips the template file resolved by ReportExport for reportPath together with the reports
        /// DLL and the main DLL from the site's bin folder. The zip bytes are returned as a Base64
        /// string.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // HttpContext.Current is set only during an ASP.NET request, so this path mapping
            // works only when the action is reached through the web pipeline.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Builds the same bundle as GetTemplateReport without the template, so the client receives
        /// just the two assemblies as Base64.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #endregion

        #region Métodos auxiliares da camada de domínios (Domains)

        /// <summary>
        /// Delegates to the Domains DomainHelper. domainNames is passed unparsed, so its accepted
        /// format is whatever that helper expects.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the helper's value dictionary for one domain name without changing it.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Métodos do EntitySearch para os LookUps

        #region LookUpLcfOperacao

        /// <summary>
        /// Each lookup in this region has two actions. GetAll returns the context's whole query for
        /// the lookup type. ByEntitySearch parses the JSON search with the second argument true and
        /// passes the result, together with the target property name, to the context. Both return
        /// IQueryable, so the client's query options are composed before execution.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }

        /// <summary>
        /// propertyName tells the context which property the search serves. ParseFromJEntitySearch
        /// runs before the context call, so any failure in parsing surfaces before the query is
        /// reached.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfClassifFiscal

        /// <summary>
        /// Unfiltered query for LookUpLcfClassifFiscal. LookUpLcfClassifFiscal1 further down has
        /// its own type and context methods, so the two lookups can change independently.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal();
        }

        /// <summary>
        /// Parses the JSON search, then queries LookUpLcfClassifFiscal for the named property, in
        /// the same two steps as the operation lookup.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfRegimeTributario

        /// <summary>
        /// Returns every row the context exposes for LookUpLcfRegimeTributario. Any narrowing comes
        /// from query options the client adds.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario();
        }

        /// <summary>
        /// Entity search for LookUpLcfRegimeTributario. The parsed filter and propertyName go to
        /// the context together.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfFinalidade1

        /// <summary>
        /// Unfiltered query for LookUpLcfFinalidade1. It is a separate type from
        /// LookUpLcfFinalidade2, LookUpLcfFinalidade and LookUpLcfFinalidadeAuxiliar, each served
        /// by its own context method.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade1")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            return repository.Context.GetAllLookUpLcfFinalidade1();
        }

        /// <summary>
        /// Parses jEntitySearch and runs it against LookUpLcfFinalidade1 for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidade1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade1ByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfFinalidade2

        /// <summary>
        /// Unfiltered query for LookUpLcfFinalidade2, composed by the client's query options before
        /// it runs.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade2")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2()
        {
            return repository.Context.GetAllLookUpLcfFinalidade2();
        }

        /// <summary>
        /// Entity search for LookUpLcfFinalidade2, with the same parse-then-query flow as the other
        /// lookups.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidade2ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidade2ByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfRegimeTributario1

        /// <summary>
        /// Unfiltered query for LookUpLcfRegimeTributario1, distinct from the
        /// LookUpLcfRegimeTributario actions above.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributario1")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributario1();
        }

        /// <summary>
        /// Runs the parsed search against LookUpLcfRegimeTributario1 for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributario1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributario1ByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfClassifFiscal1

        /// <summary>
        /// Unfiltered query for LookUpLcfClassifFiscal1, the second classification lookup with its
        /// own context method.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscal1")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal1();
        }

        /// <summary>
        /// Entity search for LookUpLcfClassifFiscal1. The JSON is parsed with the same true flag as
        /// every lookup search.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscal1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscal1ByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfOrigemMercadoria

        /// <summary>
        /// Unfiltered query for LookUpLcfOrigemMercadoria.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOrigemMercadoria")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }

        /// <summary>
        /// Parses the JSON search and passes it with propertyName to the LookUpLcfOrigemMercadoria
        /// search in the context.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfAgrupadorRegraPfj

        /// <summary>
        /// Unfiltered query for LookUpLcfAgrupadorRegraPfj, the first of three agrupador lookups
        /// that follow the same pattern.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraPfj")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraPfj();
        }

        /// <summary>
        /// Entity search for LookUpLcfAgrupadorRegraPfj for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraPfjByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfAgrupadorRegraFilial

        /// <summary>
        /// Unfiltered query for LookUpLcfAgrupadorRegraFilial.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraFilial")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraFilial();
        }

        /// <summary>
        /// Runs the parsed JSON search against LookUpLcfAgrupadorRegraFilial.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraFilialByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfAgrupadorRegraProduto

        /// <summary>
        /// Unfiltered query for LookUpLcfAgrupadorRegraProduto.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraProduto")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraProduto();
        }

        /// <summary>
        /// Entity search for LookUpLcfAgrupadorRegraProduto. The JSON is parsed before the context
        /// is called.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfImposto

        /// <summary>
        /// Unfiltered query for LookUpLcfImposto.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }

        /// <summary>
        /// Parses jEntitySearch and queries LookUpLcfImposto for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfImpostoCst

        /// <summary>
        /// Unfiltered query for LookUpLcfImpostoCst.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCst")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return repository.Context.GetAllLookUpLcfImpostoCst();
        }

        /// <summary>
        /// Entity search for LookUpLcfImpostoCst, following the shared parse-then-query flow.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoCstByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfImpostoModalidadeBase

        /// <summary>
        /// Unfiltered query for LookUpLcfImpostoModalidadeBase.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoModalidadeBase")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return repository.Context.GetAllLookUpLcfImpostoModalidadeBase();
        }

        /// <summary>
        /// Runs the parsed search against LookUpLcfImpostoModalidadeBase for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoModalidadeBaseByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfMotivoDesoneracao

        /// <summary>
        /// Unfiltered query for LookUpLcfMotivoDesoneracao.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfMotivoDesoneracao")]
        [HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
        {
            return repository.Context.GetAllLookUpLcfMotivoDesoneracao();
        }

        /// <summary>
        /// Entity search for LookUpLcfMotivoDesoneracao. The filter and propertyName go to the
        /// context together.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfMotivoDesoneracaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfMotivoDesoneracaoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfCodigoFiscalOperacao

        /// <summary>
        /// Unfiltered query for LookUpLcfCodigoFiscalOperacao. The two IdCfop lookups further down
        /// have their own types and methods.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }

        /// <summary>
        /// Parses the JSON search and queries LookUpLcfCodigoFiscalOperacao for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfFormula

        /// <summary>
        /// Unfiltered query for LookUpLcfFormula.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFormula")]
        [HttpGet]
        public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula()
        {
            return repository.Context.GetAllLookUpLcfFormula();
        }

        /// <summary>
        /// Entity search for LookUpLcfFormula, with the same parsing flag as the other lookups.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFormulaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFormulaByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfIndicadorFiscalPfj

        /// <summary>
        /// Unfiltered query for LookUpLcfIndicadorFiscalPfj. LookUpLcfIndicadorFiscalPfj1 below is
        /// a separate type with its own context method.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj();
        }

        /// <summary>
        /// Runs the parsed search against LookUpLcfIndicadorFiscalPfj.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfjByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfIndicadorFiscalPfj1

        /// <summary>
        /// Unfiltered query for LookUpLcfIndicadorFiscalPfj1.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj1")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj1();
        }

        /// <summary>
        /// Entity search for LookUpLcfIndicadorFiscalPfj1 for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Unfiltered query for LookUpLcfOperacaoFinalidade, separate from both LookUpLcfOperacao
        /// and LookUpLcfOperacaoAux.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Parses jEntitySearch and queries LookUpLcfOperacaoFinalidade.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpNtsClassifFiscalInicial

        /// <summary>
        /// Unfiltered query for LookUpNtsClassifFiscalInicial. It is paired with
        /// LookUpNtsClassifFiscalFinal below, and each has its own type.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpNtsClassifFiscalInicial")]
        [HttpGet]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetAllLookUpNtsClassifFiscalInicial()
        {
            return repository.Context.GetAllLookUpNtsClassifFiscalInicial();
        }

        /// <summary>
        /// Entity search for LookUpNtsClassifFiscalInicial for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpNtsClassifFiscalInicialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicialByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpNtsClassifFiscalInicialByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpNtsClassifFiscalFinal

        /// <summary>
        /// Unfiltered query for LookUpNtsClassifFiscalFinal.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpNtsClassifFiscalFinal")]
        [HttpGet]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetAllLookUpNtsClassifFiscalFinal()
        {
            return repository.Context.GetAllLookUpNtsClassifFiscalFinal();
        }

        /// <summary>
        /// Runs the parsed search against LookUpNtsClassifFiscalFinal.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpNtsClassifFiscalFinalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinalByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpNtsClassifFiscalFinalByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpWGeoEnderecoOrigem

        /// <summary>
        /// Unfiltered query for LookUpWGeoEnderecoOrigem. It is one of three WGeoEndereco lookups,
        /// each with its own type.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpWGeoEnderecoOrigem")]
        [HttpGet]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetAllLookUpWGeoEnderecoOrigem()
        {
            return repository.Context.GetAllLookUpWGeoEnderecoOrigem();
        }

        /// <summary>
        /// Entity search for LookUpWGeoEnderecoOrigem. The JSON is parsed before the context call.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigemByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoOrigemByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpWGeoEnderecoDestino

        /// <summary>
        /// Unfiltered query for LookUpWGeoEnderecoDestino.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpWGeoEnderecoDestino")]
        [HttpGet]
        public IQueryable<LookUpWGeoEnderecoDestino> GetAllLookUpWGeoEnderecoDestino()
        {
            return repository.Context.GetAllLookUpWGeoEnderecoDestino();
        }

        /// <summary>
        /// Parses the JSON search and queries LookUpWGeoEnderecoDestino for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoDestinoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestinoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoDestinoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpWGeoEndereco

        /// <summary>
        /// Unfiltered query for LookUpWGeoEndereco, the third address lookup.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpWGeoEndereco")]
        [HttpGet]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            return repository.Context.GetAllLookUpWGeoEndereco();
        }

        /// <summary>
        /// Entity search for LookUpWGeoEndereco, with the same parse-then-query flow.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpWGeoEnderecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpWGeoEnderecoByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpIdCfopExteriorS

        /// <summary>
        /// Unfiltered query for LookUpIdCfopExteriorS.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpIdCfopExteriorS")]
        [HttpGet]
        public IQueryable<LookUpIdCfopExteriorS> GetAllLookUpIdCfopExteriorS()
        {
            return repository.Context.GetAllLookUpIdCfopExteriorS();
        }

        /// <summary>
        /// Runs the parsed search against LookUpIdCfopExteriorS for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpIdCfopExteriorSByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorSByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpIdCfopExteriorSByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpIdCfopInterestadualS

        /// <summary>
        /// Unfiltered query for LookUpIdCfopInterestadualS.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpIdCfopInterestadualS")]
        [HttpGet]
        public IQueryable<LookUpIdCfopInterestadualS> GetAllLookUpIdCfopInterestadualS()
        {
            return repository.Context.GetAllLookUpIdCfopInterestadualS();
        }

        /// <summary>
        /// Entity search for LookUpIdCfopInterestadualS.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpIdCfopInterestadualSByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualSByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpIdCfopInterestadualSByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }
        
        #endregion

        #region LookUpLcfEnquadramentoLegal

        /// <summary>
        /// Unfiltered query for LookUpLcfEnquadramentoLegal through the repository context.
        /// GetEnquadramentoLegal above reads LCF_ENQUADRAMENTO_LEGAL through a separate
        /// BeltaroFederado context instead.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfEnquadramentoLegal")]
        [HttpGet]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetAllLookUpLcfEnquadramentoLegal()
        {
            return repository.Context.GetAllLookUpLcfEnquadramentoLegal();
        }

        /// <summary>
        /// Parses jEntitySearch and queries LookUpLcfEnquadramentoLegal for the named property.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfEnquadramentoLegalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegalByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfEnquadramentoLegalByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfFinalidade

        /// <summary>
        /// Unfiltered query for LookUpLcfFinalidade, without the numeric or Auxiliar suffix of the
        /// other finalidade lookups.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return repository.Context.GetAllLookUpLcfFinalidade();
        }

        /// <summary>
        /// Entity search for LookUpLcfFinalidade.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfNaturezaReceita

        /// <summary>
        /// Unfiltered query for LookUpLcfNaturezaReceita.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfNaturezaReceita")]
        [HttpGet]
        public IQueryable<LookUpLcfNaturezaReceita> GetAllLookUpLcfNaturezaReceita()
        {
            return repository.Context.GetAllLookUpLcfNaturezaReceita();
        }

        /// <summary>
        /// Runs the parsed JSON search against LookUpLcfNaturezaReceita.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfNaturezaReceitaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceitaByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfNaturezaReceitaByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfOperacaoAux

        /// <summary>
        /// Unfiltered query for LookUpLcfOperacaoAux.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoAux")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoAux> GetAllLookUpLcfOperacaoAux()
        {
            return repository.Context.GetAllLookUpLcfOperacaoAux();
        }

        /// <summary>
        /// Entity search for LookUpLcfOperacaoAux for propertyName.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoAuxByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAuxByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoAuxByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfFinalidadeAuxiliar

        /// <summary>
        /// Unfiltered query for LookUpLcfFinalidadeAuxiliar.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidadeAuxiliar")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetAllLookUpLcfFinalidadeAuxiliar()
        {
            return repository.Context.GetAllLookUpLcfFinalidadeAuxiliar();
        }

        /// <summary>
        /// Parses the JSON search and queries LookUpLcfFinalidadeAuxiliar.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeAuxiliarByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliarByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeAuxiliarByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region LookUpLcfCodigoBeneficioFiscal

        /// <summary>
        /// Unfiltered query for LookUpLcfCodigoBeneficioFiscal, the last lookup in the region.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoBeneficioFiscal")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetAllLookUpLcfCodigoBeneficioFiscal()
        {
            return repository.Context.GetAllLookUpLcfCodigoBeneficioFiscal();
        }

        /// <summary>
        /// Entity search for LookUpLcfCodigoBeneficioFiscal, with the same parse-then-query flow.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfCodigoBeneficioFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(
            string propertyName,
            string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(
                propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)
                );
        }

        #endregion

        #region Métodos dos lookUps

        /// <summary>
        /// Returns property metadata from the context, passing entityName and parentDataPath to it
        /// unchanged. Unlike the lookup actions, it carries no method-level authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #endregion

        #region Métodos para RegraImposto

        #region LcfImpostoRegra

        /// <summary>
        /// Each entity has two unfiltered queries: this one and a NoAssociations variant backed by
        /// a different context method. The exports and samples all use the NoAssociations family.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            return repository.Context.GetLcfImpostoRegra();
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            // NoAssociations counterpart of GetLcfImpostoRegra.
            return repository.Context.GetLcfImpostoRegraNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against the LcfImpostoRegra type with the three flags false. It
        /// then passes both the parsed filter and the original JSON to the context, which receives
        /// the two forms together.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Takes the same inputs as GetLcfImpostoRegraByEntitySearch but calls the
            // NoAssociations query, which the Excel export also uses.
            return repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [Route("GetLcfImpostoRegraToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraToExcel(string[] parameters)
        {
            // parameters must hold at least three strings in the order below. A shorter array
            // throws IndexOutOfRangeException before any query runs.
            string jsonExpression = parameters[0]; // Expressão a ser filtrada
            string expressionTranslated = parameters[1]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[2]; // Lista de colunas a ser exibida
            // The column list becomes a dictionary keyed by property name, with the caption as
            // value. An empty value keeps the property's own caption.
            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jsonExpression, false, false, false);
            // Sorting by IdImpostoRegra ascending gives the spreadsheet a fixed row order. The
            // query is deferred until Count and the export enumerate it.
            var d1 = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(filter, jsonExpression).OrderBy("IdImpostoRegra asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra");

            // The metadata is rewritten only when the client sent columns. With no columns, each
            // property keeps the IsBrowsable value it was loaded with.
            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // A property is shown exactly when its name is a dictionary key. Keys that
                    // match no property are ignored.
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    // Order is the key's position in the dictionary's key array. For keys A, B, C,
                    // property B gets 1, and a hidden property gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Cells are estimated as the row count, from a separate count query, times the
            // browsable columns. Under the limit, the workbook bytes are Base64-encoded here.
            // Otherwise the paginated exporter, given the name LcfImpostoRegra, builds the output
            // and its string is returned as is.
            return d1.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }
                    }))
                    :
                    ExcelExportPagination<LcfImpostoRegra>.CreateExcelDocumentFileMapPath("LcfImpostoRegra",
                        new[] { new ExcelExportPagination<LcfImpostoRegra>.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }});
        }

        [Route("GetLcfImpostoRegraToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraToReportXml(string[] parameters)
        {
            // parameters needs six entries, read by position as listed below.
            string reportName = parameters[0]; // Nome do arquivo xml
            string jsonExpression = parameters[1]; // Expressão a ser filtrada
            string expressionTranslated = parameters[2]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[3]; // Lista de colunas a ser exibida
            string serviceBusUrl = parameters[4]; // Url do service bus
            // Convert.ToBoolean accepts True or False in any letter case, returns false for null
            // and throws FormatException on any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]); // Flag que informa se há links réferentes a mídias

            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(filter, jsonExpression);
            // Metadata is requested with an extra true argument, unlike the Excel path. The column
            // rewrite that follows works the same way.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", true);

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the report definition, named reportName plus .trdx and built from the
            // metadata and the raw JSON expression, followed by the reports DLL and the main DLL
            // from bin. Its bytes come back as Base64.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The DataSource values are string literals, so renaming the reports assembly,
            // RegraImpostoDataSource or GetLcfImpostoRegra is not caught by the compiler.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegra",
                    JExpressionTranslated = expressionTranslated,
                    JQueryExpression = jsonExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetSampleLcfImpostoRegra(string details)
        {
            // Takes the first 100 rows of the unfiltered NoAssociations query, called with a null
            // filter and empty JSON. The rows are materialized so details can be filled row by
            // row.
            var result = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a dash-separated list with empty entries dropped, so A--B yields A and B,
            // and a lone dash yields nothing. Each row's FillDetails receives the shared context
            // and that list.
            if (!details.IsNullOrEmpty())
            {
                foreach (var c in result)
                {
                    c.FillDetails(repository.Context, details: details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }


            // AsQueryable wraps the in-memory list, so the client's query options run in memory
            // over at most 100 rows.
            return result.AsQueryable();
        }

        #endregion

        #region LcfImpostoRegraNcm

        /// <summary>
        /// Unfiltered query for the NCM children. The same set of actions as for LcfImpostoRegra
        /// follows.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNcm")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcm()
        {
            return repository.Context.GetLcfImpostoRegraNcm();
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmNoAssociations()
        {
            // NoAssociations counterpart used by the NCM exports and sample.
            return repository.Context.GetLcfImpostoRegraNcmNoAssociations();
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against LcfImpostoRegraNcm and passes it with the raw JSON to
            // the context.
            return repository.Context.GetLcfImpostoRegraNcmByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations search for NCM rows, used by the Excel and report exports below.
            return repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [Route("GetLcfImpostoRegraNcmToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraNcmToExcel(string[] parameters)
        {
            // Follows the same export flow as GetLcfImpostoRegraToExcel, with three positional
            // parameters.
            string jsonExpression = parameters[0]; // Expressão a ser filtrada
            string expressionTranslated = parameters[1]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[2]; // Lista de colunas a ser exibida
            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jsonExpression, false, false, false);
            // IdImpostoRegraNcm ascending fixes the row order of the NCM spreadsheet.
            var d1 = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(filter, jsonExpression).OrderBy("IdImpostoRegraNcm asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm");

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // Visibility, caption and order are set from the column dictionary, as in the
                    // master export.
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Uses the same rows-times-columns test. For example, 10,000 NCM rows with 5 browsable
            // columns gives 50,000 and stays in memory.
            return d1.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }
                    }))
                    :
                    ExcelExportPagination<LcfImpostoRegraNcm>.CreateExcelDocumentFileMapPath("LcfImpostoRegraNcm",
                        new[] { new ExcelExportPagination<LcfImpostoRegraNcm>.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }});
        }

        [Route("GetLcfImpostoRegraNcmToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraNcmToReportXml(string[] parameters)
        {
            // Takes six positional parameters, as in the master report export.
            string reportName = parameters[0]; // Nome do arquivo xml
            string jsonExpression = parameters[1]; // Expressão a ser filtrada
            string expressionTranslated = parameters[2]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[3]; // Lista de colunas a ser exibida
            string serviceBusUrl = parameters[4]; // Url do service bus
            bool hasMedia = Convert.ToBoolean(parameters[5]); // Flag que informa se há links réferentes a mídias

            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcm), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(filter, jsonExpression);
            // Loads the NCM metadata with the extra true argument, as the report path does for the
            // master.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm", true);

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetLcfImpostoRegraNcm as a literal. The rest of the zip
            // matches the master report bundle.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraNcm",
                    JExpressionTranslated = expressionTranslated,
                    JQueryExpression = jsonExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraNcm")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcm> GetSampleLcfImpostoRegraNcm(string details)
        {
            // Returns the first 100 NCM rows from the unfiltered query. Unlike the LcfImpostoRegra
            // sample, no details are filled from the details argument.
            var result = repository.Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion

        #region LcfImpostoRegraOperacao

        /// <summary>
        /// Unfiltered query for operation children, followed by the same action set as the NCM
        /// region.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacao")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao()
        {
            return repository.Context.GetLcfImpostoRegraOperacao();
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoNoAssociations()
        {
            // NoAssociations counterpart used by the operation exports and sample.
            return repository.Context.GetLcfImpostoRegraOperacaoNoAssociations();
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against LcfImpostoRegraOperacao and passes it with the raw
            // JSON to the context.
            return repository.Context.GetLcfImpostoRegraOperacaoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations search for operation rows, reused by the exports.
            return repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [Route("GetLcfImpostoRegraOperacaoToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoToExcel(string[] parameters)
        {
            // Follows the export flow of the master, with three positional parameters.
            string jsonExpression = parameters[0]; // Expressão a ser filtrada
            string expressionTranslated = parameters[1]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[2]; // Lista de colunas a ser exibida
            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jsonExpression, false, false, false);
            // IdImpostoRegraOperacao ascending fixes the row order of the operation spreadsheet.
            var d1 = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(filter, jsonExpression).OrderBy("IdImpostoRegraOperacao asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao");

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // Same column rewrite as the other exports: keys decide visibility, values
                    // override captions, and key position gives order.
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Uses the same threshold test. The paginated branch is named LcfImpostoRegraOperacao.
            return d1.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }
                    }))
                    :
                    ExcelExportPagination<LcfImpostoRegraOperacao>.CreateExcelDocumentFileMapPath("LcfImpostoRegraOperacao",
                        new[] { new ExcelExportPagination<LcfImpostoRegraOperacao>.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }});
        }

        [Route("GetLcfImpostoRegraOperacaoToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoToReportXml(string[] parameters)
        {
            // Takes six positional parameters, with index 5 parsed as a boolean.
            string reportName = parameters[0]; // Nome do arquivo xml
            string jsonExpression = parameters[1]; // Expressão a ser filtrada
            string expressionTranslated = parameters[2]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[3]; // Lista de colunas a ser exibida
            string serviceBusUrl = parameters[4]; // Url do service bus
            bool hasMedia = Convert.ToBoolean(parameters[5]); // Flag que informa se há links réferentes a mídias

            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacao), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(filter, jsonExpression);
            // Loads the operation metadata with the extra true argument used on the report path.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao", true);

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetLcfImpostoRegraOperacao as a literal, so it must stay in
            // step with the reports assembly by hand.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraOperacao",
                    JExpressionTranslated = expressionTranslated,
                    JQueryExpression = jsonExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraOperacao")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacao> GetSampleLcfImpostoRegraOperacao(string details)
        {
            // Returns the first 100 operation rows. The details argument is not applied to them.
            var result = repository.Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion

        #region LcfImpostoRegraNcmParentComposition

        /// <summary>
        /// Composition variant for NCM rows. Its query takes the same pair of parsed filter and raw
        /// JSON.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcmParentComposition> GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcmParentComposition), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [Route("GetLcfImpostoRegraNcmParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraNcmParentCompositionToExcel(string[] parameters)
        {
            // Three positional parameters, as in the plain NCM export.
            string jsonExpression = parameters[0]; // Expressão a ser filtrada
            string expressionTranslated = parameters[1]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[2]; // Lista de colunas a ser exibida
            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            // Rewrites entity names so an expression written for LcfImpostoRegraNcm or
            // LcfImpostoRegra parses against the composition type, e.g. LcfImpostoRegra{ becomes
            // LcfImpostoRegraNcmParentComposition{. After the first replacement, the text no
            // longer contains LcfImpostoRegra{ at that spot, so the second replacement leaves it
            // alone.
            jsonExpression = jsonExpression.Replace("LcfImpostoRegraNcm{", "LcfImpostoRegraNcmParentComposition{");
            jsonExpression = jsonExpression.Replace("LcfImpostoRegra{", "LcfImpostoRegraNcmParentComposition{");
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcmParentComposition), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(filter, jsonExpression).OrderBy("IdImpostoRegraNcm asc");
            // Columns and captions come from the plain LcfImpostoRegraNcm metadata, while the rows
            // are composition objects.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm");

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Uses the same threshold test. The paginated exporter is typed to the composition
            // class but given the name LcfImpostoRegraNcm.
            return d1.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }
                    }))
                    :
                    ExcelExportPagination<LcfImpostoRegraNcmParentComposition>.CreateExcelDocumentFileMapPath("LcfImpostoRegraNcm",
                        new[] { new ExcelExportPagination<LcfImpostoRegraNcmParentComposition>.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }});
        }

        [Route("GetLcfImpostoRegraNcmParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraNcmParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0]; // Nome do arquivo xml
            // Here jsonExpression is used as received, without the entity-name rewrite that the
            // Excel export applies.
            string jsonExpression = parameters[1]; // Expressão a ser filtrada
            string expressionTranslated = parameters[2]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[3]; // Lista de colunas a ser exibida
            string serviceBusUrl = parameters[4]; // Url do service bus
            bool hasMedia = Convert.ToBoolean(parameters[5]); // Flag que informa se há links réferentes a mídias

            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraNcmParentComposition), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(filter, jsonExpression);
            // Loads the NCM metadata with the extra true argument, as in the plain NCM report.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm", true);

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetLcfImpostoRegraNcmParentComposition, while the metadata is
            // that of LcfImpostoRegraNcm.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraNcmParentComposition",
                    JExpressionTranslated = expressionTranslated,
                    JQueryExpression = jsonExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraNcmParentComposition")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraNcmParentComposition> GetSampleLcfImpostoRegraNcmParentComposition(string details)
        {
            // Returns the first 100 composition rows from the unfiltered query, materialized
            // before wrapping.
            var result = repository.Context.GetLcfImpostoRegraNcmParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion

        #region LcfImpostoRegraOperacaoParentComposition

        /// <summary>
        /// Composition variant for operation rows, with the same parsed-filter-plus-JSON call.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacaoParentComposition> GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacaoParentComposition), jEntitySearch, false, false, false),
                jEntitySearch);
        }

        [Route("GetLcfImpostoRegraOperacaoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoParentCompositionToExcel(string[] parameters)
        {
            string jsonExpression = parameters[0]; // Expressão a ser filtrada
            string expressionTranslated = parameters[1]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[2]; // Lista de colunas a ser exibida
            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            // Rewrites LcfImpostoRegraOperacao{ and LcfImpostoRegra{ to
            // LcfImpostoRegraOperacaoParentComposition{ so the filter parses against the
            // composition type. The first replacement's output does not match the second pattern.
            jsonExpression = jsonExpression.Replace("LcfImpostoRegraOperacao{", "LcfImpostoRegraOperacaoParentComposition{");
            jsonExpression = jsonExpression.Replace("LcfImpostoRegra{", "LcfImpostoRegraOperacaoParentComposition{");
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacaoParentComposition), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(filter, jsonExpression).OrderBy("IdImpostoRegraOperacao asc");
            // Columns come from the LcfImpostoRegraOperacao metadata, not from a
            // composition-specific entry.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao");

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Uses the same threshold test. The paginated output is named LcfImpostoRegraOperacao.
            return d1.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new[] {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }
                    }))
                    :
                    ExcelExportPagination<LcfImpostoRegraOperacaoParentComposition>.CreateExcelDocumentFileMapPath("LcfImpostoRegraOperacao",
                        new[] { new ExcelExportPagination<LcfImpostoRegraOperacaoParentComposition>.EntitiesToExport
                        {
                            Entities = d1,
                            Metadata = metadata.First(),
                            JExpressionTranslated = expressionTranslated
                        }});
        }

        [Route("GetLcfImpostoRegraOperacaoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        public string GetLcfImpostoRegraOperacaoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0]; // Nome do arquivo xml
            // The expression is parsed as received, with no entity-name rewrite.
            string jsonExpression = parameters[1]; // Expressão a ser filtrada
            string expressionTranslated = parameters[2]; // Expressão a ser transcrita no arquivo
            string columnsName = parameters[3]; // Lista de colunas a ser exibida
            string serviceBusUrl = parameters[4]; // Url do service bus
            bool hasMedia = Convert.ToBoolean(parameters[5]); // Flag que informa se há links réferentes a mídias

            Dictionary<string, string> columnsNameDic = columnsName.ConvertToDictionary(",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraOperacaoParentComposition), jsonExpression, false, false, false);
            var d1 = repository.Context.GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(filter, jsonExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao", true);

            if (columnsNameDic.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsNameDic.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columnsNameDic[p.Name].IsNullOrEmpty())
                        p.Caption = columnsNameDic[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsNameDic.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject is GetLcfImpostoRegraOperacaoParentComposition. The two DLLs from
            // bin are added after the report entry.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.RegraImpostoDataSource",
                    DataSourceObject = "GetLcfImpostoRegraOperacaoParentComposition",
                    JExpressionTranslated = expressionTranslated,
                    JQueryExpression = jsonExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));


            return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraOperacaoParentComposition")]
        [HttpGet]
        public IQueryable<LcfImpostoRegraOperacaoParentComposition> GetSampleLcfImpostoRegraOperacaoParentComposition(string details)
        {
            // Returns the first 100 operation composition rows for sampling.
            var result = repository.Context.GetLcfImpostoRegraOperacaoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion
        #endregion

        #region Métodos SaveChanges

        /// <summary>
        /// Passes the Breeze save bundle to the repository and disposes the context before
        /// returning the result. Code added after the dispose must not use repository.Context.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        /// <summary>
        /// Saves a list of tax rules and their details in one call by turning every changed master
        /// and detail into a ChangeSetEntry. ChangeState I, U and D mean insert, update and delete.
        /// Entities with any other state are left out of the change set.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("SaveLcfImpostoRegra")]
        [HttpPost]
        public List<LcfImpostoRegra> SaveLcfImpostoRegra(List<LcfImpostoRegra> dataList)
        {
            #region SaveLcfImpostoRegra

            // An empty list skips building and saving the change set.
            if (dataList != null && dataList.Count > 0)
            {
                var alteredElements = new List<ChangeSetEntry>();

                // ToArray takes a snapshot of the matching masters before the loop resets their
                // details.
                foreach (var item in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    //
                    // Detalhes removidos serão analisados depois, pois não serão involucrados na operação de master-detail aqui abaixo
                    //
                    if (item.ChangeState == "D")
                        item.ResetDetails();

                    //
                    // Armazena todas entidades do grid, para avaliar o State simultâneo do mestre e detalhes
                    //
                    foreach (var gItem in (List<object>)item.GetFlatEntities())
                    {
                        //
                        // Pega o state da entidade deste loop
                        //
                        var gItemState = gItem.GetPropertyValue("ChangeState") as string;
                        // Each flattened entity is judged by its own ChangeState, read through
                        // GetPropertyValue, so an unchanged master can still contribute changed
                        // details.
                        if (gItemState.InList("I", "U", "D"))
                        {
                            var op = gItemState == "I" ? DomainOperation.Insert :
                                     gItemState == "D" ? DomainOperation.Delete :
                                                         DomainOperation.Update;

                            // Entry IDs are assigned in sequence. For flattened states I, N, U, D,
                            // the entries get IDs 0, 1, 2 with Insert, Update and Delete, because
                            // the N entity is skipped and uses no ID. HasMemberChanges is set only
                            // for updates.
                            alteredElements.Add(new ChangeSetEntry(alteredElements.Count, gItem, null, op)
                            {
                                HasMemberChanges = op == DomainOperation.Update
                            });
                        }
                    }

                    //
                    // Ressalta os detalhes removidos após a operação de master-detail
                    //
                    if (item.ChangeState != "D")
                        item.ResetDetails();
                }
                

                //
                // Executa os salvamentos...
                //
                repository.Context.SaveEntities(alteredElements, false);
            }

            // The context is disposed whether or not anything was saved.
            repository.Context.Dispose();

            // The returned list keeps I, U and N items in their original order and drops D items.
            var result = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (var item in result.ToArray())
            {
                // N items have their details reset, while inserted and updated items have their
                // change state reset, so the caller gets them back marked as unchanged.
                if (item.ChangeState == "N")
                    item.ResetDetails();
                else
                    item.ResetChangeState();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Calls Validate on the save info before anything is queued. It then queues the save with
        /// this assembly's full name, the controller context and the save method's name. That name
        /// is a plain string, so renaming SaveLcfImpostoRegra is not checked by the compiler.
        /// </summary>
        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("SaveLcfImpostoRegraInCache")]
        [HttpPost]
        public void SaveLcfImpostoRegraInCache(SaveInformation<LcfImpostoRegra> saveInfo)
        {
            saveInfo.Validate();
            QueueTransaction.SaveTransaction<LcfImpostoRegra>(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveLcfImpostoRegra");
        }

        /// <summary>
        /// Entry point without a route. It deserializes the rule list from JSON, may swap in
        /// entities returned by an earlier component, and then goes through SaveLcfImpostoRegra.
        /// </summary>
        public List<LcfImpostoRegra> SaveLcfImpostoRegra__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            var newList = SerializationManager<List<LcfImpostoRegra>>.JsonToObject(jsonString);
            // changes is read only when viewMapInfo is non-empty, because of short-circuit
            // evaluation. The list is replaced only when some change's ComponentName equals the
            // view map's ParentUIView, and the first such change supplies the objects.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                var viewMap = ViewMapHelper.Parse(viewMapInfo);
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    newList = viewMap.ReplaceEntities<LcfImpostoRegra>(newList, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return SaveLcfImpostoRegra(newList);
        }

        #region Métodos de transação de persistências (persistências locais, remotas e via cache)

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            // Looks up the queued transaction by ID before submitting it.
            var t = QueueTransaction.GetTransaction(transactionID);
            // An unknown ID throws, which reaches the caller as an error response.
            if (t.IsNull())
                throw new ArgumentOutOfRangeException($"Não foi possível localizar o objeto 'QueueTransaction', para ID={transactionID}");

            Dictionary<string, List<object>> result = new Dictionary<string, List<object>>();

            // Submits the transaction and collects each component's returned objects, keyed by
            // ComponentName.
            var changedData = t.SubmitTansaction();
            // Dictionary.Add throws ArgumentException if two results share a ComponentName.
            foreach (var item in changedData)
                result.Add(item.ComponentName, (List<object>)item.ListReturnedObjects);

            return result;
        }

        [BeltaroAdmRegraFederadoRegraImpostoControllerAuthorize]
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            // Cancellation does nothing for an unknown ID; only a transaction that is found has
            // its cache deleted.
            var t = QueueTransaction.GetTransaction(transactionID);
            if (!t.IsNull())
                t.DeleteCache();
        }

        #endregion

        #endregion
    }
}
