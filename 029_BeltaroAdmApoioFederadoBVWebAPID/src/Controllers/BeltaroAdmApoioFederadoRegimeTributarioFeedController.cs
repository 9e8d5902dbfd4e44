/*
 * Serves LcfRegimeTributario as OData queries through a lazily created domain service that is
 * marked secure before first use. The same authorize attribute guards each action, so the
 * permission key ends in this controller's action name, such as
 * BeltaroAdmApoioFederadoRegimeTributario/GetLcfRegimeTributarioById. Lookup by key returns a
 * one-item queryable, the search action first decodes its argument, and the plain get returns the
 * unfiltered no-association query.
 */
using Beltaro.Adm.Apoio.Federado.BV.RegimeTributario;
using Beltaro.Business.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoRegimeTributarioFeedController : ODataController
    {
        private RegimeTributarioDomainService _context;
        public RegimeTributarioDomainService Context 
        {
            get
            {
                if (_context == null)
                {
                    _context = new RegimeTributarioDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioById([FromODataUri] short key0)
        {
            // key0 is bound as a short, so ids outside -32768 to 32767 cannot reach this lookup; a
            // missing row yields null rather than an empty sequence.
            LcfRegimeTributario instance = Context.GetLcfRegimeTributarioByKey(key0);
            if (instance != null)
            {
                return new LcfRegimeTributario[] { instance }.AsQueryable();
            }
            return null;
        }
        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!(string.IsNullOrEmpty(jEntitySearch)))
            {
                // The argument arrives as Base64 of UTF-8 JSON. It is decoded back to the JSON
                // text before parsing, and the context receives the decoded text rather than the
                // Base64. An empty or null argument skips all of this and returns null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var queryableResult = Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfRegimeTributario), jEntitySearch), jEntitySearch);
                if(queryableResult != null)
                    return queryableResult.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributario()
        {
            return Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
