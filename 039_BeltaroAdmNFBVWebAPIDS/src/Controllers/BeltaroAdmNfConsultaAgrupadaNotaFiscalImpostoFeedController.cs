/*
 * Exposes WLnfNotaFiscalImposto rows as an OData feed, with every action behind the Imposto
 * authorize attribute. One domain service, created lazily by Context with IsSecure set, serves all
 * actions of a controller instance. The search action expects its search Base64-encoded in the URI
 * and decodes it before parsing. The unfiltered action calls the same no-associations query
 * without a search.
 */
using System;
using System.Linq;
using System.Text;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Web.Http.OData;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoFeedController : ODataController
    {
        private Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService _context;
        /// <summary>
        /// Built once on first read, with IsSecure set before it is returned, and shared by the
        /// query actions.
        /// </summary>
        public Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoById([FromODataUri] System.Guid key0)
        {
            return null;
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Null or empty input returns null without touching the domain service.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Base64 keeps the search expression URI-safe: {} is sent as e30=. Malformed
                // Base64 throws FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed with flags false, false, false, unlike the Web API controller's false,
                // true, false. The raw decoded text is passed alongside.
                var result = Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImposto()
        {
            // A null search string, selected by the cast, and empty text request the unfiltered
            // query.
            return Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations((String)null, "").AsQueryable();
        }
    }
}
