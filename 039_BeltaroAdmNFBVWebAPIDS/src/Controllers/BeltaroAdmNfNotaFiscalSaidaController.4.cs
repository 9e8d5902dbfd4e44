#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
     using System.Collections.Generic;
     using System.Data.Entity;
     using System.Linq;
     using System.Net.Http;
     using System.Web;
     using System.Web.Http;
     using Breeze.ContextProvider;
     using Breeze.WebApi2;
     using Beltaro.Adm.NF.BV.NotaFiscalSaida;
     using Beltaro.DataService;
     using Beltaro.Business.Tools;

    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region Functions

        #region GetLookUpLcfImpostoRegraByEntitySearch

        /// <summary>
        /// This lookup has only its ByEntitySearch action in this part of the class, with no
        /// parameterless GetAll partner. The authorization filter runs before the body, so a
        /// rejected caller never reaches the parse or the context call.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLcfImpostoRegraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parses with the two-argument overload and a true flag, the same call used by every
            // lookup search in this class. Only the parsed object reaches the context, together
            // with propertyName, which is passed through untouched.
            return this.repository.Context.GetLookUpLcfImpostoRegraByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLcfImpostoRegraByEntitySearch

        #region GetAllLookupItemNFEntrada

        /// <summary>
        /// This is the parameterless half of the pair. It returns the whole lookup set in the form
        /// the context builds it, and this action adds no filter, paging or ordering of its own.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookupItemNFEntrada")]
        [HttpGet]
        public IQueryable<LookupItemNFEntrada> GetAllLookupItemNFEntrada()
        {
            // The return type is IQueryable, so enumeration, and any database work it defers, runs
            // after this method returns while the response is written. Query errors can therefore
            // appear outside this method's frame.
            return this.repository.Context.GetAllLookupItemNFEntrada();
        }

        #endregion GetAllLookupItemNFEntrada

        #region GetLookupItemNFEntradaByEntitySearch

        /// <summary>
        /// The Route string, not the method name, sets the URL segment. Renaming the method alone
        /// leaves callers unaffected, but editing the string breaks any client that uses the old
        /// path.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookupItemNFEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookupItemNFEntrada> GetLookupItemNFEntradaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The parse is an argument to the context call, so if it throws on bad JSON, the
            // exception leaves the action before the context is touched.
            return this.repository.Context.GetLookupItemNFEntradaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookupItemNFEntradaByEntitySearch

        #region GetAllLookupNotaFiscalSaida

        /// <summary>
        /// This is the unfiltered partner of the search action below. Both go through the same
        /// authorization attribute and the same repository context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookupNotaFiscalSaida")]
        [HttpGet]
        public IQueryable<LookupNotaFiscalSaida> GetAllLookupNotaFiscalSaida()
        {
            // This action does no caching. Each request builds a new query from the context.
            return this.repository.Context.GetAllLookupNotaFiscalSaida();
        }

        #endregion GetAllLookupNotaFiscalSaida

        #region GetLookupNotaFiscalSaidaByEntitySearch

        /// <summary>
        /// Search variant for the same lookup type. The parsed criteria and propertyName are both
        /// forwarded, and this layer applies neither of them.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookupNotaFiscalSaidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookupNotaFiscalSaida> GetLookupNotaFiscalSaidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This layer has no null or empty check on jEntitySearch. How a missing value is
            // handled depends entirely on ParseFromJEntitySearch and the context method.
            return this.repository.Context.GetLookupNotaFiscalSaidaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookupNotaFiscalSaidaByEntitySearch

        #region GetAllLookUpLnfNotaFiscalSaida

        /// <summary>
        /// This GetAll action only forwards the call. Any filtering or shaping of
        /// LookUpLnfNotaFiscalSaida rows is done by the context method it calls.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalSaida")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetAllLookUpLnfNotaFiscalSaida()
        {
            return this.repository.Context.GetAllLookUpLnfNotaFiscalSaida();
        }

        #endregion GetAllLookUpLnfNotaFiscalSaida

        #region GetLookUpLnfNotaFiscalSaidaByEntitySearch

        /// <summary>
        /// The authorization attribute is what keeps this search behind the module check. Removing
        /// it would leave the route open, as it is for GetBmEntityProperties.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalSaidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The result type matches the GetAll partner, so a client can handle both endpoints
            // with the same entity shape.
            return this.repository.Context.GetLookUpLnfNotaFiscalSaidaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLnfNotaFiscalSaidaByEntitySearch

        #region GetAllLookUpGeoUnidadeFederacaoComDesc

        /// <summary>
        /// This lookup and LookUpGeoUnidadeFederacao further down are separate types with their own
        /// pair of routes. Changing one pair does not affect the other.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacaoComDesc")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoComDesc> GetAllLookUpGeoUnidadeFederacaoComDesc()
        {
            // This is a straight pass-through, so the context method alone decides which rows and
            // columns come back.
            return this.repository.Context.GetAllLookUpGeoUnidadeFederacaoComDesc();
        }

        #endregion GetAllLookUpGeoUnidadeFederacaoComDesc

        #region GetLookUpGeoUnidadeFederacaoComDescByEntitySearch

        /// <summary>
        /// This follows the lookup search pattern: parse with the true flag, then call the context
        /// with propertyName first and the parsed search second.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoComDescByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacaoComDesc> GetLookUpGeoUnidadeFederacaoComDescByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGeoUnidadeFederacaoComDescByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpGeoUnidadeFederacaoComDescByEntitySearch

        #region GetAllLookUpPrdItemFiscalSkuProduto

        /// <summary>
        /// This is the GetAll half for LookUpPrdItemFiscalSkuProduto. It takes no input, so every
        /// call under the same authorization gets the same query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalSkuProduto> GetAllLookUpPrdItemFiscalSkuProduto()
        {
            return this.repository.Context.GetAllLookUpPrdItemFiscalSkuProduto();
        }

        #endregion GetAllLookUpPrdItemFiscalSkuProduto

        #region GetLookUpPrdItemFiscalSkuProdutoByEntitySearch

        /// <summary>
        /// Search counterpart for LookUpPrdItemFiscalSkuProduto. The argument order to the context
        /// must stay propertyName first, then the parsed search object.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalSkuProduto> GetLookUpPrdItemFiscalSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdItemFiscalSkuProdutoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpPrdItemFiscalSkuProdutoByEntitySearch

        #region GetAllLookUpFinContaNota

        /// <summary>
        /// The FinContaNota, CtbCentroResultadoNota and TbcFilialRateioNota lookups repeat the pair
        /// pattern. Each has its own route and its own context method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpFinContaNota")]
        [HttpGet]
        public IQueryable<LookUpFinContaNota> GetAllLookUpFinContaNota()
        {
            return this.repository.Context.GetAllLookUpFinContaNota();
        }

        #endregion GetAllLookUpFinContaNota

        #region GetLookUpFinContaNotaByEntitySearch

        /// <summary>
        /// Search over LookUpFinContaNota. The context receives the parsed object and never sees
        /// the raw jEntitySearch text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpFinContaNotaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaNota> GetLookUpFinContaNotaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpFinContaNotaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpFinContaNotaByEntitySearch

        #region GetAllLookUpCtbCentroResultadoNota

        /// <summary>
        /// This is the parameterless lookup for LookUpCtbCentroResultadoNota. Nothing in the
        /// request changes its result.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpCtbCentroResultadoNota")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultadoNota> GetAllLookUpCtbCentroResultadoNota()
        {
            return this.repository.Context.GetAllLookUpCtbCentroResultadoNota();
        }

        #endregion GetAllLookUpCtbCentroResultadoNota

        #region GetLookUpCtbCentroResultadoNotaByEntitySearch

        /// <summary>
        /// Search variant for LookUpCtbCentroResultadoNota. Like every lookup search here, it uses
        /// the same parser overload with the true flag.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpCtbCentroResultadoNotaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNotaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpCtbCentroResultadoNotaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpCtbCentroResultadoNotaByEntitySearch

        #region GetAllLookUpLnfNotaFiscalRateio

        /// <summary>
        /// This is the GetAll action for LookUpLnfNotaFiscalRateio. It is distinct from the
        /// ItemRateio and SaidaAlterarRateio lookups further down, which use other types and
        /// routes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalRateio")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetAllLookUpLnfNotaFiscalRateio()
        {
            return this.repository.Context.GetAllLookUpLnfNotaFiscalRateio();
        }

        #endregion GetAllLookUpLnfNotaFiscalRateio

        #region GetLookUpLnfNotaFiscalRateioByEntitySearch

        /// <summary>
        /// Search over LookUpLnfNotaFiscalRateio. The authorization attribute sits in front of this
        /// route just as it does for its GetAll partner.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfNotaFiscalRateioByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLnfNotaFiscalRateioByEntitySearch

        #region GetAllLookUpTbcFilialRateioNota

        /// <summary>
        /// This is the parameterless lookup for LookUpTbcFilialRateioNota. The related
        /// LookUpTbcFilialRateioItem below has its own separate pair.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcFilialRateioNota")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialRateioNota> GetAllLookUpTbcFilialRateioNota()
        {
            return this.repository.Context.GetAllLookUpTbcFilialRateioNota();
        }

        #endregion GetAllLookUpTbcFilialRateioNota

        #region GetLookUpTbcFilialRateioNotaByEntitySearch

        /// <summary>
        /// Search for LookUpTbcFilialRateioNota. propertyName passes through as given, and this
        /// layer adds no filtering of its own.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcFilialRateioNotaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNotaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFilialRateioNotaByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcFilialRateioNotaByEntitySearch

        #region GetAllLookUpFinContaNFItem

        /// <summary>
        /// The NFItem lookups (FinConta, CtbCentroResultado) mirror the Nota lookups above. They
        /// are separate types and routes, so a change to one pair does not carry over to the other.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpFinContaNFItem")]
        [HttpGet]
        public IQueryable<LookUpFinContaNFItem> GetAllLookUpFinContaNFItem()
        {
            return this.repository.Context.GetAllLookUpFinContaNFItem();
        }

        #endregion GetAllLookUpFinContaNFItem

        #region GetLookUpFinContaNFItemByEntitySearch

        /// <summary>
        /// This search uses the same pattern: the JSON is parsed once and the result is handed to
        /// the context together with propertyName.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpFinContaNFItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaNFItem> GetLookUpFinContaNFItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpFinContaNFItemByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpFinContaNFItemByEntitySearch

        #region GetAllLookUpCtbCentroResultadoNFItem

        /// <summary>
        /// This is the GetAll action for LookUpCtbCentroResultadoNFItem. It returns whatever query
        /// the context gives back.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpCtbCentroResultadoNFItem")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultadoNFItem> GetAllLookUpCtbCentroResultadoNFItem()
        {
            return this.repository.Context.GetAllLookUpCtbCentroResultadoNFItem();
        }

        #endregion GetAllLookUpCtbCentroResultadoNFItem

        #region GetLookUpCtbCentroResultadoNFItemByEntitySearch

        /// <summary>
        /// Search counterpart for LookUpCtbCentroResultadoNFItem. A route string that matched
        /// another action here would give two actions the same route.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpCtbCentroResultadoNFItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultadoNFItem> GetLookUpCtbCentroResultadoNFItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpCtbCentroResultadoNFItemByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpCtbCentroResultadoNFItemByEntitySearch

        #region GetAllLookUpTbcFilialRateioItem

        /// <summary>
        /// This is the parameterless lookup for LookUpTbcFilialRateioItem.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcFilialRateioItem")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialRateioItem> GetAllLookUpTbcFilialRateioItem()
        {
            return this.repository.Context.GetAllLookUpTbcFilialRateioItem();
        }

        #endregion GetAllLookUpTbcFilialRateioItem

        #region GetLookUpTbcFilialRateioItemByEntitySearch

        /// <summary>
        /// Search over LookUpTbcFilialRateioItem. The parse happens before the context call, so bad
        /// input stops the request first.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcFilialRateioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFilialRateioItemByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcFilialRateioItemByEntitySearch

        #region GetAllLookUpLnfNotaFiscalItemRateio

        /// <summary>
        /// This is the GetAll action for LookUpLnfNotaFiscalItemRateio. It is a straight forward to
        /// the context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalItemRateio")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio()
        {
            return this.repository.Context.GetAllLookUpLnfNotaFiscalItemRateio();
        }

        #endregion GetAllLookUpLnfNotaFiscalItemRateio

        #region GetLookUpLnfNotaFiscalItemRateioByEntitySearch

        /// <summary>
        /// Search over LookUpLnfNotaFiscalItemRateio, using the lookup parser overload with the
        /// true flag.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalItemRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfNotaFiscalItemRateioByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLnfNotaFiscalItemRateioByEntitySearch

        #region GetAllLookUpLnfNotaFiscalSaidaAlterarRateio

        /// <summary>
        /// This is the GetAll action for LookUpLnfNotaFiscalSaidaAlterarRateio. It is a different
        /// type from LookUpLnfNotaFiscalSaida, with its own routes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalSaidaAlterarRateio")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalSaidaAlterarRateio> GetAllLookUpLnfNotaFiscalSaidaAlterarRateio()
        {
            return this.repository.Context.GetAllLookUpLnfNotaFiscalSaidaAlterarRateio();
        }

        #endregion GetAllLookUpLnfNotaFiscalSaidaAlterarRateio

        #region GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch

        /// <summary>
        /// Search counterpart for LookUpLnfNotaFiscalSaidaAlterarRateio. It is authorized, parsed
        /// and forwarded like the other lookup searches.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalSaidaAlterarRateio> GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch

        #region GetAllLookUpTbcPfjEndereco

        /// <summary>
        /// The PfjEndereco lookup and LookUpTbcPfjEndereco1 below are two separate types. Each has
        /// its own pair of routes and its own context methods.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcPfjEndereco")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEndereco> GetAllLookUpTbcPfjEndereco()
        {
            return this.repository.Context.GetAllLookUpTbcPfjEndereco();
        }

        #endregion GetAllLookUpTbcPfjEndereco

        #region GetLookUpTbcPfjEnderecoByEntitySearch

        /// <summary>
        /// Search over LookUpTbcPfjEndereco. Only the parsed search and propertyName reach the
        /// context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcPfjEnderecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEndereco> GetLookUpTbcPfjEnderecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcPfjEnderecoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcPfjEnderecoByEntitySearch

        #region GetAllLookUpTbcPfjEndereco1

        /// <summary>
        /// This is the GetAll action for LookUpTbcPfjEndereco1. It calls the context method that
        /// carries the same suffix.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcPfjEndereco1")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEndereco1> GetAllLookUpTbcPfjEndereco1()
        {
            return this.repository.Context.GetAllLookUpTbcPfjEndereco1();
        }

        #endregion GetAllLookUpTbcPfjEndereco1

        #region GetLookUpTbcPfjEndereco1ByEntitySearch

        /// <summary>
        /// Search over LookUpTbcPfjEndereco1. Its route string differs from the
        /// LookUpTbcPfjEndereco search only by the trailing 1.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcPfjEndereco1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEndereco1> GetLookUpTbcPfjEndereco1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcPfjEndereco1ByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcPfjEndereco1ByEntitySearch

        #region GetAllLookUpTbcIntermediadorTransacao

        /// <summary>
        /// This is the parameterless lookup for LookUpTbcIntermediadorTransacao.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcIntermediadorTransacao")]
        [HttpGet]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetAllLookUpTbcIntermediadorTransacao()
        {
            return this.repository.Context.GetAllLookUpTbcIntermediadorTransacao();
        }

        #endregion GetAllLookUpTbcIntermediadorTransacao

        #region GetLookUpTbcIntermediadorTransacaoByEntitySearch

        /// <summary>
        /// Search over LookUpTbcIntermediadorTransacao, following the shared pattern of parse, then
        /// forward.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcIntermediadorTransacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcIntermediadorTransacaoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcIntermediadorTransacaoByEntitySearch

        #region GetAllLookUpLcfImposto1

        /// <summary>
        /// This is the GetAll action for LookUpLcfImposto1. Together with LookUpLcfImpostoCst below
        /// and LookUpLcfImpostoRegra at the top, it is one of three separate Lcf lookups in this
        /// part of the class.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLcfImposto1")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1()
        {
            return this.repository.Context.GetAllLookUpLcfImposto1();
        }

        #endregion GetAllLookUpLcfImposto1

        #region GetLookUpLcfImposto1ByEntitySearch

        /// <summary>
        /// Search over LookUpLcfImposto1. propertyName and the parsed search go to the context in
        /// that order.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLcfImposto1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfImposto1ByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLcfImposto1ByEntitySearch

        #region GetAllLookUpLcfImpostoCst

        /// <summary>
        /// This is the parameterless lookup for LookUpLcfImpostoCst.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCst")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return this.repository.Context.GetAllLookUpLcfImpostoCst();
        }

        #endregion GetAllLookUpLcfImpostoCst

        #region GetLookUpLcfImpostoCstByEntitySearch

        /// <summary>
        /// Search over LookUpLcfImpostoCst. It uses the same parser overload as every other lookup
        /// search.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfImpostoCstByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLcfImpostoCstByEntitySearch

        #region GetAllLookUpGeoUnidadeFederacao

        /// <summary>
        /// This is the GetAll action for LookUpGeoUnidadeFederacao, which is separate from the
        /// ComDesc variant further up.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }

        #endregion GetAllLookUpGeoUnidadeFederacao

        #region GetLookUpGeoUnidadeFederacaoByEntitySearch

        /// <summary>
        /// Search over LookUpGeoUnidadeFederacao. This layer does not validate input before
        /// parsing.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpGeoUnidadeFederacaoByEntitySearch

        #region GetAllLookUpLcfModeloFiscalPagamentoAntecipado

        /// <summary>
        /// The PagamentoAntecipado lookups (LcfModeloFiscal and TbcPfj) each have their own GetAll
        /// and search routes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpLcfModeloFiscalPagamentoAntecipado")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscalPagamentoAntecipado> GetAllLookUpLcfModeloFiscalPagamentoAntecipado()
        {
            return this.repository.Context.GetAllLookUpLcfModeloFiscalPagamentoAntecipado();
        }

        #endregion GetAllLookUpLcfModeloFiscalPagamentoAntecipado

        #region GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch

        /// <summary>
        /// Search over LookUpLcfModeloFiscalPagamentoAntecipado. The parsed search and propertyName
        /// are forwarded.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscalPagamentoAntecipado> GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch

        #region GetAllLookUpTbcPfjPagamentoAntecipado

        /// <summary>
        /// This is the GetAll action for LookUpTbcPfjPagamentoAntecipado.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetAllLookUpTbcPfjPagamentoAntecipado")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjPagamentoAntecipado> GetAllLookUpTbcPfjPagamentoAntecipado()
        {
            return this.repository.Context.GetAllLookUpTbcPfjPagamentoAntecipado();
        }

        #endregion GetAllLookUpTbcPfjPagamentoAntecipado

        #region GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch

        /// <summary>
        /// Search over LookUpTbcPfjPagamentoAntecipado. This is the last lookup pair before the
        /// LnfNotaFiscalSaida entity actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjPagamentoAntecipado> GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch

        #region GetLnfNotaFiscalSaida

        /// <summary>
        /// The LnfNotaFiscalSaida actions return the entity type itself rather than a lookup type.
        /// This one and the NoAssociations action below differ only in which context method they
        /// call.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaida")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            // This takes no parameters, so the context method alone decides which
            // LnfNotaFiscalSaida rows and related data are in the query.
            return this.repository.Context.GetLnfNotaFiscalSaida();
        }

        #endregion GetLnfNotaFiscalSaida

        #region GetLnfNotaFiscalSaidaNoAssociations

        /// <summary>
        /// This matches GetLnfNotaFiscalSaida apart from the context call. Any difference in the
        /// related data each returns comes from the context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalSaidaNoAssociations();
        }

        #endregion GetLnfNotaFiscalSaidaNoAssociations

        #region GetLnfNotaFiscalSaidaByEntitySearch

        /// <summary>
        /// This takes only jEntitySearch and no propertyName, unlike the lookup searches above,
        /// because it searches the entity directly.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch(string jEntitySearch)
        {
            // Uses the typed parser overload, with typeof(LnfNotaFiscalSaida) and three false
            // flags, instead of the lookup overload. The original JSON string is also passed to
            // the context along with the parsed object, so both must describe the same search.
            return this.repository.Context.GetLnfNotaFiscalSaidaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch, false, false, false), jEntitySearch);
        }

        #endregion GetLnfNotaFiscalSaidaByEntitySearch

        #region GetLnfNotaFiscalSaidaByEntitySearchNoAssociations

        /// <summary>
        /// This mirrors GetLnfNotaFiscalSaidaByEntitySearch but calls the context's NoAssociations
        /// search. The two need to stay in step if the parsing changes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This parse call is identical to the one in the associated search, and the raw JSON
            // is forwarded the same way, so both routes read criteria in the same way.
            return this.repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch, false, false, false), jEntitySearch);
        }

        #endregion GetLnfNotaFiscalSaidaByEntitySearchNoAssociations

        #region GetBmEntityProperties

        /// <summary>
        /// Unlike every other action in this class, this one has no
        /// BeltaroAdmNfNotaFiscalSaidaControllerAuthorize attribute, so the module authorization
        /// check is not applied here. Adding or removing that attribute changes who can read entity
        /// metadata through this route. entityName and parentDataPath go to the context unchanged,
        /// with no check at this level.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns a List rather than an IQueryable, so the context call builds the complete
            // result before this method returns, unlike the queryable actions above.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion GetBmEntityProperties

        #endregion Functions
    }
}
#pragma warning restore 1591
