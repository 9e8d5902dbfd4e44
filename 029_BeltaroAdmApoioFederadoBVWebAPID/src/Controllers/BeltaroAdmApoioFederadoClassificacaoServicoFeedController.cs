/*
 * Exposes two related entity sets, LcfClassifFiscalServico and LcfClassificacaoServico, plus a
 * parent-composition view, as OData feeds over one lazily created domain service. Each set answers
 * a plain listing, a lookup by short key and a search. The search criteria arrive Base64-encoded
 * and are decoded to UTF-8 text before EntitySearch parses them. Two navigation actions follow the
 * link between the sets: from a fiscal classification to its child list, and from a child back to
 * its parent. Every action is gated by the authorize attribute at the end, which builds a
 * permission key from the action name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;

using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoClassificacaoServicoFeedController : ODataController
    {

        /// <summary>
        /// Backing field for Context; it stays null until the first action reads Context, so a
        /// controller instance holds at most one domain service.
        /// </summary>
        ClassificacaoServicoDomainService _context;
        public ClassificacaoServicoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ClassificacaoServicoDomainService();
                    // Secure mode is set once, at creation, so every query that goes through
                    // Context on this controller runs with it on.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        // GET LcfClassifFiscalServico
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoById([FromODataUriAttribute] short key0)
        {
            // A key with no match returns null, which is passed on as a null feed and not an empty
            // one.
            LcfClassifFiscalServico entity = Context.GetLcfClassifFiscalServicoByKey(key0);

            if (entity != null)
                return new LcfClassifFiscalServico[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearch([FromODataUriAttribute] string jEntitySearch)
        {
            // A null or empty search falls through to return null and does not list the whole set;
            // for that case use the parameterless GetLcfClassifFiscalServico.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search text travels Base64-encoded in the OData URI;
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64, so malformed input fails the request here.
                byte[] encodedDataAsBytes = System.Convert.FromBase64String(jEntitySearch);
                jEntitySearch = System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
                
                // The decoded text is both parsed into an EntitySearch bound to this entity type
                // and passed on raw, so the domain service receives both forms.
                var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassifFiscalServico), jEntitySearch, false, false, false);
                IQueryable<LcfClassifFiscalServico> list = Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(_entitySearch, jEntitySearch);

                if (list != null)
                    return list.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServico()
        {
            // Passes no search at all, so the listing comes from the domain service's own handling
            // of a null EntitySearch.
            return Context.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(null).AsQueryable();
        }

        // GET LcfClassificacaoServicoList
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServico> GetLcfClassifFiscalServico__LcfClassificacaoServico(short key0, string navigation)
        {
            LcfClassifFiscalServico _entity = Context.GetLcfClassifFiscalServicoByKey(key0);

            // Only the navigation name LcfClassificacaoServicoList is served; any other navigation
            // value, or a missing parent, yields null.
            if (_entity != null && (navigation == "LcfClassificacaoServicoList")) 
            {
                // Using _context directly is sound here because the Context read two lines above
                // has already created it; FillDetails loads the LcfClassificacaoServico children
                // before the list is read.
                _entity.FillDetails(_context, null, null, new[] { "LcfClassificacaoServico" });
                return _entity.LcfClassificacaoServicoList.AsQueryable();
            }

            return null;
        }

        // GET LcfClassificacaoServico
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoById([FromODataUriAttribute] short key0)
        {
            LcfClassificacaoServico entity = Context.GetLcfClassificacaoServicoByKey(key0);

            if (entity != null)
                return new LcfClassificacaoServico[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearch([FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                byte[] encodedDataAsBytes = System.Convert.FromBase64String(jEntitySearch);
                jEntitySearch = System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
                
                var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServico), jEntitySearch, false, false, false);
                IQueryable<LcfClassificacaoServico> list = Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(_entitySearch, jEntitySearch);

                if (list != null)
                    return list.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServico()
        {
            return Context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(null).AsQueryable();
        }

        // GET LcfClassificacaoServicoParentComposition
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentComposition()
        {
            return Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearch([FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                byte[] encodedDataAsBytes = System.Convert.FromBase64String(jEntitySearch);
                jEntitySearch = System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);

                // Searches built for either entity type are renamed to the composition type. For
                // example "LcfClassificacaoServico{" becomes
                // "LcfClassificacaoServicoParentComposition{", while text already naming the
                // composition is left unchanged because its "Servico" is followed by "P" and not
                // "{".
                jEntitySearch = jEntitySearch.Replace("LcfClassificacaoServico{", "LcfClassificacaoServicoParentComposition{");
                
                jEntitySearch = jEntitySearch.Replace("LcfClassifFiscalServico{", "LcfClassificacaoServicoParentComposition{");

                var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoServicoParentComposition), jEntitySearch, false, false, false);
                IQueryable<LcfClassificacaoServicoParentComposition> list = Context.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(_entitySearch, jEntitySearch);

                if (list != null)
                    return list.AsQueryable();
            }

            return null;
        }

        // GET LcfClassifFiscalServico
        [BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorize]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassificacaoServico__LcfClassifFiscalServico(short key0, string navigation)
        {
            // Mirrors the child-list navigation in the other direction: a child key loads its
            // single parent, but only for the navigation name LcfClassifFiscalServico.
            LcfClassificacaoServico _entity = Context.GetLcfClassificacaoServicoByKey(key0);

            if (_entity != null && (navigation == "LcfClassifFiscalServico")) 
            {
                // LoadParent fills the LcfClassifFiscalServico reference, which is then wrapped in
                // a one-item array to fit the IQueryable return type.
                _entity.LoadParent(_context);
                return new LcfClassifFiscalServico[] { _entity.LcfClassifFiscalServico }.AsQueryable();
            }

            return null;
        }
    }

    public class BeltaroAdmApoioFederadoClassificacaoServicoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key joins module, service and action. For the listing action it reads
            // "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoClassificacaoServico#BeltaroAdmApoioFederadoClassificacaoServico/GetLcfClassificacaoServico",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format(@"{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoClassificacaoServico", actionContext.ActionDescriptor.ActionName));
        }
    }
}
