/*
 * Serves query-only OData feeds for PrdRemarcacao, its two child lists PrdRemarcacaoFilial and
 * PrdSkuRemarcacao, and two parent-composition views of those children. All actions share one
 * domain service, which is created lazily per controller instance. Each entity has a by-key
 * action, a search action that takes Base64-encoded search text, an unfiltered listing, and
 * navigation actions that load children or the parent on demand. Every action carries the
 * authorize attribute defined below, on top of the class-level basic authentication filter. The
 * keyed, search and navigation actions return null rather than an empty set when nothing matches
 * or input is missing.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using System.Web.Http.OData;

    using Beltaro.Tools;
    using Beltaro.Operacional.ArtigoPreco.BV;
    using Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao;

    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. The navigation actions pass this field straight to
        /// FillDetails and LoadParent. That works because they read Context on the line before, so
        /// the field is already set by then.
        /// </summary>
        private CadastroRemarcacaoPrecoeGestaoDomainService _context;

        public CadastroRemarcacaoPrecoeGestaoDomainService Context
        {
            get
            {
                // Built only on first access, so every action call on this controller instance
                // reuses the same service. IsSecure is set before the first return, so callers
                // never see an unsecured instance.
                if (_context == null){
                   _context = new CadastroRemarcacaoPrecoeGestaoDomainService();
                   _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoById([FromODataUri] System.Int32 key0)
        {
            // A key with no matching row gives null here, and the action then returns null instead
            // of an empty queryable.
            PrdRemarcacao item = Context.GetPrdRemarcacaoByKey(key0);
            if (item != null)
                return (new[] { item }).AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            // Null or empty search text returns null rather than every row; the parameterless
            // GetPrdRemarcacao action is the listing path.
            if (!jEntitySearch.IsNullOrEmpty()){
                // The URI value is Base64 of UTF-8 text. Invalid Base64 makes
                // Convert.FromBase64String throw FormatException, which is not caught here.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice: once parsed into an EntitySearch typed to
                // PrdRemarcacao, and once as raw text.
                var items = Context.GetPrdRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdRemarcacao),jEntitySearch), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacao()
        {
            // Passes a null search and empty text, so no criteria reach the service.
            return Context.GetPrdRemarcacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacao__PrdRemarcacaoFilial(int key0, string navigation)
        {
            var item = Context.GetPrdRemarcacaoByKey(key0);
            // The navigation name must equal "PrdRemarcacaoFilialList" exactly, with ordinal,
            // case-sensitive comparison. Any other name, or a missing parent, returns null.
            if ((item != null) && (navigation == "PrdRemarcacaoFilialList"))
            {
                // Asks FillDetails for only the PrdRemarcacaoFilial detail, so the SKU list is not
                // loaded by this call.
                item.FillDetails(_context, null, null, new [] { "PrdRemarcacaoFilial" });
                return (item.PrdRemarcacaoFilialList).AsQueryable();
            }
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdRemarcacao__PrdSkuRemarcacao(int key0, string navigation)
        {
            var item = Context.GetPrdRemarcacaoByKey(key0);
            // Same pattern as the branch-list navigation, but the name must be
            // "PrdSkuRemarcacaoList".
            if ((item != null) && (navigation == "PrdSkuRemarcacaoList"))
            {
                // Loads only the PrdSkuRemarcacao detail before the list is returned.
                item.FillDetails(_context, null, null, new [] { "PrdSkuRemarcacao" });
                return (item.PrdSkuRemarcacaoList).AsQueryable();
            }
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialById([FromODataUri] System.Int32 key0)
        {
            PrdRemarcacaoFilial item = Context.GetPrdRemarcacaoFilialByKey(key0);
            if (item != null)
                return (new[] { item }).AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty()){
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parses the search against the PrdRemarcacaoFilial type, so field names in the
                // decoded text are read as that entity's properties.
                var items = Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdRemarcacaoFilial),jEntitySearch), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilial()
        {
            return Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilialParentComposition> GetPrdRemarcacaoFilialParentComposition()
        {
            // Lists the composition view of branch rows with no search criteria.
            return Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacaoFilialParentComposition> GetPrdRemarcacaoFilialParentCompositionByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Rewrites entity prefixes in the decoded text so criteria written for the child
                // or the parent are parsed against the composition type. For example,
                // "PrdRemarcacao{" becomes "PrdRemarcacaoFilialParentComposition{". Neither search
                // string occurs inside the other's replacement, so the two Replace calls give the
                // same result in either order.
                jEntitySearch = jEntitySearch.Replace("PrdRemarcacaoFilial{", "PrdRemarcacaoFilialParentComposition{");
                jEntitySearch = jEntitySearch.Replace("PrdRemarcacao{", "PrdRemarcacaoFilialParentComposition{");
                var items = Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdRemarcacaoFilialParentComposition),jEntitySearch), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoFilial__PrdRemarcacao(int key0, string navigation)
        {
            var item = Context.GetPrdRemarcacaoFilialByKey(key0);
            // Only the navigation name "PrdRemarcacao" is accepted; any other name returns null.
            if ((item != null) && (navigation == "PrdRemarcacao")) {
                // LoadParent fills item.PrdRemarcacao, which is then wrapped as a one-element set,
                // because the action signature returns a queryable even for a single parent.
                item.LoadParent(_context);
                return (new[] { item.PrdRemarcacao }).AsQueryable();
            }
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoById([FromODataUri] System.Int32 key0)
        {
            // Same keyed lookup as the other entities, returning null when the SKU row is absent.
            PrdSkuRemarcacao item = Context.GetPrdSkuRemarcacaoByKey(key0);
            if (item != null)
                return (new[] { item }).AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty()){
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parses the decoded search against the PrdSkuRemarcacao type before querying
                // without associations.
                var items = Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao),jEntitySearch), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacao()
        {
            return Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacaoParentComposition> GetPrdSkuRemarcacaoParentComposition()
        {
            // Unfiltered listing of the SKU composition view, passing null search and empty text.
            return Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdSkuRemarcacaoParentComposition> GetPrdSkuRemarcacaoParentCompositionByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Maps both "PrdSkuRemarcacao{" and "PrdRemarcacao{" prefixes onto the SKU
                // composition type before parsing, mirroring the branch composition search.
                jEntitySearch = jEntitySearch.Replace("PrdSkuRemarcacao{", "PrdSkuRemarcacaoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("PrdRemarcacao{", "PrdSkuRemarcacaoParentComposition{");
                var items = Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacaoParentComposition),jEntitySearch), jEntitySearch);
                if (items != null)
                    return items.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public IQueryable<PrdRemarcacao> GetPrdSkuRemarcacao__PrdRemarcacao(int key0, string navigation)
        {
            // Looks up the SKU row by key, then loads its parent remarcacao only when the
            // navigation name matches.
            var item = Context.GetPrdSkuRemarcacaoByKey(key0);
            if ((item != null) && (navigation == "PrdRemarcacao")) {
                item.LoadParent(_context);
                return (new[] { item.PrdRemarcacao }).AsQueryable();
            }
            else
                return null;
        }

    }

    /// <summary>
    /// Authorization attribute applied to every action above. The permission key it checks is built
    /// from the action name, so each action is checked separately.
    /// </summary>
    public class BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Delegates the decision to CheckAuthorization. The first two key parts are fixed strings,
        /// and only the action name after the slash changes between actions.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For action GetPrdRemarcacao the key is
            // "Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao#BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao/GetPrdRemarcacao".
            // Placeholder {1} appears twice.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao", actionContext.ActionDescriptor.ActionName));
        }
    }
}
