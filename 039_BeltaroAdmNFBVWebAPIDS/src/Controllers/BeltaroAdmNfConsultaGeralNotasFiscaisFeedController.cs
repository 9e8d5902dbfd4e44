/*
 * Exposes WGeralNotasEInutilizacoes and WCartaCorrecao records as an OData feed. Each action first
 * passes basic authentication and then the per-action permission check. Every action reads through
 * one domain service that the Context property creates on first use and keeps for the controller
 * instance. Key lookups wrap a found record in a one-element queryable, and searches decode a
 * Base64 JSON filter before handing it to the service. The two navigation actions load the related
 * side of the link between the two entity types. A missing record, an empty search or an unknown
 * navigation name all produce null rather than an empty set.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Net.Http;
using Beltaro.DataService;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaGeralNotasFiscaisFeedController : ODataController
    {
        private ConsultaGeralNotasFiscaisDomainService _context;

        /// <summary>
        /// Lazy getter: the first access builds the service and sets IsSecure on it. Later accesses
        /// reuse the same instance, which the navigation actions rely on.
        /// </summary>
        public ConsultaGeralNotasFiscaisDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConsultaGeralNotasFiscaisDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesById([FromODataUri] long key0)
        {
            WGeralNotasEInutilizacoes entity = Context.GetWGeralNotasEInutilizacoesByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The search arrives as Base64-encoded UTF-8 JSON, and a malformed value makes
                // Convert.FromBase64String throw a FormatException before any query runs. The
                // decoded text is passed to the service both parsed and raw.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<WGeralNotasEInutilizacoes> entity = Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(WGeralNotasEInutilizacoes), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoes()
        {
            // Passing a null search and empty text asks the service for the unfiltered set.
            return Context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WCartaCorrecao> GetWGeralNotasEInutilizacoes__WCartaCorrecao(long key0, string navigation)
        {
            WGeralNotasEInutilizacoes entity = Context.GetWGeralNotasEInutilizacoesByKey(key0);
            // Only the exact navigation name WCartaCorrecaoList is served; any other value, or an
            // unknown key, returns null.
            if (entity != null && navigation == "WCartaCorrecaoList")
            {
                // Uses the _context field directly, which is non-null here only because reading
                // Context in the key lookup above created it.
                entity.FillDetails(_context, null, null, new[] { "WCartaCorrecao" });
                return entity.WCartaCorrecaoList.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoById([FromODataUri] int key0)
        {
            WCartaCorrecao entity = Context.GetWCartaCorrecaoByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<WCartaCorrecao> entity = Context.GetWCartaCorrecaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(WCartaCorrecao), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecao()
        {
            return Context.GetWCartaCorrecaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorize]
        public IQueryable<WGeralNotasEInutilizacoes> GetWCartaCorrecao__WGeralNotasEInutilizacoes(int key0, string navigation)
        {
            WCartaCorrecao entity = Context.GetWCartaCorrecaoByKey(key0);
            if (entity != null && navigation == "WGeralNotasEInutilizacoes")
            {
                // LoadParent fills the WGeralNotasEInutilizacoes link on the same shared service
                // instance, which the Context read before it set up.
                entity.LoadParent(_context);
                return new[] { entity.WGeralNotasEInutilizacoes }.AsQueryable();
            }
            return null;
        }


    }
}
