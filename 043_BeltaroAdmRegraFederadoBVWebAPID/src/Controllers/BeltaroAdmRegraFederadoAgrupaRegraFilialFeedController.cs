/*
 * Serves the AgrupaRegraFilial domain service as an OData feed. The lazily created service is
 * marked secure so its inline authorization is skipped; each action is guarded instead by the
 * authorize attribute at the end, which checks a permission key built from the module, screen and
 * action names. The lookup by key, the search by Base64-encoded j-expression and the all-rows
 * action return IQueryable results, or null when nothing applies.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoAgrupaRegraFilialFeedController : ODataController
    {
        /// <summary>
        /// One service per controller instance, created on the first read of Context.
        /// </summary>
        private AgrupaRegraFilialDomainService _context;

        public AgrupaRegraFilialDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new AgrupaRegraFilialDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmRegraFederadoAgrupaRegraFilialControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialById([FromODataUri] int key0)
        {
            LcfAgrupadorRegraFilial entity = Context.GetLcfAgrupadorRegraFilialByKey(key0);
            // A missing key gives null rather than an empty sequence.
            return entity != null ? new LcfAgrupadorRegraFilial[] { entity }.AsQueryable() : null;
        }

        [BeltaroAdmRegraFederadoAgrupaRegraFilialControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The query-string value is Base64 of UTF-8 text. Malformed Base64 makes Convert
                // throw FormatException before any query runs.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraFilial), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            // An absent search returns null instead of the whole table; GetLcfAgrupadorRegraFilial
            // is the action that returns all rows.
            return null;
        }

        [BeltaroAdmRegraFederadoAgrupaRegraFilialControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilial()
        {
            return Context.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroAdmRegraFederadoAgrupaRegraFilialControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Example: for action GetLcfAgrupadorRegraFilial the key is
            // Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoAgrupaRegraFilial#BeltaroAdmRegraFederadoAgrupaRegraFilial/GetLcfAgrupadorRegraFilial,
            // with the screen name appearing twice through {1}.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoAgrupaRegraFilial", actionContext.ActionDescriptor.ActionName));
        }
    }
}
