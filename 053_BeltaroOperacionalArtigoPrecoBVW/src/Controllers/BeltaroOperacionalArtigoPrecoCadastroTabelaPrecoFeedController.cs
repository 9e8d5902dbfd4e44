/*
 * Exposes price tables (PrdTabelaPreco) through an OData Web API controller: one by key, a
 * filtered set from a Base64-encoded JSON search, or the whole set. Each request passes the
 * basic-authentication filter on the controller and the per-action permission attribute before
 * reaching CadastroTabelaPrecoDomainService. That service is created lazily and flagged IsSecure.
 * The attribute at the end forms the permission key module#screen#screen/action from the called
 * action's name.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoFeedController : ODataController
    {
        /// <summary>
        /// Created on first use and reused for the rest of this controller instance's life.
        /// </summary>
        private CadastroTabelaPrecoDomainService _context;

        public CadastroTabelaPrecoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CadastroTabelaPrecoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoControllerAuthorize]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoById([FromODataUri] int key0)
        {
            PrdTabelaPreco entity = Context.GetPrdTabelaPrecoByKey(key0);
            // A missing key yields null rather than an empty queryable.
            return entity != null ? new PrdTabelaPreco[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoControllerAuthorize]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI value is Base64 of UTF-8 JSON; a value that is not valid Base64 makes
                // Convert.FromBase64String throw a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is used twice: it is parsed into a typed EntitySearch for
                // PrdTabelaPreco, and it is also passed raw as the JSON filter.
                var entities = Context.GetPrdTabelaPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdTabelaPreco), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            // An empty search returns null, not the full set; GetPrdTabelaPreco serves the
            // unfiltered case.
            return null;
        }

        [BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoControllerAuthorize]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPreco()
        {
            // A null search and an empty JSON filter put no restriction on the query.
            return Context.GetPrdTabelaPrecoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For the action GetPrdTabelaPreco the key is
            // 'Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoCadastroTabelaPreco#BeltaroOperacionalArtigoPrecoCadastroTabelaPreco/GetPrdTabelaPreco',
            // because {1} is used twice.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoCadastroTabelaPreco", actionContext.ActionDescriptor.ActionName));
        }
    }
}
