/*
 * Serves stock romaneio items as an OData feed, with each action first checked by the class-level
 * authentication filter and then by the per-action authorize attribute. Every action reads through
 * one domain service that the controller creates on first use. A search action takes a Base64
 * parameter, decodes it to text, parses it into an entity search and passes both forms to the
 * service.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;
using Beltaro.Business.Tools;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataFeedController : ODataController
    {
        /// <summary>
        /// Created lazily by Context and then reused for the rest of this controller instance's
        /// life.
        /// </summary>
        private ConsultaSaldoEstoqueDataDomainService _context;

        public ConsultaSaldoEstoqueDataDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConsultaSaldoEstoqueDataDomainService();
                    // Set only when the service is created, before any action reads through it.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // An empty parameter skips decoding and the service entirely.
            if (!jEntitySearch.IsNullOrEmpty())
            {
				// A malformed Base64 value throws FormatException here; for example "YWJj" decodes
				// to "abc".
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text goes to the service twice: once parsed against the
                // StkRomaneioItem type and once unchanged.
                var queryable = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
                // If the service returns null, the action returns null.
                if (queryable != null)
                    return queryable.AsQueryable<StkRomaneioItem>();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // A null search with an empty string asks for all items, and unlike the search action
            // the result is not checked for null.
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").AsQueryable<StkRomaneioItem>();
        }
    }

	public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Builds a key of package#model#model/action, e.g.
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData#BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData/GetStkRomaneioItem";
            // renaming an action changes its key.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData", actionContext.ActionDescriptor.ActionName));
        }
    }
}
