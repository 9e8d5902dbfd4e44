/*
 * Exposes an OData controller behind basic authentication whose domain service is created on first
 * use, plus an authorize attribute that builds a per-action key and leaves the allow or deny
 * decision to BeltaroAutorization.
 */
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.Adm.LGPD.BV.GestaoFinalidades;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdGestaoFinalidadesFeedController : ODataController
    {
        GestaoFinalidadesDomainService _context;
        public GestaoFinalidadesDomainService Context
        {
            get
            {
                // The service is built only on the first read; later reads of Context on the same
                // controller instance return that same object.
                if (_context == null)
                {
                    _context = new GestaoFinalidadesDomainService();
                    // IsSecure is set before the first return, so no caller ever gets the service
                    // with it unset.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }
	}
    public class BeltaroAdmLgpdGestaoFinalidadesControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Only the action name varies between requests.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Key format "{module}#{controller}#{controller}/{action}"; for action Get it is
            // "Beltaro.Adm.LGPD.BV#BeltaroAdmLgpdGestaoFinalidades#BeltaroAdmLgpdGestaoFinalidades/Get".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdGestaoFinalidades", actionContext.ActionDescriptor.ActionName));
        }
    }
}
