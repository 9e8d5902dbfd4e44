/*
 * Serves OData read actions for StkLojaSortimentoSku and SkuFiltro, each reachable by key, by an
 * encoded search, as the full set, or through navigation to the related entity. Every action reads
 * through one SugestaoComprasDomainService, created lazily for the controller instance and shared
 * by its actions. Access passes two gates: basic authentication at the class level, then a
 * per-action check keyed by the action's name. When no match is found, the actions return null.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.SugestaoCompras;
using Beltaro.Operacional.Compra.BV;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Class-level authentication runs for every action; the authorize attribute on each method
    /// then adds the per-action permission check.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraSugestaoComprasFeedController : ODataController
    {
        /// <summary>
        /// Backing field that stays null until Context is first read; read it directly only after
        /// Context has been accessed.
        /// </summary>
        private SugestaoComprasDomainService _context;
        public SugestaoComprasDomainService Context
        {
            get
            {
                // The first access creates the service and marks it secure; later accesses return
                // the same instance, so it is never recreated.
                if (_context == null)
                {
                    _context = new SugestaoComprasDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuById([FromODataUri] int key0)
        {
            // An int key is looked up in the domain service; a hit is wrapped in a one-element
            // array to fit the queryable return type, and a miss returns null.
            StkLojaSortimentoSku obj = Context.GetStkLojaSortimentoSkuByKey(key0);
            if (obj != null)
                return (new StkLojaSortimentoSku[] { obj }).AsQueryable();
            else
                return null;
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty or null parameter skips the search and falls through to return null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter arrives Base64-encoded; it is decoded to UTF-8 text before
                // parsing, and an invalid Base64 value makes Convert.FromBase64String throw
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice: once parsed into an EntitySearch for
                // StkLojaSortimentoSku, and once as the raw string.
                IQueryable<StkLojaSortimentoSku> ret = Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null) 
                    return ret.AsQueryable();
            }
            return null;
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            // Calls the same search method with a null search and empty text, the no-filter form
            // of the call used by GetStkLojaSortimentoSkuByEntitySearch.
            return Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(null, "").AsQueryable(); 
        }
        /// <summary>
        /// Navigation from a StkLojaSortimentoSku to its SkuFiltro list; only the exact value
        /// "SkuFiltroList" is accepted, and any other value returns null.
        /// </summary>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<SkuFiltro> GetStkLojaSortimentoSku__SkuFiltro(int key0, string navigation)
        {
            StkLojaSortimentoSku parent = Context.GetStkLojaSortimentoSkuByKey(key0);
            if (parent != null && navigation == "SkuFiltroList")
            {
                // _context is set here because the Context read two lines up created it. For
                // example, key0 5 with navigation "SkuFiltroList" loads record 5, fills its
                // SkuFiltro details and returns its SkuFiltroList.
                parent.FillDetails(_context, null, null, new string[] { "SkuFiltro" });
                return parent.SkuFiltroList.AsQueryable();
            }
            return null;
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<SkuFiltro> GetSkuFiltroById([FromODataUri] int key0)
        {
            SkuFiltro obj = Context.GetSkuFiltroByKey(key0);
            if (obj != null)
                return (new SkuFiltro[] { obj }).AsQueryable();
            else
                return null;
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decoding as in the StkLojaSortimentoSku search: Base64 to UTF-8 JSON, then
                // parsed against the SkuFiltro type.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<SkuFiltro> ret = Context.GetSkuFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null) 
                    return ret.AsQueryable();
            }
            return null;
        }
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<SkuFiltro> GetSkuFiltro()
        {
            return Context.GetSkuFiltroByEntitySearchNoAssociations(null, "").AsQueryable(); 
        }
        /// <summary>
        /// Reverse navigation from a SkuFiltro to its parent; only navigation
        /// "StkLojaSortimentoSku" is accepted.
        /// </summary>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetSkuFiltro__StkLojaSortimentoSku(int key0, string navigation)
        {
            SkuFiltro parent = Context.GetSkuFiltroByKey(key0);
            if (parent != null && navigation == "StkLojaSortimentoSku")
            {
                // Relies on Context having already set _context; LoadParent fills
                // parent.StkLojaSortimentoSku, which is then returned as a single-element
                // queryable.
                parent.LoadParent(_context);
                return (new StkLojaSortimentoSku[] { parent.StkLojaSortimentoSku }).AsQueryable();
            }
            return null;
        }
    }

    /// <summary>
    /// Per-action authorization shared by every action above; the permission key changes only with
    /// the action name.
    /// </summary>
    public class BeltaroOperacionalCompraSugestaoComprasControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Returns whatever CheckAuthorization decides for the built key, so a denied key blocks
        /// the action.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Example: for action GetSkuFiltro the key is
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraSugestaoCompras#BeltaroOperacionalCompraSugestaoCompras/GetSkuFiltro".
            // Argument {1} appears twice.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraSugestaoCompras", actionContext.ActionDescriptor.ActionName));
        }
    }
}
