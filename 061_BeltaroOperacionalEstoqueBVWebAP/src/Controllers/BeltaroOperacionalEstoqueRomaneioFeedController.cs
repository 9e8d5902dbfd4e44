/*
 * Serves romaneio entities, their items and item parent compositions as OData feeds, all read
 * through one RomaneioDomainService that the Context property creates on first use with IsSecure
 * set. Each entity type can be fetched by key, listed in full, or filtered by a search passed as
 * Base64 text that is decoded to UTF-8 and parsed into an EntitySearch for that type; two
 * navigation actions move between a romaneio and its items. Results are wrapped as IQueryable so
 * the OData layer can apply query options, and a missing key, empty search, unknown navigation
 * name or null service result yields null rather than an empty sequence.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.Romaneio;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioFeedController : ODataController
    {
        private RomaneioDomainService _context;
        /// <summary>
        /// There is no setter: the service is created once per controller instance, and IsSecure is
        /// set before any caller can use it.
        /// </summary>
        public RomaneioDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new RomaneioDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        // GET odata/StkRomaneio
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] System.Int64 key0)
        {
            // A single match is wrapped in a one-element list because the action returns a
            // collection type.
            var stkRomaneio = Context.GetStkRomaneioByKey(key0);
            if (stkRomaneio != null)
                return new List<StkRomaneio> { stkRomaneio }.AsQueryable();
            return null;
        }

        // GET odata/StkRomaneio/any?JEntitySearch
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException for text that is not valid
                // Base64, so a malformed search fails here before it reaches the service.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The parsed EntitySearch and the decoded text are both handed to the service.
                var stkRomaneio = Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
                if (stkRomaneio != null)
                    return stkRomaneio.AsQueryable();
            }
            return null;
        }

        // GET odata/StkRomaneio
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // No EntitySearch and an empty search text are passed, so the listing is requested
            // without filter criteria.
            return Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // GET odata/StkRomaneio(5)/StkRomaneioItemList
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneio__StkRomaneioItem(long key0, string navigation)
        {
            var stkRomaneio = Context.GetStkRomaneioByKey(key0);
            // The navigation name must match exactly; any other value, or a missing romaneio,
            // returns null.
            if (stkRomaneio != null && navigation == "StkRomaneioItemList")
            {
                // Uses the _context field directly; it is non-null here only because Context was
                // read on the line above, so that read must stay first.
                stkRomaneio.FillDetails(_context, null,null,new string[] { "StkRomaneioItem" });
                return stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return null;
        }

        // GET odata/StkRomaneioItem
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] System.Int64 key0)
        {
            var stkRomaneioItem = Context.GetStkRomaneioItemByKey(key0);
            if (stkRomaneioItem != null)
                return new List<StkRomaneioItem> { stkRomaneioItem }.AsQueryable();
            return null;
        }

        // GET odata/StkRomaneioItem/any?JEntitySearch
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var stkRomaneioItem = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
                if (stkRomaneioItem != null)
                    return stkRomaneioItem.AsQueryable();
            }
            return null;
        }

        // GET odata/StkRomaneioItem
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        // GET odata/StkRomaneioItemParentComposition
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition()
        {
            return Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // GET odata/StkRomaneioItemParentComposition/any?JEntitySearch
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Rewrites type prefixes so a search built for StkRomaneioItem or StkRomaneio
                // parses against the composition type, e.g. "StkRomaneio{...}" becomes
                // "StkRomaneioItemParentComposition{...}"; prefixes that already name the
                // composition contain neither pattern and are left alone.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
                var stkRomaneioItemParentComposition = Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch), jEntitySearch);
                if (stkRomaneioItemParentComposition != null)
                    return stkRomaneioItemParentComposition.AsQueryable();
            }
            return null;
        }

        // GET odata/StkRomaneioItem(5)/StkRomaneio
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItem__StkRomaneio(long key0, string navigation)
        {
            var stkRomaneioItem = Context.GetStkRomaneioItemByKey(key0);
            if (stkRomaneioItem != null && navigation == "StkRomaneio")
            {
                // As in the item navigation above, LoadParent receives _context, which is only
                // guaranteed to exist because Context was read just before.
                stkRomaneioItem.LoadParent(_context);
                return new[] { stkRomaneioItem.StkRomaneio }.AsQueryable();
            }
            return null;
        }
    }
}
