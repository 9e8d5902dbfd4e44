/*
 * Serves read-only OData queries over StkRomaneio, StkInventarioSetor,
 * StkInventarioSetorParentComposition, StkColetaSku, StkColetaSetor and StkColetaDetalhe through
 * one domain service created lazily per controller instance. Most entities have a lookup by key, a
 * search that takes base64-encoded search text, and an unfiltered listing. Navigation actions find
 * one entity by key, then load its parent or one detail list. A lookup miss, an empty search, an
 * unknown navigation name or a null search result yields null rather than an empty set. Each
 * action is gated by a permission named after the action itself, checked by the attribute at the
 * end.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Formatter;
using System.Web.Http.OData.Routing;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas;
using System.Data.Entity;
using System.Reflection;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each action also carries the authorize attribute defined below, so a permission is checked
    /// per action name on top of this class-level filter.
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOplEstoqueInventarioInventarioSelecaoColetasFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. It stays null until Context is first read, and the navigation
        /// actions pass it directly to FillDetails and LoadParent.
        /// </summary>
        InventarioSelecaoColetasDomainService _context;

        public InventarioSelecaoColetasDomainService Context
        {
            // Creates the domain service on first use and reuses it for the rest of this
            // controller instance. IsSecure is set before any query runs on it.
            get
            {
                if (_context == null)
                {
                    _context = new InventarioSelecaoColetasDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        /// <summary>
        /// Wraps the single StkRomaneio found by key0 in a one-element queryable so OData query
        /// options can still apply. A missing key returns null, not an empty set.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] long key0)
        {
            StkRomaneio jresult = Context.GetStkRomaneioByKey(key0);
            
            if (jresult != null)
                return new StkRomaneio[] { jresult }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// The search text arrives base64-encoded and is decoded as UTF-8 before parsing. Null or
        /// empty input returns null, and text that is not valid base64 makes
        /// Convert.FromBase64String throw a FormatException. The decoded text is passed both as an
        /// EntitySearch parsed for StkRomaneio and as raw text.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var q = Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkRomaneio>;
            }

            return null;
        }

        /// <summary>
        /// Lists StkRomaneio through the search method called with no criteria.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return Context.GetStkRomaneioByEntitySearchNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Returns the StkInventarioSetor details of the StkRomaneio with key0 only when navigation
        /// is exactly "StkInventarioSetorList". Any other name, or a missing parent, gives null.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetor> GetStkRomaneio__StkInventarioSetor(long key0, string navigation)
        {
            var jresult = Context.GetStkRomaneioByKey(key0);

            if (jresult != null)
                if (navigation == "StkInventarioSetorList")
				{
					// _context is non-null here because Context was read just above to fetch
					// jresult. FillDetails receives the detail type name "StkInventarioSetor" so
					// that the list below is filled before it is returned.
					jresult.FillDetails(_context, null, null, new[] { "StkInventarioSetor" });
                    return jresult.StkInventarioSetorList.AsQueryable();
				}

            return null;
        }
        /// <summary>
        /// Follows the same pattern as the StkInventarioSetor navigation, matched on the name
        /// "StkColetaSkuList".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSku> GetStkRomaneio__StkColetaSku(long key0, string navigation)
        {
            var jresult = Context.GetStkRomaneioByKey(key0);

            if (jresult != null)
                if (navigation == "StkColetaSkuList")
				{
					jresult.FillDetails(_context, null, null, new[] { "StkColetaSku" });
                    return jresult.StkColetaSkuList.AsQueryable();
				}

            return null;
        }


        /// <summary>
        /// StkInventarioSetor is keyed by a single int, unlike StkRomaneio's long.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorById([FromODataUri] int key0)
        {
            StkInventarioSetor jresult = Context.GetStkInventarioSetorByKey(key0);
            
            if (jresult != null)
                return new StkInventarioSetor[] { jresult }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var q = Context.GetStkInventarioSetorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkInventarioSetor>;
            }

            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
        {
            return Context.GetStkInventarioSetorByEntitySearchNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Lists the composition type with no criteria.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition()
        {
            return Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations().AsQueryable();
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // Rewrites entity prefixes so a search built for StkInventarioSetor or StkRomaneio
                // parses against StkInventarioSetorParentComposition; for example,
                // "StkRomaneio{...}" becomes "StkInventarioSetorParentComposition{...}". Text that
                // already names the composition type is left alone, because
                // "StkInventarioSetorParentComposition{" does not contain "StkInventarioSetor{".
                jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");
                var q = Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkInventarioSetorParentComposition>;
            }

            return null;
        }

        /// <summary>
        /// Returns the parent StkRomaneio of the sector with key0 as a one-element queryable when
        /// navigation is "StkRomaneio". LoadParent, run on the shared context, fills
        /// jresult.StkRomaneio before it is read.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkInventarioSetor__StkRomaneio(int key0, string navigation)
        {
            var jresult = Context.GetStkInventarioSetorByKey(key0);

            if (jresult != null)
                if (navigation == "StkRomaneio")
				{
					jresult.LoadParent(_context);

                    return new StkRomaneio[] { jresult.StkRomaneio }.AsQueryable();
				}

            return null;
        }

        /// <summary>
        /// Fills and returns the StkColetaSetor list of one sector when navigation is
        /// "StkColetaSetorList".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSetor> GetStkInventarioSetor__StkColetaSetor(int key0, string navigation)
        {
            var jresult = Context.GetStkInventarioSetorByKey(key0);

            if (jresult != null)
                if (navigation == "StkColetaSetorList")
				{
					jresult.FillDetails(_context, null, null, new[] { "StkColetaSetor" });
                    return jresult.StkColetaSetorList.AsQueryable();
				}

            return null;
        }


        /// <summary>
        /// StkColetaSku has a two-part key, passed to the lookup in the order key0, key1.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSku> GetStkColetaSkuById([FromODataUri] int key0, [FromODataUri] long key1)
        {
            StkColetaSku jresult = Context.GetStkColetaSkuByKey(key0, key1);
            
            if (jresult != null)
                return new StkColetaSku[] { jresult }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var q = Context.GetStkColetaSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSku), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkColetaSku>;
            }

            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSku> GetStkColetaSku()
        {
            return Context.GetStkColetaSkuByEntitySearchNoAssociations().AsQueryable();
        }

        /// <summary>
        /// The parent navigation for a StkColetaSku needs both key parts and the name
        /// "StkRomaneio".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkColetaSku__StkRomaneio(int key0, long key1, string navigation)
        {
            var jresult = Context.GetStkColetaSkuByKey(key0, key1);

            if (jresult != null)
                if (navigation == "StkRomaneio")
				{
					jresult.LoadParent(_context);

                    return new StkRomaneio[] { jresult.StkRomaneio }.AsQueryable();
				}

            return null;
        }


        /// <summary>
        /// StkColetaSetor has a three-part key of int, short and long, passed to the lookup in the
        /// order key0, key1, key2.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSetor> GetStkColetaSetorById([FromODataUri] int key0, [FromODataUri] short key1, [FromODataUri] long key2)
        {
            StkColetaSetor jresult = Context.GetStkColetaSetorByKey(key0, key1, key2);
            
            if (jresult != null)
                return new StkColetaSetor[] { jresult }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var q = Context.GetStkColetaSetorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaSetor), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkColetaSetor>;
            }

            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSetor> GetStkColetaSetor()
        {
            return Context.GetStkColetaSetorByEntitySearchNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Loads the owning StkInventarioSetor of the coleta sector when navigation is
        /// "StkInventarioSetor".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkInventarioSetor> GetStkColetaSetor__StkInventarioSetor(int key0, short key1, long key2, string navigation)
        {
            var jresult = Context.GetStkColetaSetorByKey(key0, key1, key2);

            if (jresult != null)
                if (navigation == "StkInventarioSetor")
				{
					jresult.LoadParent(_context);

                    return new StkInventarioSetor[] { jresult.StkInventarioSetor }.AsQueryable();
				}

            return null;
        }

        /// <summary>
        /// Fills and returns the StkColetaDetalhe list of one coleta sector when navigation is
        /// "StkColetaDetalheList".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaDetalhe> GetStkColetaSetor__StkColetaDetalhe(int key0, short key1, long key2, string navigation)
        {
            var jresult = Context.GetStkColetaSetorByKey(key0, key1, key2);

            if (jresult != null)
                if (navigation == "StkColetaDetalheList")
				{
					jresult.FillDetails(_context, null, null, new[] { "StkColetaDetalhe" });
                    return jresult.StkColetaDetalheList.AsQueryable();
				}

            return null;
        }


        /// <summary>
        /// StkColetaDetalhe is keyed by a single int.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheById([FromODataUri] int key0)
        {
            StkColetaDetalhe jresult = Context.GetStkColetaDetalheByKey(key0);
            
            if (jresult != null)
                return new StkColetaDetalhe[] { jresult }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var q = Context.GetStkColetaDetalheByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaDetalhe), jEntitySearch, false, false, false), jEntitySearch);

                if (q != null)
                    return q.AsQueryable() as IQueryable<StkColetaDetalhe>;
            }

            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalhe()
        {
            return Context.GetStkColetaDetalheByEntitySearchNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Loads the StkColetaSetor that owns the detail with key0 when navigation is
        /// "StkColetaSetor".
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorize]
        public IQueryable<StkColetaSetor> GetStkColetaDetalhe__StkColetaSetor(int key0, string navigation)
        {
            var jresult = Context.GetStkColetaDetalheByKey(key0);

            if (jresult != null)
                if (navigation == "StkColetaSetor")
				{
					jresult.LoadParent(_context);

                    return new StkColetaSetor[] { jresult.StkColetaSetor }.AsQueryable();
				}

            return null;
        }



    }

    /// <summary>
    /// Authorization is checked against a string built as module#feed#feed/action. For example,
    /// GetStkColetaSku becomes
    /// Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioInventarioSelecaoColetas#BeltaroOplEstoqueInventarioInventarioSelecaoColetas/GetStkColetaSku,
    /// so renaming an action changes the permission it needs.
    /// </summary>
    public class BeltaroOplEstoqueInventarioInventarioSelecaoColetasControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
			// The feed name fills both the second and the third segment through the repeated {1}
			// placeholder. A false result makes AuthorizeAttribute answer with 401 Unauthorized.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioInventarioSelecaoColetas", actionContext.ActionDescriptor.ActionName));
        }
    }
}
