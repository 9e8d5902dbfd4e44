/*
 * Serves the Vendedor records as Web API routes under one prefix. The routes cover metadata and
 * client-configuration queries, domain lookups, lookup lists, per-entity reads, Excel and report
 * exports, and one save endpoint. Almost every action goes through the lazily built repository and
 * its Context, so the first action that reads it creates the data service and later calls on the
 * same controller instance reuse it. Read actions return IQueryable, which lets the Breeze
 * controller attribute apply client query options before serialization. Export actions parse a
 * JSON entity search, read rows without associations, reshape column metadata from an optional
 * header map and return Base64 text. SaveChanges disposes the context once the save is done.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Operacional.CadastroBase.BV.Vendedor;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Validators;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each [Route] value below is combined with this prefix, so an action is reached as the prefix
    /// followed by its route name. Changing a Route string changes the URL clients call, whatever
    /// the C# method is named.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCadastroBaseVendedor")]
    [BreezeController]
    public class BeltaroOperacionalCadastroBaseVendedorController : ApiController
    {
        #region Repositorio

        /// <summary>
        /// This is the cell limit that picks between the in-memory Excel builder and the paginated
        /// one, where cells are the row count times the number of browsable columns. The test is
        /// strictly less-than. For example, 40,000 rows × 50 columns = 2,000,000 stays in memory,
        /// while 46,000 × 50 = 2,300,000 already goes to pagination.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// The repository is created on first access and kept in _repository for the rest of this
        /// controller instance. Actions that never read it, such as GetSecurityInfo or the domain
        /// helpers, never build a data service.
        /// </summary>
        private DataServiceRepository<VendedorDomainService> repository
        {
            get
            {
                // Only the first read constructs the repository, and every later read returns the
                // cached instance. That holds even after SaveChanges has disposed its Context,
                // because nothing sets _repository back to null.
                if (_repository == null)
                {
                    // The type array holds the same seven entity classes whose names GetMetaData
                    // enumerates, so the repository and the metadata route describe the same set
                    // of entities.
                    _repository = new DataServiceRepository<VendedorDomainService>
                    (new Type[] {
                    typeof(LjvComissaoRegraBaseGerente),
                    typeof(LjvComissaoRegraBaseOperadorCaixa),
                    typeof(LjvComissaoRegraBaseVendedor),
                    typeof(LjvVendedor),
                    typeof(LjvVendedorHorario),
                    typeof(LjvVendedorLoja),
                    typeof(LjvVendedorResult)
                    });
                    // IsSecure is set before the instance is cached and returned, so every caller,
                    // including the first, gets a context that already has the flag set.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing store for the lazy getter; it stays null until some action reads repository.
        /// </summary>
        private DataServiceRepository<VendedorDomainService> _repository = null;

        #endregion

        #region Construtores

        /// <summary>
        /// The constructor does no work; the data service is built later by the repository getter
        /// when an action first needs it.
        /// </summary>
        public BeltaroOperacionalCadastroBaseVendedorController()
        {
        }

        #endregion

        #region Métodos de Infraestrutura Controller

        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/AssemblyInfo
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns an anonymous object with the full names of this controller's assembly and
            // the domain service assembly, plus the model assembly name reported by the context.
            // Reading Model is what forces the repository to be created during this call.
            return new
            {
                WebAPI = typeof(BeltaroOperacionalCadastroBaseVendedorController).Assembly.FullName,
                DomainService = typeof(VendedorDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetClientDomains?erp=true
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is false unless the query string sets it. It is passed straight to the
            // context, which alone decides which domain names come back.
            string[] clientDomains = repository.Context.GetClientDomains(erp);
            return clientDomains;
        }

        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetClientService?erp=true
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Follows the same pass-through pattern as GetClientDomains: erp is forwarded and the
            // array from the context is returned unchanged.
            string[] clientEntities = repository.Context.GetClientService(erp);
            return clientEntities;
        }

        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetClientfactory?entityName=<entityname>&erp=true
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName and erp are forwarded untouched, so the factory entries returned for an
            // entity come entirely from the context.
            string[] clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }
        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetClientFactoryCustomEvents?entityName=<entityname>&erp=true
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Works like GetClientFactory, but asks the context for the custom event entries of
            // the named entity.
            string[] clientFactoryCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactoryCustomEvents;
        }

        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetMetaData
        //chamada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetMetaData?entityName=<EntityName>&allComposition=true
        //retorna as propriedades e composição da entidade passada como parâmetro para função, caso a entidade não seja especificada será retornada todas
        //as configurações de entidades definidas para o serviço
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // When entityName is empty, metadata is fetched for all seven entity classes: one
            // GetMetaDataObject call per name, each prefixed with the Vendedor namespace,
            // flattened into one list by SelectMany. When a name is given, only that class is
            // requested. Both branches pass false and true as the last two arguments.
            var entitiesInfo = string.IsNullOrEmpty(entityName)
                ? new[] { "LjvVendedor", "LjvVendedorHorario", "LjvVendedorLoja", "LjvComissaoRegraBaseVendedor", "LjvComissaoRegraBaseOperadorCaixa", "LjvComissaoRegraBaseGerente", "LjvVendedorResult" }
                    .SelectMany(e => repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor." + e, false, true)).ToList()
                : repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor." + entityName, false, true);
            // Filtering happens only when a name was given and allComposition is false; then
            // entries whose ClassName differs from entityName are dropped. For example,
            // entityName=LjvVendedor with allComposition=false keeps only the LjvVendedor entries.
            // With allComposition=true, the route returns everything the call produced for that
            // class.
            var t1 = allComposition || string.IsNullOrEmpty(entityName) ? entitiesInfo : entitiesInfo.Where(e => e.ClassName == entityName).ToList();
            return t1;
        }

        //chamda com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSecurityInfo
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the module namespace, the controller route prefix, and
            // a route pattern with an ActionName placeholder. Nothing here depends on the request
            // or the repository.
            return new string[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseVendedor", "BeltaroOperacionalCadastroBaseVendedor/ActionName" };
        }

        //chamda com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetEntities
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This action always throws, so every GET to this route ends in an error whose message
            // says there are no LocalServices for this service.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        //chamdada com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetTemplateReport?reportPath=<path>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds three files: the report template resolved from reportPath, the reports
            // assembly and the main module assembly from the site's bin folder. The archive bytes
            // are returned as Base64, which turns each 3 bytes into 4 characters, so a 300 KB
            // archive becomes about 400 KB of text.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath goes through HttpContext.Current, which is only set while an ASP.NET request
            // is being handled on its thread. Calling this outside a request fails on a null
            // context.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamda com GET para o serviço: <host>/BeltaroOperacionalCadastroBaseVendedor/GetReportDataSource
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same archive as GetTemplateReport without the template file: just the
            // reports assembly and the main module assembly, returned as Base64.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }
        #endregion

        #region Domains
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames is handed to the static DomainHelper as received. The repository is not
            // touched, so this call never creates a data service.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the value dictionary for one domain straight from DomainHelper, again
            // without building the repository.
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region LookUps por Entidades - Métodos Auxiliares
        [Route("GetAllLookUpTbcBandeiraRede")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            // Each GetAll lookup returns the context's query as it is. Any filtering, paging or
            // ordering comes from client query options applied to the returned IQueryable.
            return repository.Context.GetAllLookUpTbcBandeiraRede();
        }

        [Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the ParseFromJEntitySearch overload that takes the JSON and true
            // but no entity type. The entity searches further down pass typeof the entity instead.
            // propertyName travels beside the parsed search to this lookup's context method.
            return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvVendedor")]
        [HttpGet]
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            // Returns the LjvVendedor lookup query with no arguments, the same way as the other
            // GetAll lookups.
            return repository.Context.GetAllLookUpLjvVendedor();
        }

        [Route("GetLookUpLjvVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON is parsed here in the controller, and only the parsed EntitySearch is
            // forwarded. The typed entity searches below also pass the raw string.
            return repository.Context.GetLookUpLjvVendedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpSupervisor")]
        [HttpGet]
        public IQueryable<LookUpSupervisor> GetAllLookUpSupervisor()
        {
            // Returns the Supervisor lookup query unfiltered, built entirely by the context.
            return repository.Context.GetAllLookUpSupervisor();
        }

        [Route("GetLookUpSupervisorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpSupervisor> GetLookUpSupervisorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Follows the same two steps as the other lookup searches: parse with the untyped
            // overload, then call the Supervisor lookup search with propertyName.
            return repository.Context.GetLookUpSupervisorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvVendedorLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvVendedorLoja> GetAllLookUpLjvVendedorLoja()
        {
            // Returns the LjvVendedorLoja lookup query as the context builds it.
            return repository.Context.GetAllLookUpLjvVendedorLoja();
        }

        [Route("GetLookUpLjvVendedorLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvVendedorLoja> GetLookUpLjvVendedorLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // propertyName and the parsed search go together to the LjvVendedorLoja lookup search,
            // and the JSON text itself stays here.
            return repository.Context.GetLookUpLjvVendedorLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpComissaoRegraGerente")]
        [HttpGet]
        public IQueryable<LookUpComissaoRegraGerente> GetAllLookUpComissaoRegraGerente()
        {
            // Returns the ComissaoRegraGerente lookup query with no filtering of its own.
            return repository.Context.GetAllLookUpComissaoRegraGerente();
        }

        [Route("GetLookUpComissaoRegraGerenteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpComissaoRegraGerente> GetLookUpComissaoRegraGerenteByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the untyped parse followed by the ComissaoRegraGerente lookup search, like the
            // other lookups.
            return repository.Context.GetLookUpComissaoRegraGerenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLojaGerente")]
        [HttpGet]
        public IQueryable<LookUpLojaGerente> GetAllLookUpLojaGerente()
        {
            // Returns the LojaGerente lookup query as provided by the context.
            return repository.Context.GetAllLookUpLojaGerente();
        }

        [Route("GetLookUpLojaGerenteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLojaGerente> GetLookUpLojaGerenteByEntitySearch(string propertyName, string jEntitySearch)
        {
            // propertyName is passed with the parsed search unchanged. How the two are combined is
            // decided inside the context method.
            return repository.Context.GetLookUpLojaGerenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpComissaoRegraVendendor")]
        [HttpGet]
        public IQueryable<LookUpComissaoRegraVendendor> GetAllLookUpComissaoRegraVendendor()
        {
            // Returns the ComissaoRegraVendendor lookup query; the route name and the context
            // method use the same spelling.
            return repository.Context.GetAllLookUpComissaoRegraVendendor();
        }

        [Route("GetLookUpComissaoRegraVendendorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpComissaoRegraVendendor> GetLookUpComissaoRegraVendendorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the untyped parse followed by the ComissaoRegraVendendor lookup search.
            return repository.Context.GetLookUpComissaoRegraVendendorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvLojaVendedor")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaVendedor> GetAllLookUpLjvLojaVendedor()
        {
            // Returns the LjvLojaVendedor lookup query unfiltered.
            return repository.Context.GetAllLookUpLjvLojaVendedor();
        }

        [Route("GetLookUpLjvLojaVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaVendedor> GetLookUpLjvLojaVendedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses once and calls the LjvLojaVendedor lookup search with propertyName and the
            // parsed search.
            return repository.Context.GetLookUpLjvLojaVendedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Returns the TbcGrupoEconomico lookup query as the context builds it.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the same parse-then-search flow as the other lookups, here for
            // TbcGrupoEconomico.
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Returns the LjvLoja lookup query, with client query options applied afterward.
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Calls the LjvLoja lookup search with propertyName and the search parsed by the
            // untyped overload.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvComissaoRegraOperadorCaixa")]
        [HttpGet]
        public IQueryable<LookUpLjvComissaoRegraOperadorCaixa> GetAllLookUpLjvComissaoRegraOperadorCaixa()
        {
            // Returns the LjvComissaoRegraOperadorCaixa lookup query unfiltered.
            return repository.Context.GetAllLookUpLjvComissaoRegraOperadorCaixa();
        }

        [Route("GetLookUpLjvComissaoRegraOperadorCaixaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvComissaoRegraOperadorCaixa> GetLookUpLjvComissaoRegraOperadorCaixaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the untyped parse and then the LjvComissaoRegraOperadorCaixa lookup search.
            return repository.Context.GetLookUpLjvComissaoRegraOperadorCaixaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpLjvLojaOperadorCaixa")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaOperadorCaixa> GetAllLookUpLjvLojaOperadorCaixa()
        {
            // Returns the LjvLojaOperadorCaixa lookup query as provided by the context.
            return repository.Context.GetAllLookUpLjvLojaOperadorCaixa();
        }

        [Route("GetLookUpLjvLojaOperadorCaixaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaOperadorCaixa> GetLookUpLjvLojaOperadorCaixaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the same parse-then-search flow for LjvLojaOperadorCaixa.
            return repository.Context.GetLookUpLjvLojaOperadorCaixaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpTcsUsuario")]
        [HttpGet]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            // Returns the TcsUsuario lookup query unfiltered.
            return repository.Context.GetAllLookUpTcsUsuario();
        }

        [Route("GetLookUpTcsUsuarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses the search with the untyped overload and hands it, with propertyName, to the
            // TcsUsuario lookup search.
            return repository.Context.GetLookUpTcsUsuarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region BM
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // entityName and parentDataPath go to the context unchanged, and the
            // BmMetaDataProperty list comes back exactly as the context builds it.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region  Entidades

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedor
        [Route("GetLjvVendedor")]
        [HttpGet]
        public IQueryable<LjvVendedor> GetLjvVendedor()
        {
            // Each entity has four read routes: plain, NoAssociations, and the same two taking a
            // JSON entity search. They differ only in which context method they call, so any
            // difference in their results lives in the context.
            return repository.Context.GetLjvVendedor();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorNoAssociations
        [Route("GetLjvVendedorNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedor> GetLjvVendedorNoAssociations()
        {
            // Calls the NoAssociations context method for LjvVendedor. The Excel and report
            // exports read through the search form of this same variant.
            return repository.Context.GetLjvVendedorNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearch(string jEntitySearch)
        {
            // Entity searches use the typed overload with typeof(LjvVendedor) and also forward the
            // raw jEntitySearch. The context therefore receives both the parsed search and the
            // text it came from.
            return repository.Context.GetLjvVendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedor), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Works like the search above but calls the NoAssociations search. This is the same
            // context method the LjvVendedor exports use.
            return repository.Context.GetLjvVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedor), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorToExcel
        [Route("GetLjvVendedorToExcel")]
        [HttpPost]
        public string GetLjvVendedorToExcel(string[] parameters)
        {
            // Excel parameters arrive as a positional array: index 0 is the JSON entity search, 1
            // the translated expression text for the exporter, and 2 the header map text. A body
            // with fewer than three entries throws IndexOutOfRangeException here.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            // The header map names the columns to show, with optional captions, in the order of
            // its keys. An empty map leaves the metadata exactly as GetMetaDataObject returned it.
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedor), jEntitySearchOriginal);
            // Rows are read without associations and sorted ascending by IdVendedor through the
            // string-based OrderBy from the dynamic LINQ extension, which gives the export a
            // stable row order. The sort key is resolved by name at run time, so renaming that
            // property is caught only when this export runs. The query is still deferred at this
            // point.
            var entityModelSource = repository.Context.GetLjvVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdVendedor asc");
            // Reads metadata for LjvVendedor with both flags false; the report export asks for the
            // same class with the second argument true. The code reads metaData[0] and
            // metaData.First(), so an empty list would throw.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor", false, false);
            if (extraHeader.Count > 0)
            {
                // Each metadata property is rewritten: it is shown only if its Name is a key of
                // the map, captioned from the map value when that value is not empty, and ordered
                // by the key's position. Example: the map {A: "Alpha", B: ""} makes A visible with
                // caption Alpha and Order 0, and B visible with its existing caption and Order 1.
                // Every other property is hidden with Order -1.
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    // The dictionary index is read only after IsBrowsable, which was just set from
                    // ContainsKey, is true, so the lookup always finds the key.
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    // Order follows the position of the key among the map's Keys. A key with no
                    // matching property still takes a position and leaves a gap: for keys [X, A],
                    // where X is not a property, A gets Order 1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Count() runs its own count query before the exporter reads the rows again. The count
            // is multiplied by the number of browsable columns, taken after the header rewrite.
            // Example: 30,000 rows × 12 visible columns = 360,000, under the limit, so the
            // workbook is built in memory and its bytes are returned as Base64.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                // The exporter receives the deferred, ordered query, so the rows
                                // are read while the workbook is built, after the count.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvVendedor>.CreateExcelDocumentFileMapPath(
                            "LjvVendedor", new ExcelExportPagination<LjvVendedor>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvVendedor>.EntitiesToExport
                            {
                                // The paginated branch takes the entity name as its first
                                // argument, and its string result is returned as it is, without
                                // Base64 wrapping.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorToReportXml
        [Route("GetLjvVendedorToReportXml")]
        [HttpPost]
        public string GetLjvVendedorToReportXml(string[] parameters)
        {
            // Report parameters are also positional: 0 is the report name, 1 the JSON entity
            // search, 2 the translated expression, 3 the header map, 4 the service bus URL and 5
            // the media flag. Fewer than six entries makes the indexing throw.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, with surrounding
            // whitespace trimmed. A null string gives false, and any other text throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedor), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            // Report metadata uses true as the second argument where the Excel export uses false.
            // The header map is then applied to it in the same way.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The report definition is generated from the adjusted metadata and stored as an
            // in-memory zip entry named reportName plus .trdx. It names
            // VendedorDataSource.GetLjvVendedor in the reports assembly and carries the original
            // JSON search, the translated expression, the service bus URL and the media flag. No
            // rows are passed to CreateXmlReport.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvVendedor",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // The two bin assemblies are packed beside the definition, so the archive contains
            // both the definition and the assembly that holds the data source class it names.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            // The whole archive goes back as Base64 text, about four characters for every three
            // bytes.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvVendedor?details=<Details>
        [Route("GetSampleLjvVendedor")]
        [HttpGet]
        public IQueryable<LjvVendedor> GetSampleLjvVendedor(string details)
        {
            // Takes the first 100 rows of the no-association search with an empty jEntitySearch
            // and materializes them with ToList, so the query runs here. The later AsQueryable
            // wraps the in-memory list, so any client query options act only on those 100 rows.
            var items = repository.Context.GetLjvVendedorByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            // details is a dash-separated list, and empty entries are dropped:
            // "LjvVendedorLoja--LjvVendedorHorario" yields two names and "--" yields none. Each
            // loaded item then gets FillDetails with the context and those names.
            if (!details.IsNullOrEmpty())
            {
                foreach(var item in items)
                {
                    item.FillDetails(repository.Context, details:details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return items.AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResult
        [Route("GetLjvVendedorResult")]
        [HttpGet]
        public IQueryable<LjvVendedorResult> GetLjvVendedorResult()
        {
            // The Result reads apply AsQueryable to what the context returns. If that is already
            // an IQueryable it comes back unchanged; otherwise the sequence is wrapped so the
            // route can still return IQueryable.
            return repository.Context.GetLjvVendedorResult().AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultNoAssociations
        [Route("GetLjvVendedorResultNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorResult> GetLjvVendedorResultNoAssociations()
        {
            // Same wrapping as above, for the NoAssociations read of LjvVendedorResult.
            return repository.Context.GetLjvVendedorResultNoAssociations().AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorResultByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvVendedorResult> GetLjvVendedorResultByEntitySearch(string jEntitySearch)
        {
            // Parsed with typeof(LjvVendedorResult) and forwarded with the raw JSON, like the
            // other typed entity searches, then wrapped by AsQueryable.
            return repository.Context.GetLjvVendedorResultByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorResult), jEntitySearch), jEntitySearch).AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorResultByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorResult> GetLjvVendedorResultByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This search result is the source of the LjvVendedorResult exports and sample below.
            return repository.Context.GetLjvVendedorResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorResult), jEntitySearch), jEntitySearch).AsQueryable();
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultToExcel
        [Route("GetLjvVendedorResultToExcel")]
        [HttpPost]
        public string GetLjvVendedorResultToExcel(string[] parameters)
        {
            // Takes the same three positional parameters as the LjvVendedor Excel export. Only the
            // entity type, sort key and metadata name differ.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorResult), jEntitySearchOriginal);
            // AsQueryable comes before the string OrderBy because that dynamic extension works on
            // IQueryable. Rows are ordered by Id ascending, a name checked only at run time.
            var entityModelSource = repository.Context.GetLjvVendedorResultByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).AsQueryable().OrderBy("Id asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Applies the same cell test as the other Excel exports. For example, 10,000 result
            // rows × 8 visible columns = 80,000 cells, well under the limit, so the in-memory
            // workbook is returned as Base64.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvVendedorResult>.CreateExcelDocumentFileMapPath(
                            "LjvVendedorResult", new ExcelExportPagination<LjvVendedorResult>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvVendedorResult>.EntitiesToExport
                            {
                                // The paginated export is keyed by the name "LjvVendedorResult",
                                // and its string is returned unchanged.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultToReportXml
        [Route("GetLjvVendedorResultToReportXml")]
        [HttpPost]
        public string GetLjvVendedorResultToReportXml(string[] parameters)
        {
            // This report export for LjvVendedorResult takes the same six positional parameters
            // and builds the same zip layout, naming GetLjvVendedorResult as the data source
            // method.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            // The flag is parsed like the other media flags: anything other than a true or false
            // word, or null, stops the request with FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorResult), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvVendedorResultByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The .trdx entry names VendedorDataSource.GetLjvVendedorResult, so the rows are read
            // later through that method, not by this action.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvVendedorResult",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression= jEntitySearchOriginal,
                    ServiceBusUrl= serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvVendedorResult?details=<Details>
        [Route("GetSampleLjvVendedorResult")]
        [HttpGet]
        public IQueryable<LjvVendedorResult> GetSampleLjvVendedorResult(string details)
        {
            // Reads the first 100 rows of the search run with an empty jEntitySearch and loads
            // them eagerly with ToList before they are wrapped back into IQueryable.
            var items = repository.Context.GetLjvVendedorResultByEntitySearchNoAssociations(jEntitySearch: "").Take(100).ToList();
            return items.AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorario
        [Route("GetLjvVendedorHorario")]
        [HttpGet]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorario()
        {
            // Plain read of LjvVendedorHorario; any filtering or paging comes from client query
            // options.
            return repository.Context.GetLjvVendedorHorario();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorarioNoAssociations
        [Route("GetLjvVendedorHorarioNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioNoAssociations()
        {
            return repository.Context.GetLjvVendedorHorarioNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorarioByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorHorarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parse with typeof(LjvVendedorHorario), and the raw JSON goes along
            // with the parsed search.
            return repository.Context.GetLjvVendedorHorarioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorHorario), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorarioByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorHorarioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search is the source of the LjvVendedorHorario exports and
            // sample.
            return repository.Context.GetLjvVendedorHorarioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorHorario), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorarioToExcel
        [Route("GetLjvVendedorHorarioToExcel")]
        [HttpPost]
        public string GetLjvVendedorHorarioToExcel(string[] parameters)
        {
            // Takes the same three positional parameters as the other Excel exports: the search,
            // the translated expression and the header map.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorHorario), jEntitySearchOriginal);
            // Sorts ascending by IdVendedorHorario so the exported rows come out in a stable
            // order; the key is a string resolved at run time.
            var entityModelSource = repository.Context.GetLjvVendedorHorarioByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdVendedorHorario asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // With 20,000 rows and 6 visible columns, the product is 120,000 cells, so the
            // in-memory builder runs. At 400,000 rows × 6 = 2,400,000, the paginated exporter
            // takes over.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvVendedorHorario>.CreateExcelDocumentFileMapPath(
                            "LjvVendedorHorario", new ExcelExportPagination<LjvVendedorHorario>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvVendedorHorario>.EntitiesToExport
                            {
                                // The paginated export is keyed by "LjvVendedorHorario" and
                                // returns its string without Base64 conversion.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorHorarioToReportXml
        [Route("GetLjvVendedorHorarioToReportXml")]
        [HttpPost]
        public string GetLjvVendedorHorarioToReportXml(string[] parameters)
        {
            // Takes the six positional report parameters in the same order as the other report
            // exports.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            // A null entry at index 5 gives false; text that is not a true or false word throws
            // before any zip is built.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorHorario), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvVendedorHorarioByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The definition entry names GetLjvVendedorHorario on VendedorDataSource and carries
            // the search text and translated expression for it.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvVendedorHorario",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvVendedorHorario?details=<Details>
        [Route("GetSampleLjvVendedorHorario")]
        [HttpGet]
        public IQueryable<LjvVendedorHorario> GetSampleLjvVendedorHorario(string details)
        {
            // Returns 100 rows at most, already loaded in memory when AsQueryable wraps them.
            var items = repository.Context.GetLjvVendedorHorarioByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            return items.AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLoja
        [Route("GetLjvVendedorLoja")]
        [HttpGet]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLoja()
        {
            // Plain read of LjvVendedorLoja, returned without further shaping.
            return repository.Context.GetLjvVendedorLoja();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLojaNoAssociations
        [Route("GetLjvVendedorLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaNoAssociations()
        {
            return repository.Context.GetLjvVendedorLojaNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLojaByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parse with typeof(LjvVendedorLoja); both the parsed search and the
            // raw text reach the context.
            return repository.Context.GetLjvVendedorLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorLoja), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLojaByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvVendedorLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search for LjvVendedorLoja is also the source for its exports
            // and sample.
            return repository.Context.GetLjvVendedorLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorLoja), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLojaToExcel
        [Route("GetLjvVendedorLojaToExcel")]
        [HttpPost]
        public string GetLjvVendedorLojaToExcel(string[] parameters)
        {
            // The three positional parameters mean the same here as in the other Excel exports.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorLoja), jEntitySearchOriginal);
            // Sorts ascending by IdVendedorLoja before the count, and the same ordered query feeds
            // whichever exporter is chosen.
            var entityModelSource = repository.Context.GetLjvVendedorLojaByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdVendedorLoja asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // The cell product decides the builder: 2,299,999 cells or fewer stay in memory, and
            // 2,300,000 or more use pagination.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvVendedorLoja>.CreateExcelDocumentFileMapPath(
                            "LjvVendedorLoja", new ExcelExportPagination<LjvVendedorLoja>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvVendedorLoja>.EntitiesToExport
                            {
                                // The paginated export is named "LjvVendedorLoja", and its string
                                // result is returned directly.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorLojaToReportXml
        [Route("GetLjvVendedorLojaToReportXml")]
        [HttpPost]
        public string GetLjvVendedorLojaToReportXml(string[] parameters)
        {
            // A report body needs six entries, indexed 0 to 5, as in the other report exports.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorLoja), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvVendedorLojaByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The definition entry names GetLjvVendedorLoja on VendedorDataSource and uses the
            // header-adjusted metadata as its columns.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvVendedorLoja",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvVendedorLoja?details=<Details>
        [Route("GetSampleLjvVendedorLoja")]
        [HttpGet]
        public IQueryable<LjvVendedorLoja> GetSampleLjvVendedorLoja(string details)
        {
            // Loads up to 100 LjvVendedorLoja rows eagerly and returns them as an in-memory
            // queryable.
            var items = repository.Context.GetLjvVendedorLojaByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            return items.AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerente
        [Route("GetLjvComissaoRegraBaseGerente")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerente()
        {
            // Plain read of LjvComissaoRegraBaseGerente.
            return repository.Context.GetLjvComissaoRegraBaseGerente();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerenteNoAssociations
        [Route("GetLjvComissaoRegraBaseGerenteNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteNoAssociations()
        {
            return repository.Context.GetLjvComissaoRegraBaseGerenteNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerenteByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseGerenteByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parse with typeof(LjvComissaoRegraBaseGerente) and forwards the raw
            // JSON too.
            return repository.Context.GetLjvComissaoRegraBaseGerenteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseGerente), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search is the one the Gerente exports and sample read through.
            return repository.Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseGerente), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerenteToExcel
        [Route("GetLjvComissaoRegraBaseGerenteToExcel")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseGerenteToExcel(string[] parameters)
        {
            // Takes the same three positional parameters as the other Excel exports.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseGerente), jEntitySearchOriginal);
            // The sort key IdComissaoRegraVendedor is resolved by name against
            // LjvComissaoRegraBaseGerente at run time by the dynamic OrderBy. Renaming that
            // property is therefore noticed only when this export runs, not at compile time.
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdComissaoRegraVendedor asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Applies the same cell test as the other exports: 50,000 rows × 10 visible columns =
            // 500,000 cells, so the in-memory builder runs.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvComissaoRegraBaseGerente>.CreateExcelDocumentFileMapPath(
                            "LjvComissaoRegraBaseGerente", new ExcelExportPagination<LjvComissaoRegraBaseGerente>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvComissaoRegraBaseGerente>.EntitiesToExport
                            {
                                // The paginated branch is keyed by "LjvComissaoRegraBaseGerente"
                                // and returns its own string.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }
        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseGerenteToReportXml
        [Route("GetLjvComissaoRegraBaseGerenteToReportXml")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseGerenteToReportXml(string[] parameters)
        {
            // Takes the six positional report parameters in the shared order: name, search,
            // translated expression, header map, service bus URL, media flag.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseGerente), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The definition entry names GetLjvComissaoRegraBaseGerente on VendedorDataSource, so
            // the report reads its rows through that method.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvComissaoRegraBaseGerente",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }
        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvComissaoRegraBaseGerente?details=<Details>
        [Route("GetSampleLjvComissaoRegraBaseGerente")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseGerente> GetSampleLjvComissaoRegraBaseGerente(string details)
        {
            // Returns the first 100 rows, materialized by ToList before wrapping.
            var items = repository.Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            return items.AsQueryable();
        }
        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedor
        [Route("GetLjvComissaoRegraBaseVendedor")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedor()
        {
            // Plain read of LjvComissaoRegraBaseVendedor.
            return repository.Context.GetLjvComissaoRegraBaseVendedor();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedorNoAssociations
        [Route("GetLjvComissaoRegraBaseVendedorNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorNoAssociations()
        {
            return repository.Context.GetLjvComissaoRegraBaseVendedorNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedorByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseVendedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parse with typeof(LjvComissaoRegraBaseVendedor), and the raw JSON
            // text is passed as well.
            return repository.Context.GetLjvComissaoRegraBaseVendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseVendedor), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search is shared by the LjvComissaoRegraBaseVendedor exports and
            // sample.
            return repository.Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseVendedor), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedorToExcel
        [Route("GetLjvComissaoRegraBaseVendedorToExcel")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseVendedorToExcel(string[] parameters)
        {
            // The three positional Excel parameters mean the same here as for the other entities.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseVendedor), jEntitySearchOriginal);
            // Sorts ascending by IdComissaoRegraVendedor; the string is checked against the entity
            // only when the query is built at run time.
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdComissaoRegraVendedor asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // With 100,000 rows × 25 visible columns the product is 2,500,000, at or above the
            // limit, so the paginated exporter is used.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvComissaoRegraBaseVendedor>.CreateExcelDocumentFileMapPath(
                            "LjvComissaoRegraBaseVendedor", new ExcelExportPagination<LjvComissaoRegraBaseVendedor>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvComissaoRegraBaseVendedor>.EntitiesToExport
                            {
                                // The paginated export is keyed by "LjvComissaoRegraBaseVendedor"
                                // and returns its string unchanged.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseVendedorToReportXml
        [Route("GetLjvComissaoRegraBaseVendedorToReportXml")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseVendedorToReportXml(string[] parameters)
        {
            // Takes the six positional report parameters, read in the same order as the other
            // report exports.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseVendedor), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The definition entry names GetLjvComissaoRegraBaseVendedor on VendedorDataSource and
            // carries the media flag parsed above.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvComissaoRegraBaseVendedor",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvComissaoRegraBaseVendedor?details=<Details>
        [Route("GetSampleLjvComissaoRegraBaseVendedor")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetSampleLjvComissaoRegraBaseVendedor(string details)
        {
            // Reads up to 100 rows with an empty search and loads them in memory before returning.
            var items = repository.Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            return items.AsQueryable();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixa
        [Route("GetLjvComissaoRegraBaseOperadorCaixa")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixa()
        {
            // Plain read of LjvComissaoRegraBaseOperadorCaixa.
            return repository.Context.GetLjvComissaoRegraBaseOperadorCaixa();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixaNoAssociations
        [Route("GetLjvComissaoRegraBaseOperadorCaixaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaNoAssociations()
        {
            return repository.Context.GetLjvComissaoRegraBaseOperadorCaixaNoAssociations();
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parse with typeof(LjvComissaoRegraBaseOperadorCaixa) and forwards the
            // raw JSON as well.
            return repository.Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseOperadorCaixa), jEntitySearch), jEntitySearch);
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations?jEntitySearch=<JEntitySearch>
        [Route("GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search feeds the OperadorCaixa exports and sample.
            return repository.Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseOperadorCaixa), jEntitySearch), jEntitySearch);
        }

        //chamada com POST para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixaToExcel
        [Route("GetLjvComissaoRegraBaseOperadorCaixaToExcel")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseOperadorCaixaToExcel(string[] parameters)
        {
            // Takes the same three positional parameters as the other Excel exports.
            string jEntitySearchOriginal = parameters[0];
            string jExpressionTranslated = parameters[1];
            string extraHeaderInfo = parameters[2];
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseOperadorCaixa), jEntitySearchOriginal);
            // Sorts ascending by IdComissaoRegraVendedor, resolved by name against
            // LjvComissaoRegraBaseOperadorCaixa when the query is built.
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal).OrderBy("IdComissaoRegraVendedor asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa", false, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Applies the same cell test: 5,000 rows × 15 visible columns = 75,000 cells, so the
            // workbook is built in memory and returned as Base64.
            var ret = entityModelSource.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                        ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                        {
                            new ExcelExport.EntitiesToExport
                            {
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })) //Pagination é usada quando o Excel tem mais registros que o maximo permitido
                        : ExcelExportPagination<LjvComissaoRegraBaseOperadorCaixa>.CreateExcelDocumentFileMapPath(
                            "LjvComissaoRegraBaseOperadorCaixa", new ExcelExportPagination<LjvComissaoRegraBaseOperadorCaixa>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<LjvComissaoRegraBaseOperadorCaixa>.EntitiesToExport
                            {
                                // The paginated branch is keyed by
                                // "LjvComissaoRegraBaseOperadorCaixa" and returns its string
                                // directly.
                                Entities = entityModelSource,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            return ret;
        }

        //chamada com POST para o endpoit: https://localhost:44396/BeltaroOperacionalCadastroBaseVendedor/GetLjvComissaoRegraBaseOperadorCaixaToReportXml
        [Route("GetLjvComissaoRegraBaseOperadorCaixaToReportXml")]
        [HttpPost]
        public string GetLjvComissaoRegraBaseOperadorCaixaToReportXml(string[] parameters)
        {
            // Takes the six positional report parameters in the shared order used by every report
            // export here.
            string reportName = parameters[0];
            string jEntitySearchOriginal = parameters[1];
            string jExpressionTranslated = parameters[2];
            string extraHeaderInfo = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var extraHeader = extraHeaderInfo.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseOperadorCaixa), jEntitySearchOriginal);
            var entityModelSource = repository.Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(entitySearch, jEntitySearchOriginal);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa", true, false);
            if (extraHeader.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = extraHeader.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !extraHeader[prop.Name].IsNullOrEmpty())
                        prop.Caption = extraHeader[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(extraHeader.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipFile = new BeltaroZip();
            // The definition entry names GetLjvComissaoRegraBaseOperadorCaixa on
            // VendedorDataSource and carries the search and the translated expression.
            zipFile.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.VendedorDataSource",
                    DataSourceObject = "GetLjvComissaoRegraBaseOperadorCaixa",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearchOriginal,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        //chamada com GET para o endpoint: <host>/BeltaroOperacionalCadastroBaseVendedor/GetSampleLjvComissaoRegraBaseOperadorCaixa?details=<Details>
        [Route("GetSampleLjvComissaoRegraBaseOperadorCaixa")]
        [HttpGet]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetSampleLjvComissaoRegraBaseOperadorCaixa(string details)
        {
            // Returns at most 100 rows, already loaded by ToList when AsQueryable wraps them.
            var items = repository.Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(jEntitySearch:"").Take(100).ToList();
            return items.AsQueryable();
        }


        #endregion


        #region

        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle is handed whole to the repository's SaveChanges, which produces the
            // SaveResult sent back to the client.
            var saveResult = repository.SaveChanges(saveBundle);
            // The context is disposed only after the save has produced its result. Because the
            // lazy getter rebuilds only when _repository is null, any later read of repository in
            // this controller instance would get this same, now-disposed context.
            repository.Context.Dispose();
            // The result was computed before disposal and is returned as it is.
            return saveResult;
        }

        #endregion
    }
}
