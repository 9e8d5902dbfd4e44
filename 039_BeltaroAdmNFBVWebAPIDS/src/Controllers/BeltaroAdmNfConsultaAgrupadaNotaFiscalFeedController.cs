/*
 * Serves WLnfNotaFiscal rows from the ConsultaAgrupadaNotaFiscal domain service as an OData feed,
 * and each action carries the module's authorize attribute. The Context property builds the domain
 * service the first time it is read and keeps it for the rest of the controller instance. The
 * search action takes its search as Base64 text, decodes it, parses it and runs the
 * no-associations query. The unfiltered action runs that same query with a null parsed search and
 * empty text.
 */
using System;
using System.Linq;
using System.Text;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using System.Data;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Web.Http.Controllers;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.Domains;
using System.Web.Http.OData;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfConsultaAgrupadaNotaFiscalFeedController : ODataController
    {
        private Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService _context;
        /// <summary>
        /// Created on the first read with IsSecure set, before any query runs, and reused by every
        /// later action on this controller instance.
        /// </summary>
        public Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }



        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal> GetWLnfNotaFiscalById([FromODataUri] System.Guid key0)
        {
            return null;
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal> GetWLnfNotaFiscalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty jEntitySearch skips the query entirely, and the action returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI value is Base64 of UTF-8 text, so a search of {} arrives as e30=. Text
                // that is not valid Base64 throws FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parsed search and the decoded raw text both go to the no-associations query.
                // The flags false, false, false differ from those the Imposto controller passes.
                var result = Context.GetWLnfNotaFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal), jEntitySearch,false,false,false), jEntitySearch).AsQueryable();
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize()]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal> GetWLnfNotaFiscal()
        {
            // The String cast picks the string overload. A null parsed search with empty text asks
            // the domain service for the unfiltered set.
            return Context.GetWLnfNotaFiscalByEntitySearchNoAssociations((String)null, "").AsQueryable();
        }
    }
}
