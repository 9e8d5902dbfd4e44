/*
 * Provides an OData controller, behind a basic-authentication filter, that builds its
 * GestaoLGPDDomainService lazily and sets IsSecure before handing it out.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;


namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdGestaoLGPDFeedController : ODataController
    {

        private Beltaro.Adm.LGPD.BV.GestaoLGPD.GestaoLGPDDomainService _context;
        public Beltaro.Adm.LGPD.BV.GestaoLGPD.GestaoLGPDDomainService Context
        {
            get
            {
                // The service is created only on first read of Context; later reads return the
                // same instance.
                if (_context == null)
                {
                    _context = new Beltaro.Adm.LGPD.BV.GestaoLGPD.GestaoLGPDDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
    }
}
