/*
 * Serves LcfModeloFiscal over OData by calling ModeloFiscalDomainService directly, with no Breeze
 * repository: lookup by integer key, search by a Base64-encoded JSON entity search, and an
 * unfiltered list. All three actions share one lazily created context per controller instance and
 * each carries the per-action authorize attribute. The key lookup returns null when no entity is
 * found, and the search returns null for empty input or a null result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;
using System.Text;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoModeloFiscalFeedController : ODataController
    {
        ModeloFiscalDomainService _context;
        /// <summary>
        /// Created on first access with IsSecure set before it is handed out; nothing here disposes
        /// it.
        /// </summary>
        public ModeloFiscalDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ModeloFiscalDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }     
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalById([FromODataUriAttribute]int key0)
        {
            LcfModeloFiscal objReturn = Context.GetLcfModeloFiscalByKey(key0);
            // A found entity is wrapped in a one-element array so the key lookup still returns
            // IQueryable.
            if (objReturn != null)
                return new LcfModeloFiscal[] { objReturn }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearch([FromODataUriAttribute]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives Base64-encoded and is decoded as UTF-8 before parsing, so
                // plain JSON text makes Convert.FromBase64String throw FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var ret = Context.GetLcfModeloFiscalByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfModeloFiscal), jEntitySearch), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscal()
        {
            // A null parsed search with empty JSON yields the unfiltered set, like the sample
            // action of the Breeze controller but without its 100-row cap.
            return Context.GetLcfModeloFiscalByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
