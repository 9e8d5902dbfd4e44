/*
 * Serves the same four entity types as the other payment-term feed controller, here through
 * CondicaoPagamentoRetaguardaDomainService. Every type has a search action and a list action. The
 * search action expects Base64 text that decodes to JSON; it builds an EntitySearch from that JSON
 * and also forwards the JSON as it is. The list action passes no search at all. The service is
 * created once per controller on the first read of Context, and each action is gated by this
 * file's own authorize attribute.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda;

namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// A class-level filter, so it runs for each action here in addition to the per-action
    /// authorization.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalApoioCondicaoPagamentoRetaguardaFeedController : ODataController
    {
        /// <summary>
        /// Filled by the Context getter on first access and kept for the lifetime of this
        /// controller instance.
        /// </summary>
        private CondicaoPagamentoRetaguardaDomainService _context;

        public CondicaoPagamentoRetaguardaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CondicaoPagamentoRetaguardaDomainService();
                    // IsSecure is set immediately after construction, so every query made through
                    // Context sees it as true.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Authorized through the attribute at the end of this file, using this action's name in
        /// the key.
        /// </summary>
        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // With no search text the action returns null; callers wanting all rows use the
            // parameterless action instead.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter is overwritten with its decoded form. Invalid Base64 raises
                // FormatException before the service is called.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The JSON is parsed into an EntitySearch for LnfCondicaoPagamento and is also
                // handed on unchanged for the service's own JSON filter.
                var entities = Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch, false, false, false), jEntitySearch);
                // If the service returns null, null is returned rather than an empty queryable.
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // Null for the serialized search and "" for the JSON ask the service for all rows; the
            // result goes straight to AsQueryable.
            return Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same flow for LnfCondicaoPagamentoParcela; the type given to
                // ParseFromJEntitySearch matches the one the service method returns.
                var entities = Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela()
        {
            return Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The ParentComposition search follows the identical decode and parse path.
                var entities = Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentComposition()
        {
            return Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The Filtro search works the same way, with LnfCondicaoPagamentoFiltro as the
                // parse type.
                var entities = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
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

        [BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentComposition()
        {
            // Unfiltered ParentComposition list, built like the other parameterless actions.
            return Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// The AuthorizeAttribute subclass referenced by every action in this controller under its
    /// short name.
    /// </summary>
    public class BeltaroOperacionalApoioCondicaoPagamentoRetaguardaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key pattern is module#controller#controller/action. For
            // GetLnfCondicaoPagamentoFiltro it yields
            // "Beltaro.Operacional.Apoio.BV#BeltaroOperacionalApoioCondicaoPagamentoRetaguarda#BeltaroOperacionalApoioCondicaoPagamentoRetaguarda/GetLnfCondicaoPagamentoFiltro".
            // When BeltaroAutorization.CheckAuthorization returns false, Web API refuses the call
            // as unauthorized.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Apoio.BV", "BeltaroOperacionalApoioCondicaoPagamentoRetaguarda", actionContext.ActionDescriptor.ActionName));
        }
    }
}
