/*
 * Serves OData query feeds for five consigned-invoice entity sets, each through a pair of actions
 * on one domain service. The plain action asks the service for everything by passing a null search
 * and an empty filter text. The ByEntitySearch action takes a Base64, UTF-8 encoded filter from
 * the URI, decodes it and parses it into an EntitySearch for that entity type, then passes the
 * parsed search and the decoded text together. The service is built on first use and kept for the
 * controller object's lifetime, so every action called on one controller shares it. Each action
 * carries the authorize attribute declared at the end of the file, which turns the action name
 * into a permission key.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalConsignado;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfNotaFiscalConsignadoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the getter first runs.
        /// </summary>
        private NotaFiscalConsignadoDomainService _context;

        public NotaFiscalConsignadoDomainService Context
        {
            get
            {
                // The first access builds the service and sets IsSecure to true before returning
                // it, so no action ever receives an instance with IsSecure false.
                if (_context == null)
                {
                    _context = new NotaFiscalConsignadoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search yields null rather than the whole set; the parameterless
            // GetLnfNotaFiscalItemEntradaFiltro is the route to all rows.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI carries the filter Base64-encoded, so the text "abc" arrives as "YWJj".
                // Input that is not valid Base64 makes Convert.FromBase64String throw a
                // FormatException. The decoded text replaces the parameter for both uses below.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: once parsed into an EntitySearch typed for
                // LnfNotaFiscalItemEntradaFiltro, and once raw as the second argument. The three
                // false flags go to the parser as they are.
                var entities = Context.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFiltro), jEntitySearch, false, false, false), jEntitySearch);
                // A null from the service stays null instead of becoming an empty queryable.
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltro()
        {
            // A null search plus empty filter text asks the service for the unfiltered set.
            return Context.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode, parse and null handling as the filtered feed above, typed for
                // LnfNotaFiscalItemEntrada.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            return Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<ListaNotasEmitidas> GetListaNotasEmitidasByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode, parse and null handling, typed for ListaNotasEmitidas.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetListaNotasEmitidasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ListaNotasEmitidas), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<ListaNotasEmitidas> GetListaNotasEmitidas()
        {
            return Context.GetListaNotasEmitidasByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode, parse and null handling, typed for LnfNotaFiscalItemEntradaTotais.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaTotais), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotais()
        {
            return Context.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode, parse and null handling, typed for ListaNotasOrigem.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetListaNotasOrigemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ListaNotasOrigem), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalConsignadoControllerAuthorize]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigem()
        {
            return Context.GetListaNotasOrigemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// Permission check shared by every action of the feed controller. For an action named
    /// GetListaNotasOrigem the key is
    /// Beltaro.Adm.NF.BV#BeltaroAdmNfNotaFiscalConsignado#BeltaroAdmNfNotaFiscalConsignado/GetListaNotasOrigem.
    /// </summary>
    public class BeltaroAdmNfNotaFiscalConsignadoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalConsignado", actionContext.ActionDescriptor.ActionName));
        }
    }
}
