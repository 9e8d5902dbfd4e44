/*
 * Exposes two views of the CadastroCondicaoPagamentoCompra domain service as OData feeds:
 * LnfCondicaoPagamentoFiltro and LjvLoja. Each view can be read by key, by a Base64-encoded entity
 * search, or whole. Every action goes through the lazily created service and is guarded by the
 * attribute at the end. That attribute checks a key built from the module, screen and action
 * names, and the controller also carries the OData basic authentication filter.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraFeedController : ODataController
    {
        /// <summary>
        /// Filled by the Context getter on first access; the actions of one controller instance
        /// then share it.
        /// </summary>
        private CadastroCondicaoPagamentoCompraDomainService _context;

        public CadastroCondicaoPagamentoCompraDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // Flagged IsSecure as soon as it is created, before any action uses it.
                    _context = new CadastroCondicaoPagamentoCompraDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroById([FromODataUri] int key0)
        {
            LnfCondicaoPagamentoFiltro entity = Context.GetLnfCondicaoPagamentoFiltroByKey(key0);
            // A key with no match gives null rather than an empty queryable.
            return entity != null ? new LnfCondicaoPagamentoFiltro[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives Base64-encoded and is decoded as UTF-8 text. The decoded text
                // is both parsed for LnfCondicaoPagamentoFiltro and passed as the raw search.
                // Input that is not valid Base64 makes Convert.FromBase64String throw a
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            // A null or empty search gives null, not the whole set; the whole set comes from
            // GetLnfCondicaoPagamentoFiltro.
            return null;
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // A null parsed search with empty text: the service is asked without any search.
            return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLojaById([FromODataUri] int key0)
        {
            // Same single-row shape as the other by-key action: one element, or null when the key
            // is unknown.
            LjvLoja entity = Context.GetLjvLojaByKey(key0);
            return entity != null ? new LjvLoja[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decoding as above, parsed for LjvLoja; invalid Base64 throws a
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            // No search is passed, so the service's unfiltered LjvLoja query is returned.
            return Context.GetLjvLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// Guards every action above; the key's last part is the action's own name.
    /// </summary>
    public class BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For GetLjvLojaById the key is
            // Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompra#BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompra/GetLjvLojaById.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompra", actionContext.ActionDescriptor.ActionName));
        }
    }
}
