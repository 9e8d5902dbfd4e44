/*
 * Exposes read-only OData queries over ContaMov records: by a four-part key, by an encoded entity
 * search, or all records. Each action first passes the per-action permission check in the
 * authorize attribute declared below, then reads through one domain service that the controller
 * instance creates lazily and reuses. Lookups that find nothing, and empty searches, return null
 * instead of an empty query.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Query;
    using System.Web.Http.OData.Routing;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaFeedController : ODataController {

        /// <summary>
        /// Stays null until Context is first read, so an instance that never runs an action never
        /// builds a service.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.DepositoTransferenciaCaixaDomainService _context = null;
        public Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.DepositoTransferenciaCaixaDomainService Context {
            get {
                if (_context == null) {
                    // Built once per controller instance with IsSecure set to true; later reads
                    // reuse this same object.
                    _context = new Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.DepositoTransferenciaCaixaDomainService() { IsSecure = true };
                }
                return _context;
            }
        }

        #region Method Overrides
        #region GetById
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov> GetContaMovById([FromODataUriAttribute]int key0, [FromODataUriAttribute]int key1, [FromODataUriAttribute]short key2, [FromODataUriAttribute]short key3) {
            // The four route keys go to GetContaMovByKey in the same order, key0 through key3, so
            // their order in the URI must match the key order of ContaMov.
            Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov vContaMov = Context.GetContaMovByKey(key0, key1, key2, key3);
            if (vContaMov != null) {
                // A hit is wrapped in a one-element array so this action can return IQueryable
                // like the other actions.
                return new Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov[] { vContaMov }.AsQueryable();
            }
            else {
                return null;
            }
        }
        #endregion

        #region GetByEntitySearch
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov> GetContaMovByEntitySearch([FromODataUriAttribute]string jEntitySearch) {
            // When this check fails the action skips decoding and querying and falls through to
            // the null return.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The parameter arrives as Base64 of UTF-8 text; Convert.FromBase64String throws
                // FormatException on invalid input, so a malformed value fails the request instead
                // of returning null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: parsed into an EntitySearch for ContaMov, and
                // passed again as raw text.
                var result = Context.GetContaMovByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) {
                    return result.AsQueryable();
                }
            }
            return null;
        }
        #endregion

        #region Get
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov> GetContaMov() {
            // The cast on null selects the string overload, so this asks for every record with no
            // search criteria.
            return Context.GetContaMovByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Applied to each action above; a false result from CheckAuthorization denies the call before
    /// the action body runs.
    /// </summary>
    public class BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
            // The permission key combines the assembly name, the controller name, and the action,
            // so "GetContaMov" becomes
            // "Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa#BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa/GetContaMov".
            // Renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                "Beltaro.Operacional.Loja.Caixa.BV",
                "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa",
                actionContext.ActionDescriptor.ActionName));
        }
    }
}
