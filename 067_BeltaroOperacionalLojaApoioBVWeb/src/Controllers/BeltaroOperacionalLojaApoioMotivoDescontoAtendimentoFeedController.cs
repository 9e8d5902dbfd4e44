/*
 * Exposes two views of the MotivoDescontoAtendimento domain service as OData feeds:
 * LjvMotivoDesconto and LjvMotivoDescontoBandeira. Each view can be read by key, by a
 * Base64-encoded entity search, or whole. All actions share one lazily created service flagged
 * secure. Each action is guarded by the attribute at the end, which checks a key made of the
 * module, screen and action names, and the controller also carries the OData basic authentication
 * filter.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoFeedController : ODataController
    {
        /// <summary>
        /// Set on the first access to Context and reused by later actions of the same controller
        /// instance.
        /// </summary>
        private MotivoDescontoAtendimentoDomainService _context;

        public MotivoDescontoAtendimentoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new MotivoDescontoAtendimentoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// The key is a short here but an int for LjvMotivoDescontoBandeira, matching what each
        /// ByKey lookup takes.
        /// </summary>
        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoById([FromODataUri] short key0)
        {
            LjvMotivoDesconto entity = Context.GetLjvMotivoDescontoByKey(key0);
            // An unknown key yields null; a found row comes back as a one-element queryable.
            return entity != null ? new LjvMotivoDesconto[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search is Base64 text decoded as UTF-8. Invalid Base64 throws a
                // FormatException, and the decoded text is used both parsed and raw.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvMotivoDescontoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            // Without a search the result is null; the whole set is the job of
            // GetLjvMotivoDesconto.
            return null;
        }

        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDesconto()
        {
            // Called with a null parsed search and empty text, so no search narrows the rows.
            return Context.GetLjvMotivoDescontoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Looks up one LjvMotivoDescontoBandeira by an int key, null when absent.
        /// </summary>
        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraById([FromODataUri] int key0)
        {
            LjvMotivoDescontoBandeira entity = Context.GetLjvMotivoDescontoBandeiraByKey(key0);
            return entity != null ? new LjvMotivoDescontoBandeira[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Decoded and parsed as above, but for LjvMotivoDescontoBandeira.
                var entities = Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorize]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeira()
        {
            // No search is given, so the service's full LjvMotivoDescontoBandeira query is
            // returned.
            return Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For GetLjvMotivoDesconto the key is
            // Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioMotivoDescontoAtendimento#BeltaroOperacionalLojaApoioMotivoDescontoAtendimento/GetLjvMotivoDesconto.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioMotivoDescontoAtendimento", actionContext.ActionDescriptor.ActionName));
        }
    }
}
