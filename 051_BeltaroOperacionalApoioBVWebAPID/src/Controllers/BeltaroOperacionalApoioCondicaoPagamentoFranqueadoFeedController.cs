/*
 * Exposes LnfCondicaoPagamento and its Parcela, Filtro and ParentComposition variants as
 * query-only OData feeds through CondicaoPagamentoFranqueadoDomainService. Each entity type gets
 * two GET actions. One takes a Base64-encoded JSON search, decodes it, and passes both its parsed
 * and its raw form to the service. The other asks the service for every row with no filter. The
 * service is created on first use and marked IsSecure, and each action carries an authorize
 * attribute whose key is built from the module, controller and action names.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado;

namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Placed on the class, so this filter covers all actions, on top of each action's own
    /// authorize attribute.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalApoioCondicaoPagamentoFranqueadoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context: one service per controller instance, and Web API normally
        /// creates a controller per request.
        /// </summary>
        private CondicaoPagamentoFranqueadoDomainService _context;

        public CondicaoPagamentoFranqueadoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CondicaoPagamentoFranqueadoDomainService();
                    // Set once at creation, before any action queries the service.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// The attribute defined at the end of this file authorizes this action, keyed on the
        /// action's name.
        /// </summary>
        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null here, not all rows; GetLnfCondicaoPagamento is
            // the unfiltered action.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 text. Convert.FromBase64String throws
                // FormatException on malformed input, and nothing here catches it.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: it is parsed into a search for the
                // LnfCondicaoPagamento type, and it is also passed raw as the second argument.
                var entities = Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service goes out as null, not as an empty feed.
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // A null search and empty JSON mean no filter, so this returns every row the service
            // yields; AsQueryable is called directly on that result.
            return Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode, parse and query steps as above, typed for
                // LnfCondicaoPagamentoParcela in both the parse and the service call.
                var entities = Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela()
        {
            return Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The ParentComposition type is the one the JSON is parsed against, matching the
                // service method called.
                var entities = Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentComposition()
        {
            return Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // Unfiltered Filtro feed, built the same way as the other unfiltered actions.
            return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentComposition()
        {
            return Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// Web API authorize attribute, applied as
    /// [BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorize] to every action
    /// above; the Attribute suffix is dropped where it is used.
    /// </summary>
    public class BeltaroOperacionalApoioCondicaoPagamentoFranqueadoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key has the form module#controller#controller/action, with {1} written twice.
            // For GetLnfCondicaoPagamento it is
            // "Beltaro.Operacional.Apoio.BV#BeltaroOperacionalApoioCondicaoPagamentoFranqueado#BeltaroOperacionalApoioCondicaoPagamentoFranqueado/GetLnfCondicaoPagamento".
            // A false result makes Web API reject the request as unauthorized.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Apoio.BV", "BeltaroOperacionalApoioCondicaoPagamentoFranqueado", actionContext.ActionDescriptor.ActionName));
        }
    }
}
