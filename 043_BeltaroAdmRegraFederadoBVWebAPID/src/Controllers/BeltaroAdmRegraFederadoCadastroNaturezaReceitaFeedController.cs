/*
 * Serves LcfNaturezaReceita records as OData feed actions, each guarded by the screen's authorize
 * attribute. One lazily created domain service, marked IsSecure, handles every query. Records can
 * be fetched by integer key, by a Base64-encoded search, or with no filter. The key and search
 * actions return null instead of an empty set when nothing is found.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
using Beltaro.Business.Tools;
using System.Linq;
using System.Web.Http.OData;
using Beltaro.Tools;
using System;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoCadastroNaturezaReceitaFeedController : ODataController
    {
        private CadastroNaturezaReceitaDomainService _context;

        public CadastroNaturezaReceitaDomainService Context
        {
            get
            {
                // The service is built on first access and reused for this controller instance, so
                // IsSecure is set once before any query runs.
                if (_context == null)
                {
                    _context = new CadastroNaturezaReceitaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaById([FromODataUri] int key0)
        {
            LcfNaturezaReceita m = Context.GetLcfNaturezaReceitaByKey(key0);

            if (m != null)
                return new LcfNaturezaReceita[] { m }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64-encoded UTF-8 text; a malformed Base64 string makes
                // Convert.FromBase64String throw FormatException. The decoded text is passed both
                // parsed and raw.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfNaturezaReceita), jEntitySearch, false, false, false), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmRegraFederadoCadastroNaturezaReceitaControllerAuthorize]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceita()
        {
            // Calls the same no-associations query as the search action, but with a null search
            // object and empty text.
            return Context.GetLcfNaturezaReceitaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
