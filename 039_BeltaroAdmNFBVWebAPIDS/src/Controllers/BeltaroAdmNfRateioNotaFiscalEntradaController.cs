/*
 * Serves read-only OData GET actions over LnfNotaFiscalEntrada, LnfNotaFiscalItemEntrada,
 * LnfNotaFiscalRateio and LnfNotaFiscalItemRateio records and their ParentComposition views, all
 * through one lazily created domain service per controller instance. Each action has three
 * possible shapes: a lookup by long key, a search from a Base64-encoded UTF-8 string, or a
 * navigation that loads a record by key and then fills one detail list or its parent. Every action
 * carries the authorize attribute defined at the end of the file, which builds a permission key
 * from the action name. By-key, search and navigation actions return null when nothing matches.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// This class-level filter applies to every action here, on top of the per-action authorize
    /// attribute, so a request has to pass both before any action body runs.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfRateioNotaFiscalEntradaFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the getter first runs, so code must read
        /// Context before using _context directly.
        /// </summary>
        private RateioNotaFiscalEntradaDomainService _context;
        public RateioNotaFiscalEntradaDomainService Context 
        { 
            get
            {
                // The service is created on first use and reused for the rest of this controller
                // instance, so all lookups and detail loads in one request share it.
                if (_context == null)
                {
                    _context = new RateioNotaFiscalEntradaDomainService();
                    // IsSecure is set before the instance is handed out, so no caller ever sees a
                    // service without it.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaById([FromODataUri] long key0)
        {
            // A found record is wrapped in a one-element array so the action can still return
            // IQueryable, e.g. key0 = 42 found gives a sequence of one; a miss returns null
            // instead of an empty sequence.
            var result = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (result != null) return (new LnfNotaFiscalEntrada[] {result} ).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips decoding entirely and falls through to the null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI carries the search as Base64 of UTF-8 bytes; Convert.FromBase64String
                // throws FormatException on text that is not valid Base64, so such input ends in
                // an exception rather than a null result.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: parsed into an EntitySearch bound to
                // LnfNotaFiscalEntrada, and also passed as raw text to the same service call.
                var result = Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // The (string)null cast selects the service overload that takes a string search; with
            // empty text the result is returned as is, without the null check the search action
            // makes.
            return Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntrada(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalEntradaByKey(key0);
            // The navigation name must match exactly, since == on strings is ordinal and
            // case-sensitive; any other value, or an unknown key, returns null.
            if (result != null && navigation == "LnfNotaFiscalItemEntradaList")
            {
                // _context is already set because the Context read just above created it. Only the
                // named detail set is filled, so key0 = 7 with navigation
                // LnfNotaFiscalItemEntradaList loads that record's items and nothing else.
                result.FillDetails(_context, null, null, new[] {"LnfNotaFiscalItemEntrada"});
                return result.LnfNotaFiscalItemEntradaList.AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalEntrada__LnfNotaFiscalRateio(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (result != null && navigation == "LnfNotaFiscalRateioList")
            {
                // Same pattern as the item navigation, but only the LnfNotaFiscalRateio detail set
                // is requested and returned.
                result.FillDetails(_context, null, null, new[] {"LnfNotaFiscalRateio"});
                return result.LnfNotaFiscalRateioList.AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaById([FromODataUri] long key0)
        {
            var result = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            if (result != null) return (new LnfNotaFiscalItemEntrada[] {result} ).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against LnfNotaFiscalItemEntrada, so the search text must describe that
                // type.
                var result = Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            return Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentComposition()
        {
            // Same unfiltered call as the other list actions, but against the composition view of
            // items together with their parent.
            return Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded search may name the item or its parent; rewriting each "Type{"
                // prefix to the composition type lets it parse against one view. Example:
                // "LnfNotaFiscalEntrada{...}" becomes
                // "LnfNotaFiscalItemEntradaParentComposition{...}". The two patterns cannot hit
                // each other, as "LnfNotaFiscalEntrada{" is not a substring of
                // "LnfNotaFiscalItemEntrada{" or of either replacement.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
                // The rewritten text, not the original decoded one, is both parsed and passed on,
                // so the service sees only the composition type name.
                var result = Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalEntrada(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            if (result != null && navigation == "LnfNotaFiscalEntrada")
            {
                // LoadParent fills result.LnfNotaFiscalEntrada through the same service; the
                // parent is then wrapped in a one-element list to keep the collection shape used
                // by the other actions.
                result.LoadParent(_context);
                return (new LnfNotaFiscalEntrada[] { result.LnfNotaFiscalEntrada }).ToList().AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemRateio(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            if (result != null && navigation == "LnfNotaFiscalItemRateioList")
            {
                // Only the LnfNotaFiscalItemRateio detail set is filled, using the service created
                // by the Context read above.
                result.FillDetails(_context, null, null, new[] {"LnfNotaFiscalItemRateio"});
                return result.LnfNotaFiscalItemRateioList.AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioById([FromODataUri] long key0)
        {
            var result = Context.GetLnfNotaFiscalRateioByKey(key0);
            if (result != null) return (new LnfNotaFiscalRateio[] {result} ).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-then-parse flow as the other searches, bound to LnfNotaFiscalRateio.
                var result = Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition()
        {
            return Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Both the Rateio and its parent prefix map to the single composition type, so a
                // search written for either record parses against the joined view.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", "LnfNotaFiscalRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalRateioParentComposition{");
                var result = Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalRateio__LnfNotaFiscalEntrada(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalRateioByKey(key0);
            if (result != null && navigation == "LnfNotaFiscalEntrada")
            {
                // Loads the parent through the shared service and returns it as a sequence of one,
                // mirroring the item-to-parent navigation.
                result.LoadParent(_context);
                return (new LnfNotaFiscalEntrada[] { result.LnfNotaFiscalEntrada }).ToList().AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioById([FromODataUri] long key0)
        {
            var result = Context.GetLnfNotaFiscalItemRateioByKey(key0);
            if (result != null) return (new LnfNotaFiscalItemRateio[] {result} ).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against LnfNotaFiscalItemRateio; a null service result falls through to
                // the null return.
                var result = Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition()
        {
            return Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Three prefixes are rewritten because this view spans three levels: the item
                // Rateio, its item, and that item's parent. Each pattern is distinct from the
                // others and from the replacement text, so the order of the three calls does not
                // change the result.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRateioParentComposition{");
                var result = Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemRateio__LnfNotaFiscalItemEntrada(long key0, string navigation)
        {
            var result = Context.GetLnfNotaFiscalItemRateioByKey(key0);
            if (result != null && navigation == "LnfNotaFiscalItemEntrada")
            {
                // Here the parent is LnfNotaFiscalItemEntrada, one level up, rather than the top
                // LnfNotaFiscalEntrada record.
                result.LoadParent(_context);
                return (new LnfNotaFiscalItemEntrada[] { result.LnfNotaFiscalItemEntrada }).ToList().AsQueryable();
            }
            else return null;
        }
    }

    /// <summary>
    /// Applied to each action above; it replaces the base role and user check with a lookup of a
    /// permission key built from the module, the controller name and the action name.
    /// </summary>
    public class BeltaroAdmNfRateioNotaFiscalEntradaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Permission key has the form module#controller#controller/action, for example
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfRateioNotaFiscalEntrada#BeltaroAdmNfRateioNotaFiscalEntrada/GetLnfNotaFiscalRateioById".
            // Renaming an action method changes the key its permission is stored under.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfRateioNotaFiscalEntrada", actionContext.ActionDescriptor.ActionName));
        }

    }

}
