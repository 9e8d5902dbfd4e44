/*
 * Publishes GalralioPedido rows of the ModalEnviarFornecedorPedidoCompraLote domain as an OData
 * feed. It also defines the authorize attribute used both here and by the Breeze controller of the
 * same domain. The feed actions share one lazily created domain service with IsSecure set. Each
 * access check asks BeltaroAutorization about a product#controller#controller/action key.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteFeedController : ODataController
    {

        private ModalEnviarFornecedorPedidoCompraLoteDomainService _context;

        public ModalEnviarFornecedorPedidoCompraLoteDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // Built on first use within a controller instance, with IsSecure set before
                    // any action can read it.
                    _context = new ModalEnviarFornecedorPedidoCompraLoteDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] int key0)
        {
            GalralioPedido result = Context.GetGalralioPedidoByKey(key0);
            // An unknown key returns null instead of an empty set; a match comes back as a
            // single-element queryable.
            if (result != null)
                return new[] { result }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The search must be Base64-encoded UTF-8 JSON. Null or empty input returns null, and
            // invalid Base64 makes Convert.FromBase64String throw FormatException before any query
            // runs.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // An empty search string passed to the NoAssociations query returns the full
            // unfiltered set.
            return Context.GetGalralioPedidoByEntitySearchNoAssociations(string.Empty).AsQueryable();
        }

    }

    public class BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {        
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For example, action GetGalralioPedido produces
            // Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote#BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote/GetGalralioPedido.
            // These are the parts GetSecurityInfo lists, with the real action name filled in.
            return BeltaroAutorization.CheckAuthorization(actionContext, 
                String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote", actionContext.ActionDescriptor.ActionName));
        }

    }

}
