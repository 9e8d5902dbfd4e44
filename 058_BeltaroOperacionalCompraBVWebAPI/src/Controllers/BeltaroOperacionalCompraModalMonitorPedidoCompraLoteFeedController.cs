/*
 * Serves GalralioPedidoLote records over OData by integer key, by a base64-encoded entity search,
 * or as all rows. It lazily builds its own domain service instance, marked secure, rather than
 * using the Breeze controller's repository. Every action carries the shared authorize attribute,
 * so permissions are keyed by these action names.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraModalMonitorPedidoCompraLoteFeedController : ODataController
    {
        ModalMonitorPedidoCompraLoteDomainService _context;
        public ModalMonitorPedidoCompraLoteDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ModalMonitorPedidoCompraLoteDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteById([FromODataUri] Int32 key0)
        {
            GalralioPedidoLote galralioPedidoLote = Context.GetGalralioPedidoLoteByKey(key0);
            // A missing key yields null rather than an empty sequence. A found record is wrapped
            // as a one-element queryable.
            return galralioPedidoLote != null ? new[] { galralioPedidoLote }.AsQueryable() : null;
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search JSON arrives as base64 of UTF-8 text, and invalid base64 throws
                // FormatException. Null or empty input skips decoding and is parsed as it is.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
            }
            var galralioPedidoLotes = Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), jEntitySearch), jEntitySearch);
            return galralioPedidoLotes != null ? galralioPedidoLotes.AsQueryable() : null;
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLote()
        {
          // A null search with an empty string returns every row, without associations.
          return Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
