/*
 * Exposes LnfStatusNotaFiscalDome records as an OData feed with three reads: by integer key, by an
 * encoded search, and the whole list. Every action passes the basic-authentication filter and the
 * per-action permission check. Each action then queries the one
 * ConsultaLogIntegracaoDomeDomainService that the Context property creates on first use and marks
 * secure.
 */
using System.Linq;
using Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers {

    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaLogIntegracaoDomeFeedController : System.Web.Http.OData.ODataController {

        private ConsultaLogIntegracaoDomeDomainService _context;

        /// <summary>
        /// Creates the domain service once per controller instance, so the three actions share it
        /// and IsSecure is already set before any query runs.
        /// </summary>
        public ConsultaLogIntegracaoDomeDomainService Context {
            get {
                if (_context == null) {
                    _context = new ConsultaLogIntegracaoDomeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

		[BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize()]
        public System.Linq.IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeById([System.Web.Http.OData.FromODataUri()] int key0) {
            ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome returnedObject = this.Context.GetLnfStatusNotaFiscalDomeByKey(key0);
            // A hit is wrapped as a one-element queryable; a missing key returns null rather than
            // an empty set.
            if (returnedObject != null) return new LnfStatusNotaFiscalDome[] { returnedObject }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize()]
        public System.Linq.IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearch([System.Web.Http.OData.FromODataUri()] string jEntitySearch) {
            if (!string.IsNullOrEmpty(jEntitySearch)) {
				// The search arrives as Base64-encoded UTF-8 text, and invalid Base64 makes
				// Convert.FromBase64String throw FormatException. Both the parsed search and the
				// decoded text go to the service.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome), jEntitySearch);
                var returnedObject = this.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch);
				if (returnedObject != null) return returnedObject.AsQueryable();
            }
            return null;
        }
        
		[BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize()]
        public System.Linq.IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDome() {
            return this.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(null).AsQueryable();
        }
    }
}
