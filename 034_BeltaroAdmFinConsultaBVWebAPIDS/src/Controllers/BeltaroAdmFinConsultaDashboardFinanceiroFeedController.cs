/*
 * Serves the financial dashboard's branches (TbcFilial) as an OData feed, by key, by entity search
 * or in full. All three actions read through one DashboardFinanceiroDomainService, created on
 * first use of Context with IsSecure set. Each action is guarded by the attribute declared at the
 * end of the file, which builds its permission key from module, screen and action name. The search
 * action decodes a Base64 UTF-8 entity search, parses it against TbcFilial and passes both
 * expression and text to the service. The full read passes a null expression and an empty filter.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaDashboardFinanceiroFeedController : ODataController
    {
        private DashboardFinanceiroDomainService _context;
        public DashboardFinanceiroDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new DashboardFinanceiroDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmFinConsultaDashboardFinanceiroControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialById([FromODataUri] Int32 key0)
        {
            // key0 is the branch key taken from the OData URI. A branch that is not found gives
            // null rather than an empty set.
            TbcFilial o = Context.GetTbcFilialByKey(key0);
            if (o != null) return new TbcFilial[] { o }.AsQueryable();
            else return null;
        }

        [BeltaroAdmFinConsultaDashboardFinanceiroControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // A null or empty search, or a null answer from the service, also gives null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not Base64 makes FormatException escape the action uncaught.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var allEntities = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<TbcFilial>();
            }

            return null;
        }

        [BeltaroAdmFinConsultaDashboardFinanceiroControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            return Context.GetTbcFilialByEntitySearchNoAssociations(null, "").AsQueryable<TbcFilial>();
        }
    }

    public class BeltaroAdmFinConsultaDashboardFinanceiroControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       String.Format("{0}#{1}#{1}/{2}",
                                                                     "Beltaro.Adm.Fin.Consulta.BV",
                                                                     "BeltaroAdmFinConsultaDashboardFinanceiro",
                                                                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
