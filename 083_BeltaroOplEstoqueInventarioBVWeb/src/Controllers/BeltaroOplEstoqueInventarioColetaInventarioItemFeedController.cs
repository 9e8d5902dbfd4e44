/*
 * Serves StkColetaItens over OData by key, by an encoded entity search, or unfiltered, with each
 * action guarded by the same per-action authorization as the Breeze controller. It uses the domain
 * service directly, not through a DataServiceRepository, and creates it lazily with IsSecure set.
 * Lookups that find nothing return null rather than an empty queryable.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;
using System.Text;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioColetaInventarioItemFeedController : ODataController
    {
        private ColetaInventarioItem.ColetaInventarioItemDomainService _context;
        /// <summary>
        /// Built on first use and kept for the controller instance, which Web API creates per
        /// request.
        /// </summary>
        public ColetaInventarioItem.ColetaInventarioItemDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ColetaInventarioItem.ColetaInventarioItemDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region Queries
        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItensById(
                                                       [FromODataUri] int key0
                                                       )
        {
            // A found entity is wrapped in a one-element queryable to match the OData return type;
            // an unknown key yields null.
            var filter = Context.GetStkColetaItensByKey(key0);
            if (filter != null)
                return (new[] { filter }).AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItensByEntitySearch(
                                                            [FromODataUri] string jEntitySearch
                                                            )
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64-encoded UTF-8 JSON; text that is not valid Base64
                // makes Convert.FromBase64String throw FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var filter = Context.GetStkColetaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ColetaInventarioItem.StkColetaItens), jEntitySearch, false, false, false), jEntitySearch);
                if (filter != null)
                    return filter.AsQueryable();
            }

            // Reached for a null or empty search, or when the context returns null.
            return null;
        }

        [BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorize]
        public IQueryable<ColetaInventarioItem.StkColetaItens> GetStkColetaItens()
        {
            // The null expression with an empty search is the same unfiltered call the Breeze
            // controller's sample action makes, here without its 100-row limit.
            var entities = Context.GetStkColetaItensByEntitySearchNoAssociations(null, "").AsQueryable();

            return entities;
        }
        #endregion
    }
}
