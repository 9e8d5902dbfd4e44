/*
 * Serves discount-limit SKU records as an OData feed. Each action goes through one secured domain
 * service that is created lazily and kept per controller instance, and is admitted by the
 * authorize attribute declared below. The actions return IQueryable results, or null when a key or
 * search finds nothing. The search action takes its JSON search expression Base64-encoded in the
 * URI and decodes it before parsing.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Linq;
using System.Text;
using System.Web.Http.OData;
using Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoLimiteDescontoSKUFeedController : ODataController
    {
        private LimiteDescontoSKUDomainService _context;

        public LimiteDescontoSKUDomainService Context
        {
            get
            {
                // The service is built on first access and then reused, and IsSecure is set before
                // the instance is returned, so every action sees the secured service.
                if (_context == null)
                {
                    _context = new LimiteDescontoSKUDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoById([FromODataUriAttribute]System.Int32 key0)
        {
            // A found entity is wrapped as a one-element sequence to fit the IQueryable return
            // type.
            var entity = Context.GetPrdSkuLimiteDescontoByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoByEntitySearch([FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoding has to come before parsing. Input that is not valid Base64 makes
                // FromBase64String throw a FormatException; for example, "e30=" decodes to "{}".
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var query = Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLimiteDesconto), jEntitySearch, false, false, false), jEntitySearch);
                if (query != null)
                    return query.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDesconto()
        {
            return Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key is the application, the controller name, then the controller name and action
            // joined by a slash. Placeholder {1} is used twice, so the GetPrdSkuLimiteDesconto
            // action is checked against
            // "Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoLimiteDescontoSKU#BeltaroOperacionalArtigoPrecoLimiteDescontoSKU/GetPrdSkuLimiteDesconto".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoLimiteDescontoSKU", actionContext.ActionDescriptor.ActionName));
        }
    }

}
