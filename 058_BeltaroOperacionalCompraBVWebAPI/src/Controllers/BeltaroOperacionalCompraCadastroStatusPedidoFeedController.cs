/*
 * Serves the same GalralioPedidoStatus records over OData routes, using its own lazily created
 * CadastroStatusPedidoDomainService with IsSecure set instead of the Breeze repository. Each
 * action is checked by the shared authorize attribute, reads through the context, and returns
 * either an in-memory queryable or null.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using System.Web.Http.OData;

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraCadastroStatusPedidoFeedController : ODataController
    {
        CadastroStatusPedidoDomainService _context;

        /// <summary>
        /// Obtem o contexto dos dados.
        /// </summary>
        public CadastroStatusPedidoDomainService Context
        {
            get
            {
                // Created once per controller instance on first access; IsSecure is set in the
                // initializer, so no caller sees the context without it.
                if (_context == null)
                {
                    // Inicializa um novo contexto dos dados.
                    _context = new CadastroStatusPedidoDomainService() { IsSecure = true };
                }
                return _context;
            }
        }

        #region | WebAPI OData |

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusById([FromODataUri] Int32 key0)
        {
            var galralioPedidoStatus = Context.GetGalralioPedidoStatusByKey(key0);
            // A missing key yields null rather than an empty queryable.
            if (galralioPedidoStatus  != null)
                return new[] { galralioPedidoStatus }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 JSON and is decoded before parsing;
                // malformed Base64 throws FormatException, and a null or empty value returns null
                // without querying.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), jEntitySearch, false);
                var galralioPedidoStatus = Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(entitySearch, jEntitySearch);

                if (galralioPedidoStatus  != null)
                    return galralioPedidoStatus.ToList().AsQueryable();
                else
                    return null;
            }
            return null;
        }
        
        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatus()
        {
            var galralioPedidoStatuses = Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(null, String.Empty);
            // A null filter with empty JSON reads every record, and ToList loads them all before
            // the queryable is returned.
            return galralioPedidoStatuses.ToList().AsQueryable();
        }

        #endregion
    }
}
