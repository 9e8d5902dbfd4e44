/*
 * Exposes HTTP endpoints under the BeltaroAdmNfManutencaoRegraImposto route prefix for
 * LcfImpostoRegraAutoriza records. The endpoints cover the records themselves, many lookup lists,
 * entity metadata, spreadsheet and report exports, and saving changes. Most actions reach data
 * through one lazily built DataServiceRepository bound to ManutencaoRegraImpostoDomainService. Its
 * Context is marked secure when it is created and is then shared by later calls on the same
 * controller instance. Query actions return IQueryable results straight from the context, and
 * filters arrive as JSON EntitySearch text that EntitySearch.ParseFromJEntitySearch turns into
 * search objects. The Excel and report exports take a positional string array, reshape entity
 * metadata from a header map of property names to captions, and return text, while SaveChanges
 * hands a Breeze save bundle to the repository and then disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.ManutencaoRegraImposto;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller responsável pelas operações da tela BeltaroAdmNfManutencaoRegraImposto.
    /// </summary>
    [Breeze.WebApi2.BreezeController]
    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroAdmNfManutencaoRegraImposto")]
    public class BeltaroAdmNfManutencaoRegraImpostoController : ApiController
    {
		/// <summary>
		/// Caps cells, not rows, for the in-memory Excel path: GetLcfImpostoRegraAutorizaToExcel
		/// multiplies the filtered row count by the number of visible columns and compares the
		/// product with this value. For example, 50,000 rows × 40 columns = 2,000,000 stays below
		/// the cap and is built in one pass. By contrast, 100,000 rows × 25 columns = 2,500,000
		/// reaches the cap and goes to the paginated exporter.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until the first action reads
        /// repository, so endpoints that never touch data, such as GetSecurityInfo or
        /// GetDomainsInfo, never build one.
        /// </summary>
        private DataServiceRepository<ManutencaoRegraImpostoDomainService> _repository;

        /// <summary>
        /// Creates the repository on first access and returns that same instance afterwards, so
        /// every call made through this controller object shares one Context.
        /// </summary>
        private DataServiceRepository<ManutencaoRegraImpostoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The generic argument binds the repository to the domain service type, and
                    // LcfImpostoRegraAutoriza is passed as the entity type it is built around.
                    _repository = new DataServiceRepository<ManutencaoRegraImpostoDomainService>(typeof(LcfImpostoRegraAutoriza));
                    // Set before the getter returns, so no action sees the context without this
                    // flag. The null check above means this assignment runs once per controller
                    // instance.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Builds an anonymous object with three names: the assembly holding this controller,
            // the domain service assembly, and the model assembly name as the repository context
            // reports it. Reading Model forces the repository to be created.
            return new
            {
                WebApi = typeof(BeltaroAdmNfManutencaoRegraImpostoController).Assembly.FullName,
                DomainService = typeof(ManutencaoRegraImpostoDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Metodo para retornar o nome dos dominios de uma fabrica (dll do cliente), atravéz do repository.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>string</returns>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(Boolean erp = false)
        {
            // Passes the erp flag straight to the context and returns its array unchanged.
            // GetClientService, GetClientFactory and GetClientFactoryCustomEvents below follow the
            // same pass-through shape, so any filtering or error handling lives in the context.
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Metodo para retornar os serviços de uma fabrica (dll do cliente), atravéz do repository.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>string</returns>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(Boolean erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Metodo para retornar os nomes de uma fabrica (dll do cliente), atravéz do repository.
        /// </summary>
        /// <param name="entityName">Nome da fabrica que se deseja retornar</param>
        /// <param name="erp"></param>
        /// <returns>string</returns>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
            // entityName is forwarded as received, with no namespace prefix, unlike GetMetaData,
            // which expands its entityName before asking the context.
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Metodo para retornar eventos de customizações deuma entidaede em uma fabrica (dll do cliente), atravéz do repository.
        /// </summary>
        /// <param name="entityName">Nome da fabrica que se deseja retornar</param>
        /// <param name="erp"></param>
        /// <returns>string[]</returns>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            // Same forwarding as GetClientFactory, but calls the context's custom-events method
            // with the same two arguments.
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

		/// <summary>
		/// Método para obter todas as propriedades de uma entidade
		/// </summary>
		/// <param name="entityName">Nome da entidade. Ex.: Administrativo.Empresa</param>
		/// <param name="allComposition">Caso true, retorna todas as propriedades da entidade e todas suas composições (pode ser lento). Caso false, retorna o BusinessContext da entidade</param>
		/// <returns>Lista de BeltaroEntityReferenceInfo que contem a descrição de cada propriedade da classe</returns>
		[Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName= "", Boolean allComposition = false)
        {
            // The short entity name is prefixed with the domain namespace before the lookup. For
            // example, entityName "LcfImpostoRegraAutoriza" asks for
            // "Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza". The two boolean
            // arguments are fixed here and do not depend on the request.
            List<BeltaroEntityReferenceInfo> returnMetaDataObject = repository.Context.GetMetaDataObject($"Beltaro.Adm.NF.BV.ManutencaoRegraImposto.{entityName}", false, true);
            // When allComposition is false, the list is narrowed to entries whose ClassName equals
            // the short name the caller sent, so in the example above entries for other classes
            // are dropped. When it is true, the whole list from the context is returned as is. The
            // match is an exact, case-sensitive string comparison.
            return allComposition ? returnMetaDataObject : returnMetaDataObject.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed three-element array: the product namespace, the screen name and a
            // route-style template ending in ActionName. Nothing here depends on the request or
            // the repository.
            return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfManutencaoRegraImposto", "BeltaroAdmNfManutencaoRegraImposto/ActionName" };
        }

		/// <summary>
		/// Método para obter as entidades do serviço
		/// </summary>
		/// <remarks>
		/// Método utilizado para favorecer o funcionamento do AppBuilder, não implementado para esta DLL
		/// </remarks>
		[Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            // The template file is located by ReportExport.GetReportTemplateFullPath from
            // reportPath and is the first entry added to the archive.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath turns the virtual "~/bin/..." path into a physical path under the
            // application root. The same two assemblies are also packed by GetReportDataSource and
            // GetLcfImpostoRegraAutorizaToReportXml.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The zip bytes are returned as Base64 text so the archive can travel in an ordinary
            // string response. Callers must decode it before unzipping.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport minus the template file: it holds just the reports
            // assembly and the main assembly from the bin folder.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper with the domainNames string unchanged, and no repository
            // is created for this call.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna os valores das constantes de uma classe de domínio em um dictionary
        /// </summary>
        /// <param name="domainName">Nome da classe de Domínio da qual se deseja obter as constantes</param>
        /// <returns></returns>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Like GetDomainsInfo, this resolves through DomainHelper rather than the repository,
            // and the dictionary comes back exactly as DomainHelper builds it.
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// BaseView: LuLcfImpostoRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoRegra"), HttpGet]
        public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
        {
            // Lookup actions come in pairs: the GetAll form returns the context's IQueryable for
            // the lookup type, and the ByEntitySearch form narrows it with a parsed search.
            // Results stay an IQueryable, so further query operators are composed onto the query
            // rather than applied to a loaded list. Both forms carry the screen's authorize
            // attribute, unlike the metadata actions above.
            return repository.Context.GetAllLookUpLcfImpostoRegra();
        }
        /// <summary>
        /// BaseView: LuLcfImpostoRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoRegraByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // jEntitySearch is parsed here with the overload that takes the JSON text and a true
            // flag, not the entity-type overload used by the main entity's searches. propertyName
            // is handed to the context unchanged, alongside the parsed search.
            return repository.Context.GetLookUpLcfImpostoRegraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoMunicipio
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoMunicipioOrigem"), HttpGet]
        public IQueryable<LookUpGeoMunicipioOrigem> GetAllLookUpGeoMunicipioOrigem()
        {
            // The Origem and Destino municipality lookups share the LuGeoMunicipio base view, yet
            // they are distinct types served by distinct routes and context methods, so a change
            // to one leaves the other untouched.
            return repository.Context.GetAllLookUpGeoMunicipioOrigem();
        }
        /// <summary>
        /// BaseView: LuGeoMunicipio
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoMunicipioOrigemByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoMunicipioOrigem> GetLookUpGeoMunicipioOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-and-forward as the other ByEntitySearch lookups, applied to the origin
            // municipality list.
            return repository.Context.GetLookUpGeoMunicipioOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoMunicipio
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoMunicipioDestino"), HttpGet]
        public IQueryable<LookUpGeoMunicipioDestino> GetAllLookUpGeoMunicipioDestino()
        {
            // Destination counterpart of GetAllLookUpGeoMunicipioOrigem; it calls a different
            // context method and returns a different type.
            return repository.Context.GetAllLookUpGeoMunicipioDestino();
        }
        /// <summary>
        /// BaseView: LuGeoMunicipio
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoMunicipioDestinoByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoMunicipioDestino> GetLookUpGeoMunicipioDestinoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoMunicipioDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacaoOrigem"), HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoOrigem> GetAllLookUpGeoUnidadeFederacaoOrigem()
        {
            // The LuGeoUnidadeFederacao lookups repeat the origin and destination split used for
            // municipalities: two types and two route pairs over one base view.
            return repository.Context.GetAllLookUpGeoUnidadeFederacaoOrigem();
        }
        /// <summary>
        /// BaseView: LuGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoOrigemByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoOrigem> GetLookUpGeoUnidadeFederacaoOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoUnidadeFederacaoOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacaoDestino"), HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoDestino> GetAllLookUpGeoUnidadeFederacaoDestino()
        {
            // Destination lookup on LuGeoUnidadeFederacao, paired with the origin lookup above.
            return repository.Context.GetAllLookUpGeoUnidadeFederacaoDestino();
        }
        /// <summary>
        /// BaseView: LuGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoDestinoByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoDestino> GetLookUpGeoUnidadeFederacaoDestinoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoUnidadeFederacaoDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPaisOrigem"), HttpGet]
        public IQueryable<LookUpGeoPaisOrigem> GetAllLookUpGeoPaisOrigem()
        {
            // LuGeoPais backs three lookup types in this controller, LookUpGeoPaisOrigem,
            // LookUpGeoPais and LookUpGeoPaisUP, each with its own GetAll and ByEntitySearch
            // routes.
            return repository.Context.GetAllLookUpGeoPaisOrigem();
        }
        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPaisOrigemByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPaisOrigem> GetLookUpGeoPaisOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }
        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraFilial"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            // Filial, PfjTerceiro and Produto all read the LuLcfAgrupadorRegra base view but are
            // exposed as separate types, so each has its own pair of routes.
            return repository.Context.GetAllLookUpLcfAgrupadorRegraFilial();
        }
        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraPfjTerceiro"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfjTerceiro> GetAllLookUpLcfAgrupadorRegraPfjTerceiro()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraPfjTerceiro();
        }
        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraPfjTerceiroByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraPfjTerceiro> GetLookUpLcfAgrupadorRegraPfjTerceiroByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraPfjTerceiroByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfAgrupadorRegraProduto"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return repository.Context.GetAllLookUpLcfAgrupadorRegraProduto();
        }
        /// <summary>
        /// BaseView: LuLcfAgrupadorRegra
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfAgrupadorRegraProdutoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfIndicadorFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfjTerceiro"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfjTerceiro> GetAllLookUpLcfIndicadorFiscalPfjTerceiro()
        {
            // LuLcfIndicadorFiscal backs two lookups, PfjTerceiro and Pfj, each with the same
            // pair-of-routes pattern.
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfjTerceiro();
        }
        /// <summary>
        /// BaseView: LuLcfIndicadorFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfjTerceiroByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfjTerceiro> GetLookUpLcfIndicadorFiscalPfjTerceiroByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfjTerceiroByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfIndicadorFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfIndicadorFiscalPfj"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return repository.Context.GetAllLookUpLcfIndicadorFiscalPfj();
        }
        /// <summary>
        /// BaseView: LuLcfIndicadorFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfIndicadorFiscalPfjByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfIndicadorFiscalPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfRegimeTributario
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributarioTerceiro"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributarioTerceiro> GetAllLookUpLcfRegimeTributarioTerceiro()
        {
            // LuLcfRegimeTributario likewise feeds two lookups, a Terceiro one and a Filial one.
            return repository.Context.GetAllLookUpLcfRegimeTributarioTerceiro();
        }
        /// <summary>
        /// BaseView: LuLcfRegimeTributario
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributarioTerceiroByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributarioTerceiro> GetLookUpLcfRegimeTributarioTerceiroByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributarioTerceiroByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfRegimeTributario
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfRegimeTributarioFilial"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributarioFilial> GetAllLookUpLcfRegimeTributarioFilial()
        {
            return repository.Context.GetAllLookUpLcfRegimeTributarioFilial();
        }
        /// <summary>
        /// BaseView: LuLcfRegimeTributario
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfRegimeTributarioFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfRegimeTributarioFilial> GetLookUpLcfRegimeTributarioFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfRegimeTributarioFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfOrigemMercadoria
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOrigemMercadoria"), HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            // A single lookup over LuLcfOrigemMercadoria, with no origin, destination or party
            // split.
            return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }
        /// <summary>
        /// BaseView: LuLcfOrigemMercadoria
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfClassifFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscalInicial"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscalInicial> GetAllLookUpLcfClassifFiscalInicial()
        {
            // Two lookups, Inicial and Final, both read LuLcfClassifFiscal through separate types
            // and context methods.
            return repository.Context.GetAllLookUpLcfClassifFiscalInicial();
        }
        /// <summary>
        /// BaseView: LuLcfClassifFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscalInicialByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscalInicial> GetLookUpLcfClassifFiscalInicialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalInicialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfClassifFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfClassifFiscalFinal"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscalFinal> GetAllLookUpLcfClassifFiscalFinal()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscalFinal();
        }
        /// <summary>
        /// BaseView: LuLcfClassifFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfClassifFiscalFinalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfClassifFiscalFinal> GetLookUpLcfClassifFiscalFinalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalFinalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfOperacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            // Operation lookup. Its ByEntitySearch twin below parses the filter the same way as
            // every other lookup pair in the controller.
            return repository.Context.GetAllLookUpLcfOperacao();
        }
        /// <summary>
        /// BaseView: LuLcfOperacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfFinalidadeItemFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidadeItemFiscal"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeItemFiscal> GetAllLookUpLcfFinalidadeItemFiscal()
        {
            return repository.Context.GetAllLookUpLcfFinalidadeItemFiscal();
        }
        /// <summary>
        /// BaseView: LuLcfFinalidadeItemFiscal
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeItemFiscalByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeItemFiscal> GetLookUpLcfFinalidadeItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeItemFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfFinalidadeEstoque
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidadeEstoque"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeEstoque> GetAllLookUpLcfFinalidadeEstoque()
        {
            return repository.Context.GetAllLookUpLcfFinalidadeEstoque();
        }
        /// <summary>
        /// BaseView: LuLcfFinalidadeEstoque
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeEstoqueByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidadeEstoque> GetLookUpLcfFinalidadeEstoqueByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeEstoqueByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfImposto
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImposto"), HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            // Lookup on LuLcfImposto, separate from the LuLcfImpostoRegra lookup at the top of the
            // list.
            return repository.Context.GetAllLookUpLcfImposto();
        }
        /// <summary>
        /// BaseView: LuLcfImposto
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfFormula
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfFormula"), HttpGet]
        public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula()
        {
            return repository.Context.GetAllLookUpLcfFormula();
        }
        /// <summary>
        /// BaseView: LuLcfFormula
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfFormulaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFormulaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfImpostoModalidadeBase
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoModalidadeBase"), HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return repository.Context.GetAllLookUpLcfImpostoModalidadeBase();
        }
        /// <summary>
        /// BaseView: LuLcfImpostoModalidadeBase
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoModalidadeBaseByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfCodigoFiscalOperacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao"), HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }
        /// <summary>
        /// BaseView: LuLcfCodigoFiscalOperacao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpGeoPaisUP"), HttpGet]
        public IQueryable<LookUpGeoPaisUP> GetAllLookUpGeoPaisUP()
        {
            // LookUpGeoPaisUP is the third lookup on LuGeoPais, alongside LookUpGeoPaisOrigem and
            // LookUpGeoPais.
            return repository.Context.GetAllLookUpGeoPaisUP();
        }
        /// <summary>
        /// BaseView: LuGeoPais
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpGeoPaisUPByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPaisUP> GetLookUpGeoPaisUPByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisUPByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfMotivoDesoneracao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfMotivoDesoneracao"), HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
        {
            return repository.Context.GetAllLookUpLcfMotivoDesoneracao();
        }
        /// <summary>
        /// BaseView: LuLcfMotivoDesoneracao
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfMotivoDesoneracaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfMotivoDesoneracaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfImpostoCst
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCst"), HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return repository.Context.GetAllLookUpLcfImpostoCst();
        }
        /// <summary>
        /// BaseView: LuLcfImpostoCst
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoCstByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// BaseView: LuLcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Last lookup pair of the controller, following the same GetAll and ByEntitySearch
            // shape.
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        /// <summary>
        /// BaseView: LuLcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Metodo responsavel por obter as propriedades de entidades BM
        /// </summary>
        /// <param name="entityName">Nome da entidade (.BM) a obter as propriedades</param>
        /// <param name="parentDataPath">Caminho até a propriedade que representa a entidade (caso tenha registro pai)</param>
        /// <returns>Lista das propriedades contidas na entidade</returns>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context without the namespace prefixing that GetMetaData applies,
            // so entityName must already be in the form the context expects.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		#region GetLcfImpostoRegraAutoriza

		/// <summary>
		/// Retorna os dados da Entidade Principal do BusinessView LcfImpostoRegraAutoriza
		/// </summary>
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		[Route("GetLcfImpostoRegraAutoriza"), HttpGet]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
		{
			// Main entity with its associations, as the context builds it. Returning an IQueryable
			// lets later filtering, ordering and paging be composed onto the same query.
			return repository.Context.GetLcfImpostoRegraAutoriza();
		}
		
		/// <summary>
		/// Retorna os dados da Entidade Principal do BusinessView LcfImpostoRegraAutoriza. Sem composições.
		/// </summary>
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		[Route("GetLcfImpostoRegraAutorizaNoAssociations"), HttpGet]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
		{
			// Twin of GetLcfImpostoRegraAutoriza that calls the context's NoAssociations method.
			// The Excel, report and sample actions below all read through the NoAssociations
			// search variant.
			return repository.Context.GetLcfImpostoRegraAutorizaNoAssociations();
		}

		/// <summary>
		/// Retorna um IQueryable de LcfImpostoRegraAutoriza, aplicando o filtro do parametro EntitySearch
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch deve ser serializado via Json.net</param>
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		[Route("GetLcfImpostoRegraAutorizaByEntitySearch"), HttpGet]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(string jEntitySearch)
		{
			// Parses the JSON with the entity-type overload, then passes both the parsed search
			// and the original JSON text to the context, which receives the filter in two forms.
			return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch), jEntitySearch);
		}
		
        /// <summary>
		/// Retorna um IQueryable de LcfImpostoRegraAutoriza, aplicando o filtro do parametro EntitySearch. Sem composições.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch deve ser serializado via Json.net</param>
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		[Route("GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Parsing is identical to the associated variant above; the only difference is which
			// context method runs.
			return repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Retorna um Excel do BusinessView LcfImpostoRegraAutoriza, de acordo com o filtro do EntitySearch.
		/// Campos com tipo específico (imagem - BinaryGraphic) não são exibidos no retorno.
		/// </summary> 
		[Route("GetLcfImpostoRegraAutorizaToExcel"), HttpPost]
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		public string GetLcfImpostoRegraAutorizaToExcel(string[] parameters)
		{
			// parameters is positional: [0] is the filter JSON, [1] its translated text and [2]
			// the header metadata. A shorter array throws IndexOutOfRangeException here, before
			// any query runs.
			string jExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string headerMetadata = parameters[2];

			// headerMetadata becomes a map whose keys are read as property names and whose values
			// are read as optional captions. An empty map leaves the loaded metadata untouched,
			// because the loop below is skipped.
			Dictionary<string, string> dictionary = headerMetadata.ConvertToDictionary();

			// Despite its name, this variable holds the parsed search object; the raw JSON stays
			// in jExpression and is passed next to it.
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jExpression);
			// Reads the NoAssociations search and sorts it by IdLcfImpostoRegraAutoriza ascending,
			// using the string-based OrderBy from the dynamic LINQ extensions. This gives the
			// spreadsheet a fixed row order.
			var lcfimpostoregraautorizaList = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdLcfImpostoRegraAutoriza asc");
			// Metadata is fetched for the entity's full type name with removeParentComposition set
			// to false. Element [0] is then treated as the main entity's description, and its
			// Properties are changed in place.
			List<BeltaroEntityReferenceInfo> lcfimpostoregraautorizaReferenceInfoList = repository.Context.GetMetaDataObject(typeof(LcfImpostoRegraAutoriza).FullName, removeParentComposition: false);

			if (dictionary.Count > 0)
			{
				// Every property is re-evaluated against the header map, so the caller's map alone
				// decides visibility, caption and column order.
				foreach (var propertyDefinition in lcfimpostoregraautorizaReferenceInfoList[0].Properties)
				{
					// A property is visible exactly when its name appears as a key. Any property
					// missing from the map is hidden, even if the metadata marked it browsable.
					propertyDefinition.IsBrowsable = dictionary.ContainsKey(propertyDefinition.Name);

					// The caption is replaced only for visible properties with a non-empty value.
					// A key with an empty value keeps the property visible under its default
					// caption.
					if (propertyDefinition.IsBrowsable && !dictionary[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = dictionary[propertyDefinition.Name];

					// Column order is the key's position among the map's keys as enumerated. For
					// example, with keys A, B, C, property C gets order 2, and any hidden property
					// gets -1.
					propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			string base64;

			// Chooses the export path by cell count: Count() evaluates the filtered row total,
			// which is multiplied by the number of properties still visible after the header map
			// was applied and compared with maxObjectExcelReturned. A header map that hides many
			// columns can therefore keep a large row set on the in-memory path.
			if (lcfimpostoregraautorizaList.Count() * lcfimpostoregraautorizaReferenceInfoList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// Builds the whole workbook as a byte array and Base64-encodes it here. The first
				// metadata entry defines the columns, and the translated filter text is passed in
				// with the rows.
				base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
				{
					Entities = lcfimpostoregraautorizaList,
					Metadata = lcfimpostoregraautorizaReferenceInfoList.First(),
					JExpressionTranslated = jExpressionTranslated
				}));
			}
			else
			{
				// The paginated exporter receives the same rows, metadata and translated text plus
				// the entity name. It returns a string, which is passed back as is, with no Base64
				// step in this branch.
				base64 = ExcelExportPagination<LcfImpostoRegraAutoriza>.CreateExcelDocumentFileMapPath("LcfImpostoRegraAutoriza", new ExcelExportPagination<LcfImpostoRegraAutoriza>.EntitiesToExport
				{
					Entities = lcfimpostoregraautorizaList,
					Metadata = lcfimpostoregraautorizaReferenceInfoList.First(),
					JExpressionTranslated = jExpressionTranslated
				});
			}
						
			return base64;
		}

		/// <summary>
		/// Retorna um Zip do Relatorio BusinessView LcfImpostoRegraAutoriza.trdx e suas dependências, de acordo com o filtro do EntitySearch.
		/// Campos com tipo específico (imagem - BinaryGraphic) não são exibidos no retorno.
		/// </summary> 
		[Route("GetLcfImpostoRegraAutorizaToReportXml"), HttpPost]
		[BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
		public string GetLcfImpostoRegraAutorizaToReportXml(string[] parameters)
		{
			// Positional parameters again, six this time: report name, filter JSON, translated
			// filter, header map, service bus URL and media flag. An array with fewer than six
			// elements throws here, before any work is done.
			string reportName = parameters[0];
			string jExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
            string headerMetadata = parameters[3];
            string serviceBusUrl = parameters[4];
			// Convert.ToBoolean on a string accepts "True" or "False" in any letter case and
			// returns false for null; any other text throws FormatException.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);

			// The header map handling below matches the Excel export: a property is hidden unless
			// named, takes its caption from a non-empty value, and takes its order from its key
			// position.
			Dictionary<string, string> dictionary = headerMetadata.ConvertToDictionary();

			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jExpression);
			var lcfimpostoregraautorizaList = repository.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(jEntitySearch, jExpression);
			// Unlike the Excel path, metadata here is requested with GetMetaDataObject's default
			// arguments, so the main entity's entry at [0] is whatever those defaults produce.
			List<BeltaroEntityReferenceInfo> lcfimpostoregraautorizaReferenceInfoList = repository.Context.GetMetaDataObject(typeof(LcfImpostoRegraAutoriza).FullName);

			if (dictionary.Count > 0)
			{
				foreach (var propertyDefinition in lcfimpostoregraautorizaReferenceInfoList[0].Properties)
				{
					propertyDefinition.IsBrowsable = dictionary.ContainsKey(propertyDefinition.Name);

					if (propertyDefinition.IsBrowsable && !dictionary[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = dictionary[propertyDefinition.Name];

					propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			// The archive bundles the generated report definition with the two assemblies that the
			// definition names as its data source.
			BeltaroZip zip = new BeltaroZip();

			// Adds the report definition as an in-memory text entry named after reportName with a
			// .trdx extension. The definition points at GetLcfImpostoRegraAutoriza on
			// ManutencaoRegraImpostoDataSource in the reports assembly. It also carries the raw
			// and translated filter, the service bus URL and the media flag.
			zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = lcfimpostoregraautorizaReferenceInfoList.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ManutencaoRegraImpostoDataSource",
                DataSourceObject = "GetLcfImpostoRegraAutoriza",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// Read from the site's bin folder; these are the files that match the
			// DataSourceAssembly and DataSourceFullName set in the definition above.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			// Returned as Base64 text, like the other zip endpoints, so the caller decodes before
			// unpacking.
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		#endregion
        
        #region Sample GetLcfImpostoRegraAutoriza

        /// <summary>
        /// Retorna uma amostra de LcfImpostoRegraAutoriza
        /// </summary>
        /// <param name="details">Aggregations que devem ser retornadas relacionados a entidade LcfImpostoRegraAutoriza. Separadas por vírgula</param>
        /// <returns></returns>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("GetSampleLcfImpostoRegraAutoriza"), HttpGet]
        public IQueryable<LcfImpostoRegraAutoriza> GetSampleLcfImpostoRegraAutoriza(string details)
        {
            // Calls the NoAssociations search with a null search object and an empty JSON string.
            // It takes the first 100 rows in whatever order the context yields and loads them into
            // a list.
            List<LcfImpostoRegraAutoriza> list = repository
                .Context
                .GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(null, "")
                .Take(100)
                .ToList();

            // AsQueryable wraps the loaded list, so any further query operators run in memory over
            // at most 100 rows instead of against the data store.
            return list.AsQueryable();
        }

        #endregion
        #region SaveChanges

        /// <summary>
        /// Este metodo serve para Salvar as informações referente ao serviço BeltaroAdmNfManutencaoRegraImposto
        /// </summary>
        /// <param name="saveBundle">Objeto que contém as modificações realizadas na interface do usuário</param>
        /// <seealso cref="Breeze.ContextProvider.SaveResult"/>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The repository applies the Breeze save bundle, and its SaveResult is stored before
            // the context is released.
            Breeze.ContextProvider.SaveResult returnSavedResult = repository.SaveChanges(saveBundle);
            // Releases the context right after the save; the result captured above is what the
            // client receives.
            repository.Context.Dispose();

            return returnSavedResult;
        }
        #endregion
    }
}
