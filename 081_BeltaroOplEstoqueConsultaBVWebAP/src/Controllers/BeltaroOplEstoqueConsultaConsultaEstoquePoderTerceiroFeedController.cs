/*
 * Serves stock-shipment records (StkRomaneio) and their two child sets, StkRomaneioItem and
 * StkRomaneioReferenciado, as OData feeds backed by ConsultaEstoquePoderTerceiroDomainService.
 * Each set offers the same actions: a lookup by key, a search passed as base64-encoded text, a
 * full listing, and navigation between parent and child. Every action first passes a per-action
 * authorization check whose permission key is built from the action name. The controller lazily
 * creates one domain service instance and reuses it across calls. Navigation actions read the
 * backing field directly, so they must read Context earlier in the same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.Http;
using System.Web.Http.OData;
using System.Text;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// This filter applies to every action of the controller, in addition to the authorize
    /// attribute placed on each action.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroFeedController : ODataController
    {
        /// <summary>
        /// This field stays null until Context is first read. The navigation actions pass it to
        /// FillDetails and LoadParent, which works only because they read Context a few lines
        /// earlier.
        /// </summary>
        private ConsultaEstoquePoderTerceiroDomainService _context;
        public ConsultaEstoquePoderTerceiroDomainService Context
        {
            get
            {
                // The service is created on first use and then reused for the rest of this
                // controller instance's life.
                if (_context == null)
                {                   
                    _context = new ConsultaEstoquePoderTerceiro.ConsultaEstoquePoderTerceiroDomainService();
                    // IsSecure is set before the instance is first returned, so every caller gets
                    // a service with it already true.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region StkRomaneio

        /// <summary>
        /// The single record is wrapped in a one-element queryable so the action returns the same
        /// shape as a feed. A key that is not found returns null rather than an empty set.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] long key0)
        {
            StkRomaneio stkRomaneio =
                Context.GetStkRomaneioByKey(key0);

            if (stkRomaneio != null)
                return new[] { stkRomaneio }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips decoding and querying entirely and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as base64 of UTF-8 text, which keeps arbitrary search text
                // valid inside the OData URI. Malformed base64 makes Convert.FromBase64String
                // throw a FormatException, and this method does not catch it.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is used twice: it is parsed into an EntitySearch for the
                // StkRomaneio type, and it is also passed along unchanged. Only the records are
                // loaded, not their associated children.
                IEnumerable<StkRomaneio> result =
                    Context.GetStkRomaneioByEntitySearchNoAssociations(
                        EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }

            // This is reached both for an empty search and when the service returns null.
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // A null search with empty text asks for every row, with no filter and no
            // associations.
            return Context.GetStkRomaneioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneio__StkRomaneioItem(long key0, string navigation)
        {
            StkRomaneio stkRomaneio =
                Context.GetStkRomaneioByKey(key0);

            // The navigation name must match the property name exactly, including case. Any other
            // value returns null, as does a missing key.
            if (stkRomaneio != null && navigation == "StkRomaneioItemList")
            {
                // Only the named child list is filled, so the returned StkRomaneioItemList is
                // loaded from the service just for this request.
                stkRomaneio.FillDetails(_context, null, null, new string[] { "StkRomaneioItem" });

                return stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneio__StkRomaneioReferenciado(long key0, string navigation)
        {
            StkRomaneio stkRomaneio =
                Context.GetStkRomaneioByKey(key0);

            if (stkRomaneio != null && navigation == "StkRomaneioReferenciadoList")
            {
                // This works the same as the item navigation, but it fills only
                // StkRomaneioReferenciadoList.
                stkRomaneio.FillDetails(_context, null, null, new string[] { "StkRomaneioReferenciado" });

                return stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return null;
        }
        #endregion StkRomaneio

        #region StkRomaneioItem

        /// <summary>
        /// This follows the same key-lookup pattern as GetStkRomaneioById, applied to item rows.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] long key0)
        {
            StkRomaneioItem stkRomaneioItem =
                Context.GetStkRomaneioItemByKey(key0);

            if (stkRomaneioItem != null)
                return new[] { stkRomaneioItem }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // This uses the same base64 search decoding as the shipment search, with the search
            // parsed against the StkRomaneioItem type.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IEnumerable<StkRomaneioItem> result =
                    Context.GetStkRomaneioItemByEntitySearchNoAssociations(
                        EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // A null search with empty text lists every item row.
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItem__StkRomaneio(long key0, string navigation)
        {
            StkRomaneioItem stkRomaneioItem =
                Context.GetStkRomaneioItemByKey(key0);

            if (stkRomaneioItem != null && navigation == "StkRomaneio")
            {
                // The parent is not loaded by the key lookup; LoadParent fills StkRomaneio before
                // it is wrapped in a one-element queryable.
                stkRomaneioItem.LoadParent(_context);

                return new[] { stkRomaneioItem.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion StkRomaneioItem

        #region StkRomaneioReferenciado

        /// <summary>
        /// This follows the same key-lookup pattern, applied to referenced-shipment rows.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoById([FromODataUri] long key0)
        {
            StkRomaneioReferenciado stkRomaneioReferenciado =
                Context.GetStkRomaneioReferenciadoByKey(key0);

            if (stkRomaneioReferenciado != null)
                return new[] { stkRomaneioReferenciado }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // This uses the same base64 search decoding, with the search parsed against the
            // StkRomaneioReferenciado type.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IEnumerable<StkRomaneioReferenciado> result =
                    Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(
                        EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado()
        {
            // A null search with empty text lists every referenced-shipment row.
            return Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioReferenciado__StkRomaneio(long key0, string navigation)
        {
            StkRomaneioReferenciado stkRomaneioReferenciado =
                Context.GetStkRomaneioReferenciadoByKey(key0);

            if (stkRomaneioReferenciado != null && navigation == "StkRomaneio")
            {
                // As in the item navigation, the parent must be loaded explicitly before the
                // StkRomaneio property is read.
                stkRomaneioReferenciado.LoadParent(_context);

                return new[] { stkRomaneioReferenciado.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion StkRomaneioReferenciado
    }

    /// <summary>
    /// The controller's actions opt into this check one by one, by carrying this attribute.
    /// </summary>
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// The permission key is built from a fixed module name, the feed name, and the name of the
        /// action being called. BeltaroAutorization.CheckAuthorization then grants or denies the
        /// request against that key.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key repeats argument {1}. For GetStkRomaneioById it is
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro#BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/GetStkRomaneioById".
            // Renaming an action therefore changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                                                            "Beltaro.Opl.Estoque.Consulta.BV",
                                                            "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro",
                                                            actionContext.ActionDescriptor.ActionName));
        }
    }
}
