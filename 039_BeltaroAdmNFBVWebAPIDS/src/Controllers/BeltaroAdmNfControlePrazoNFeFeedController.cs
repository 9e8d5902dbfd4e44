/*
 * Serves LnfControlePrazoNfe records as an OData feed: lookup by integer key, a Base64-encoded
 * JSON search, or the unfiltered list. Requests pass the basic-authentication filter and the
 * ControlePrazoNFe permission check, then share one lazily created, secure
 * ControlePrazoNFeDomainService per controller instance.
 */
using System.Linq;
using Beltaro.Adm.NF.BV.ControlePrazoNFe;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers {

    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfControlePrazoNFeFeedController : System.Web.Http.OData.ODataController {

        private ControlePrazoNFeDomainService _context;

        /// <summary>
        /// IsSecure is set right after construction, before the instance is cached and handed out.
        /// </summary>
        public ControlePrazoNFeDomainService Context {
            get {
                if (_context == null) {
                    _context = new ControlePrazoNFeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
        public System.Linq.IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeById([System.Web.Http.OData.FromODataUri()] int key0) {
            ControlePrazoNFe.LnfControlePrazoNfe returnedObject = this.Context.GetLnfControlePrazoNfeByKey(key0);
            // A missing key yields null instead of an empty queryable.
            if (returnedObject != null) return new LnfControlePrazoNfe[] { returnedObject }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
        public System.Linq.IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearch([System.Web.Http.OData.FromODataUri()] string jEntitySearch) {
            // A null or empty search skips decoding and returns null, instead of falling back to
            // the unfiltered list that GetLnfControlePrazoNfe gives.
            if (!string.IsNullOrEmpty(jEntitySearch)) {
				// The decoded UTF-8 text replaces the parameter, so both the parser and the
				// service receive JSON rather than Base64.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(ControlePrazoNFe.LnfControlePrazoNfe), jEntitySearch);
                var returnedObject = this.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch);
				if (returnedObject != null) return returnedObject.AsQueryable();
            }
            return null;
        }
        
		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
        public System.Linq.IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfe() {
            // A null search asks the service for every record, without associations.
            return this.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(null).AsQueryable();
        }
    }
}
