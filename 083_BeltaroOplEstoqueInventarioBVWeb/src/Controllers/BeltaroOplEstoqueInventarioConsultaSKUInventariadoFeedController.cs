/*
 * Serves inventory adjustment items as an OData feed. Each action passes its per-action permission
 * attribute and then delegates to one lazily created ConsultaSKUInventariadoDomainService, whose
 * results it wraps as IQueryable.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioConsultaSKUInventariadoFeedController : ODataController
    {
        private ConsultaSKUInventariadoDomainService _context;

        public ConsultaSKUInventariadoDomainService Context
        {
            get
            {
                // The service is created on first use and kept for the controller instance, and it
                // is marked IsSecure before any query runs.
                if (_context == null)
                {
                    _context = new ConsultaSKUInventariadoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOplEstoqueInventarioConsultaSKUInventariadoControllerAuthorize]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemById([FromODataUri] int key0)
        {
            StkRomaneioAjusteItem entity = Context.GetStkRomaneioAjusteItemByKey(key0);
            // A missing key yields null, not an empty set.
            return entity != null ? new StkRomaneioAjusteItem[] { entity }.AsQueryable() : null;
        }

        [BeltaroOplEstoqueInventarioConsultaSKUInventariadoControllerAuthorize]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The search arrives Base64-encoded. The decoded UTF-8 text is parsed into an
            // EntitySearch for the item type and is also passed on as raw text. A null or empty
            // value returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOplEstoqueInventarioConsultaSKUInventariadoControllerAuthorize]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
        {
            // A null search with empty text asks the service for the unfiltered list.
            return Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOplEstoqueInventarioConsultaSKUInventariadoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key repeats the feed name; for GetStkRomaneioAjusteItem it reads
            // Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioConsultaSKUInventariado#BeltaroOplEstoqueInventarioConsultaSKUInventariado/GetStkRomaneioAjusteItem.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioConsultaSKUInventariado", actionContext.ActionDescriptor.ActionName));
        }
    }
}
