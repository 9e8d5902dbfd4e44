/*
 * Serves the cash-check dashboard's branches (TbcFilial) as an OData feed, either by entity search
 * or in full. Both actions read through one DashboardConferenciaDeCaixaDomainService, created on
 * first use of Context with IsSecure set and reused for the life of the controller instance. Each
 * action is guarded by the attribute declared at the end of the file, which builds its permission
 * key from module, screen and action name. The search action decodes a Base64 UTF-8 entity search,
 * parses it against TbcFilial and passes both expression and text to the service. The full read
 * passes a null expression and an empty filter.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaDashboardConferenciaDeCaixaFeedController : ODataController
    {
        private DashboardConferenciaDeCaixaDomainService _context;
        public DashboardConferenciaDeCaixaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new DashboardConferenciaDeCaixaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmFinConsultaDashboardConferenciaDeCaixaControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // A null or empty search returns null rather than an empty set. A null answer from the
            // service does the same.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not Base64 makes Convert.FromBase64String throw FormatException,
                // and nothing here catches it.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var allEntities = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TbcFilial>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardConferenciaDeCaixaControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            return Context.GetTbcFilialByEntitySearchNoAssociations(null, "").AsQueryable<TbcFilial>();
        }
    }

    public class BeltaroAdmFinConsultaDashboardConferenciaDeCaixaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       String.Format("{0}#{1}#{1}/{2}",
                                                                     "Beltaro.Adm.Fin.Consulta.BV",
                                                                     "BeltaroAdmFinConsultaDashboardConferenciaDeCaixa",
                                                                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
