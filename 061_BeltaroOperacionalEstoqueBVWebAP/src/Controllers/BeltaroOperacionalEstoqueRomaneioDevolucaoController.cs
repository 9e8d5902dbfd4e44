/*
 * Exposes return-shipment (romaneio) data to Breeze clients over Web API. The endpoints cover
 * metadata and client-generation info, paged lookup lists, queries over StkRomaneio,
 * StkRomaneioItem and StkRomaneioItemParentComposition, Excel exports, report packages and saves.
 * Data endpoints go through one lazily built repository whose Context runs the actual queries; the
 * domain and security helpers do not touch it. Export endpoints share one flow: unpack a
 * positional string array, turn a header spec into visibility, caption and order settings on the
 * entity metadata, then produce Base64 output. SaveChanges disposes the Context after saving, so
 * it ends that controller instance's use of the repository.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.RomaneioDevolucao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalEstoqueRomaneioDevolucao")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioDevolucaoController : ApiController
    {
        /// <summary>
        /// Cutoff for the Excel exports, compared against the row count multiplied by the number of
        /// visible columns. For example, 50,000 rows with 40 visible columns gives 2,000,000, which
        /// stays in memory. 100,000 rows with 25 visible columns gives 2,500,000, which is not
        /// below the cutoff and takes the paginated export path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until the first endpoint reads
        /// repository, so endpoints that never touch it never build a domain service or context.
        /// </summary>
        private DataServiceRepository<RomaneioDevolucaoDomainService> _repository = null;
        /// <summary>
        /// Creates the repository on first use and then keeps returning the same instance. Web API
        /// builds a controller per request, so one request shares one repository and its Context
        /// across every call it makes.
        /// </summary>
        private DataServiceRepository<RomaneioDevolucaoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built with the two entity types StkRomaneio and
                    // StkRomaneioItem. IsSecure is set before the instance is first returned, so
                    // every caller sees a context that already has the flag on.
                    _repository = new DataServiceRepository<RomaneioDevolucaoDomainService>(new Type[] { typeof(StkRomaneio), typeof(StkRomaneioItem) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Reports three assembly identities: this controller's assembly, the assembly holding
        /// RomaneioDevolucaoDomainService, and the model assembly name supplied by the context.
        /// Reading the third value forces the repository to be created.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                DataServiceAssemblyFullName = this.GetType().Assembly.FullName,
                MetadataAssemblyFullName = typeof(RomaneioDevolucaoDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The erp flag defaults to false when the query string leaves it out. It is passed
        /// unchanged to the context, which builds the string array.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Same shape as GetClientDomains: the erp flag is forwarded and the context's string array
        /// is returned as is.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// entityName and erp go straight to the context. This controller does not check whether
        /// entityName belongs to this service.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Matches GetClientFactory but asks the context for custom-event definitions of the named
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
        /// Metadata is requested under the full type name, made by appending entityName to the
        /// RomaneioDevolucao namespace prefix, with navigation kept and resource hash codes
        /// generated.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao." + entityName, disableNavigation: false, generateResourcesHashCode: true);
            // With allComposition true, every entry the context returns is sent back, including
            // related entities. Otherwise only entries whose ClassName equals entityName are kept.
            // With the default empty entityName, the filter keeps only entries whose ClassName is
            // empty.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed three-element array that does not depend on the request: the module
        /// name, this controller's route prefix, and a route-prefix-based action pattern string.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioDevolucao", "BeltaroOperacionalEstoqueRomaneioDevolucao/ActionName" };
        }

        /// <summary>
        /// Always throws, so a client calling this route always gets an error. The message, in
        /// Portuguese, says this service has no 'LocalServices'.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Builds a zip holding the report template resolved from reportPath, followed by the
        /// Reports and BV assemblies from the site's bin folder. The zip bytes are returned as one
        /// Base64 string. The MapPath calls need HttpContext.Current, so this only works inside an
        /// ASP.NET request.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same packaging as GetTemplateReport but with no template. The client receives only the
        /// two data-source assemblies, zipped and Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Handled entirely by DomainHelper. The repository is not created and domainNames is
        /// passed on without being parsed here.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Like GetDomainsInfo, this goes straight to DomainHelper and returns its name-to-value
        /// dictionary unchanged.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #region LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Each lookup region pairs an unfiltered query with a search query. Both return
        /// IQueryable, so Breeze can apply the client's query options before the query runs, and
        /// the controller authorize attribute guards both.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON search is parsed with forceEquals: true, so lookup searches are parsed in
            // equality mode. The main entity searches below pass false. propertyName travels
            // separately and tells the context which lookup column the search applies to.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpLjvLojaOrigem

        /// <summary>
        /// Same pattern as the previous lookup, applied to the originating-store list.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpLjvLojaOrigem")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaOrigem> GetAllLookUpLjvLojaOrigem()
        {
            return repository.Context.GetAllLookUpLjvLojaOrigem();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpLjvLojaOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The parse is identical to every other lookup search. Only the context method that
            // receives propertyName and the parsed search differs.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpLjvLojaOrigemByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpMvdDocumentoTipo

        /// <summary>
        /// The unfiltered document-type lookup is returned as the context builds it, with no extra
        /// ordering added here.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Equality-mode parse as in the other lookups, passed to the document-type search on
            // the context.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpPrdTabelaPreco

        /// <summary>
        /// Lookup over price tables. The returned query has not run yet, so client query options
        /// still shape it.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The price-table search receives both the column name and the parsed search, as every
            // lookup search does.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpTbcFilialOrigem

        /// <summary>
        /// Lookup over the originating branch. Filtering and paging are left to the client's query
        /// options.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcFilialOrigem")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialOrigem> GetAllLookUpTbcFilialOrigem()
        {
            return repository.Context.GetAllLookUpTbcFilialOrigem();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcFilialOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Equality-mode search forwarded to the originating-branch lookup on the context.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpTbcFilialOrigemByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpTbcGrupoEconomico

        /// <summary>
        /// Unfiltered lookup over economic groups, returned as a deferred query.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The economic-group search follows the shared lookup pattern: parse in equality mode,
            // then forward with propertyName.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpLjvLojaDestino

        /// <summary>
        /// Lookup over the destination store. It mirrors the originating-store lookup but calls its
        /// own context method.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpLjvLojaDestino")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino()
        {
            return repository.Context.GetAllLookUpLjvLojaDestino();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpLjvLojaDestinoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The destination-store search, parsed with forceEquals: true like every lookup.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpLjvLojaDestinoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpStkRomaneio1

        /// <summary>
        /// Lookup over StkRomaneio1, served by its own context method rather than by the
        /// StkRomaneio queries further down.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpStkRomaneio1")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneio1> GetAllLookUpStkRomaneio1()
        {
            return repository.Context.GetAllLookUpStkRomaneio1();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpStkRomaneio1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Search over the StkRomaneio1 lookup. It uses the lookup parse without an entity
            // type, unlike the typed parse in the StkRomaneio region.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpStkRomaneio1ByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpTbcPfj

        /// <summary>
        /// Unfiltered lookup over TbcPfj, returned unexecuted.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            // TbcPfj search, parsed in equality mode and forwarded with the target column name.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpTbcTransportadora

        /// <summary>
        /// Lookup over carriers, left open to client-side query options.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpTbcTransportadora")]
        [HttpGet]
        public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora()
        {
            return repository.Context.GetAllLookUpTbcTransportadora();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpTbcTransportadoraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The carrier search follows the same equality-mode parse and forward as the other
            // lookups.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpTbcTransportadoraByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpGeoUnidadeFederacao

        /// <summary>
        /// Lookup over federation units, returned as a deferred query.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The federation-unit search uses the shared lookup parse before calling its context
            // method.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpStkDeposito

        /// <summary>
        /// Lookup over StkDeposito. StkDeposito1 below has its own separate endpoints.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return repository.Context.GetAllLookUpStkDeposito();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The StkDeposito search, parsed with forceEquals: true.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpStkDeposito1

        /// <summary>
        /// Lookup over StkDeposito1, kept apart from the StkDeposito lookup and served by its own
        /// context method.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpStkDeposito1")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito1> GetAllLookUpStkDeposito1()
        {
            return repository.Context.GetAllLookUpStkDeposito1();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpStkDeposito1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito1> GetLookUpStkDeposito1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The StkDeposito1 search, forwarded with propertyName like the others.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpStkDeposito1ByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region LookUpStkRomaneioItem

        /// <summary>
        /// Lookup over romaneio items. It is separate from the full StkRomaneioItem queries in the
        /// item region.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioItem")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem()
        {
            return repository.Context.GetAllLookUpStkRomaneioItem();
        }
        
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetLookUpStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Last of the lookup searches. The equality-mode parse and propertyName forwarding are
            // the same as above.
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, forceEquals: true);
            return repository.Context.GetLookUpStkRomaneioItemByEntitySearch(propertyName, translatedEntitySearch);
        }
        


        #endregion

        #region StkRomaneio
        
        /// <summary>
        /// Returns the property list the context builds for entityName under parentDataPath. Both
        /// values are forwarded unchanged.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Full StkRomaneio query as the context defines it. The NoAssociations variant below
        /// returns the same entity type through a different context method.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return repository.Context.GetStkRomaneio();
        }

        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        /// <summary>
        /// The search is parsed against the StkRomaneio type with defaultOrder, forceEquals and
        /// defaultCompareMethod all false. The raw JSON is passed along as well, so the context
        /// receives both the parsed and the original forms.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false),
                jEntitySearch);
        }

        /// <summary>
        /// Same parse as the search above, sent to the NoAssociations search. The exports and the
        /// sample endpoint build on this variant.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false),
                jEntitySearch);
        }

        /// <summary>
        /// Expects at least three positional strings: the JSON search, a translated query
        /// expression passed to the exporter, and a header spec. A shorter array throws
        /// IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetStkRomaneioToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string headerRowToExport = parameters[2];


            // The header spec becomes a dictionary keyed by property name. The values are optional
            // column captions. An empty dictionary leaves the metadata's visibility, captions and
            // order as loaded.
            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);

            // The query is sorted by IdStkRomaneio ascending through the dynamic OrderBy, so both
            // export paths write rows in key order whatever order the search asked for.
            var resultWithAssociations = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch).OrderBy("IdStkRomaneio asc");

            // Metadata is loaded with navigation enabled. metaData[0] and First() below assume the
            // list is not empty; an empty list throws.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio", disableNavigation: false, generateResourcesHashCode: false);

            if (headerRowToExportDictionary.Count > 0)
            {
                // Each property is visible only if the header spec names it. Its caption is
                // replaced only when the spec gives a non-empty caption. Its Order is the key's
                // position in the dictionary's Keys sequence. For example, with keys A and B, B
                // gets Order 1 and any unlisted property gets Order -1 and is hidden.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string path;
            // Count() runs the query once to size the export, and the exporter then enumerates it
            // again. Below the cutoff, the workbook is built in memory and its bytes are returned
            // as Base64. Otherwise the paginated exporter handles the same query under the name
            // StkRomaneio, and the method returns whatever string that exporter returns.
            if (resultWithAssociations.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                path = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } }));
            else
                path = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new[] { new ExcelExportPagination<StkRomaneio>.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } });

            return path;
        }

        /// <summary>
        /// Expects six positional strings: report name, JSON search, translated expression, header
        /// spec, service bus URL and a media flag. Convert.ToBoolean accepts only "True" or "False"
        /// in any letter case and throws FormatException for anything else.
        /// </summary>
        [Route("GetStkRomaneioToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string headerRowToExport = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);
            var result = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch);

            // Unlike the Excel export, metadata is loaded with navigation disabled. The
            // header-spec loop below then applies the same visibility, caption and order rules as
            // the Excel export.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio", disableNavigation: true, generateResourcesHashCode: false);
            if (headerRowToExportDictionary.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The zip holds a .trdx entry named after the report, built from the adjusted
            // metadata. It names the RomaneioDevolucaoDataSource class and its GetStkRomaneio
            // member as the data source and carries the raw search, translated expression, service
            // bus URL and media flag. The two assemblies are added after it, and the zip is
            // returned in Base64.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDevolucaoDataSource",
                    DataSourceObject = "GetStkRomaneio",
                    JExpressionTranslated = jQueryExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Loads the first 100 rows from a NoAssociations search with a null parsed search and an
        /// empty string. ToList materializes them, so FillDetails works on in-memory objects and
        /// AsQueryable wraps that list.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetSampleStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            var sampleResult = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details is a dash-separated list with empty pieces dropped. For example, "a--b-"
            // becomes ["a", "b"]. Each sampled item receives that list, the context, two nulls and
            // the number 5. A null or empty details skips the fill step.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in sampleResult)
                {
                    item.FillDetails(repository.Context, null, null,
                        details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return sampleResult.AsQueryable();
        }

        #endregion

        #region StkRomaneioItem

        /// <summary>
        /// Full StkRomaneioItem query from the context. The item region repeats the parent region's
        /// endpoint set for the item type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        /// <summary>
        /// Parsed against the StkRomaneioItem type with the same three flags set to false as the
        /// parent search, and sent with the raw JSON.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false),
                jEntitySearch);
        }

        /// <summary>
        /// The NoAssociations item search. The item exports and the item sample endpoint read from
        /// it.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false),
                jEntitySearch);
        }

        /// <summary>
        /// Same three-slot parameter layout and flow as GetStkRomaneioToExcel, applied to items.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string headerRowToExport = parameters[2];


            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);

            // Rows are sorted by IdStkRomaneioItem ascending before counting and export, so row
            // order does not depend on the search.
            var resultWithAssociations = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");

            // Item metadata is loaded with navigation enabled. The first entry supplies the column
            // definitions the header spec adjusts below.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem", disableNavigation: false, generateResourcesHashCode: false);

            if (headerRowToExportDictionary.Count > 0)
            {
                // Same visibility, caption and order rules as the parent export. A property absent
                // from the header spec ends up hidden with Order -1.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string path;
            // Rows multiplied by visible columns decides the path. Below the cutoff, the workbook
            // bytes are returned in Base64; otherwise the paginated exporter runs under the name
            // StkRomaneioItem.
            if (resultWithAssociations.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                path = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } }));
            else
                path = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } });

            return path;
        }

        /// <summary>
        /// Six-slot parameter layout identical to the parent report endpoint. The media flag must
        /// parse as a boolean or the call throws.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string headerRowToExport = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);
            var result = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch);

            // Navigation-disabled item metadata, adjusted by the header spec exactly as in the
            // other report endpoints.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem", disableNavigation: true, generateResourcesHashCode: false);
            if (headerRowToExportDictionary.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The report entry names GetStkRomaneioItem as its data-source member. Everything else
            // is packaged as in the parent report: the .trdx entry first, then the two assemblies,
            // returned as Base64.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDevolucaoDataSource",
                    DataSourceObject = "GetStkRomaneioItem",
                    JExpressionTranslated = jQueryExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 items from the NoAssociations search, materialized and re-wrapped as
        /// an in-memory IQueryable.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            var sampleResult = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleResult.AsQueryable();
        }

        #endregion

        #region StkRomaneioItemParentComposition

        /// <summary>
        /// Search-only access to StkRomaneioItemParentComposition. It is parsed against that type,
        /// and the raw JSON travels with the parsed search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false),
                jEntitySearch);
        }

        /// <summary>
        /// Exports the parent-composition view under the item export's metadata and three-slot
        /// parameter layout.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string headerRowToExport = parameters[2];


            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            // Rewrites both the item and parent entity prefixes to the composition type, so a
            // search built against either screen parses against StkRomaneioItemParentComposition.
            // For example, a search starting "StkRomaneio{" becomes
            // "StkRomaneioItemParentComposition{". The rewritten text is also the raw JSON passed
            // to the context.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");

            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);

            // Sorted by IdStkRomaneioItem ascending, the same key the plain item export uses.
            var resultWithAssociations = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");

            // Column definitions come from the StkRomaneioItem metadata, not from a
            // composition-specific entry. The header spec therefore has to use item property
            // names.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem", disableNavigation: false, generateResourcesHashCode: false);

            if (headerRowToExportDictionary.Count > 0)
            {
                // Same visibility, caption and order rules as the other exports, applied to the
                // item columns.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string path;
            // The cutoff works as in the other exports. The paginated path runs typed to the
            // composition entity but named StkRomaneioItem.
            if (resultWithAssociations.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                path = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } }));
            else
                path = ExcelExportPagination<StkRomaneioItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new[] { new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport { Entities = resultWithAssociations, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression } });

            return path;
        }

        /// <summary>
        /// Same six-slot layout as the other report endpoints. The search text is rewritten to the
        /// composition type before parsing.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string headerRowToExport = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> headerRowToExportDictionary = headerRowToExport.ConvertToDictionary(",", "[", ":", "]");

            // Both prefixes are rewritten as in the Excel export, and the rewritten text is what
            // the report's JQueryExpression receives.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            var translatedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch, defaultOrder: false, forceEquals: false, defaultCompareMethod: false);
            var result = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(translatedEntitySearch, jEntitySearch);

            // Uses navigation-disabled StkRomaneioItem metadata, as the item report does.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem", disableNavigation: true, generateResourcesHashCode: false);
            if (headerRowToExportDictionary.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = headerRowToExportDictionary.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !headerRowToExportDictionary[prop.Name].IsNullOrEmpty())
                        prop.Caption = headerRowToExportDictionary[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf<String>(headerRowToExportDictionary.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The report entry names GetStkRomaneioItemParentComposition as its data-source
            // member. Packaging and Base64 encoding match the other report endpoints.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDevolucaoDataSource",
                    DataSourceObject = "GetStkRomaneioItemParentComposition",
                    JExpressionTranslated = jQueryExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 composition rows, materialized and re-wrapped as an in-memory
        /// IQueryable.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("GetSampleStkRomaneioItemParentComposition")]
        [HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetSampleStkRomaneioItemParentComposition(string details)
        {
            var sampleResult = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleResult.AsQueryable();
        }

        #endregion

        #region SaveChanges

        /// <summary>
        /// Passes the Breeze save bundle to the repository, then disposes its Context before
        /// returning the result. The repository field still points to that disposed Context, so
        /// nothing later on this controller instance should go through repository.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}
