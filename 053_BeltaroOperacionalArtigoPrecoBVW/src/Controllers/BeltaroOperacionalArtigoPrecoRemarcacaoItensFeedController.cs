/*
 * Serves remark-item SKU records as an OData feed through one secured domain service that is
 * created lazily per controller instance. The three actions return one record by integer key, the
 * records matching a Base64-encoded JSON search, or the result of a search with no criteria. They
 * return null when nothing is found or the search string is empty.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens;
using Beltaro.Tools;
using System.Linq;
using System.Text;
using System.Web.Http.OData;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoRemarcacaoItensFeedController : ODataController
    {
        private RemarcacaoItensDomainService _context;

        public RemarcacaoItensDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new RemarcacaoItensDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoById([FromODataUriAttribute]System.Int32 key0)
        {
            // A found entity becomes a one-element queryable. A missing key returns null instead
            // of an empty sequence.
            var entity = Context.GetPrdSkuRemarcacaoByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearch([FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI carries the search Base64-encoded, so it is decoded to UTF-8 JSON first.
                // Invalid Base64 throws a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var query = Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
                if (query != null)
                    return query.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorize]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacao()
        {
            // This passes a null search and an empty expression to the same method that the search
            // action uses.
            return Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
