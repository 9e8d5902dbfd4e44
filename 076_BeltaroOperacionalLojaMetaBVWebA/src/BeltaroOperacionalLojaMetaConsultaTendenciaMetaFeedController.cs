/*
 * Serves read-only OData queries over WLjvMetaComparaLojaVendedor records through one lazily
 * created domain service, with each action guarded by a per-action permission check. The search
 * action takes a Base64-encoded UTF-8 search text, decodes it, parses it into an EntitySearch and
 * passes both the parsed search and the decoded text to the service. The unfiltered action passes
 * a null search with empty text.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.DataService;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta;
using Beltaro.Operacional.Loja.Meta.BV;


namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaMetaConsultaTendenciaMetaFeedController : ODataController
    {
        /// <summary>
        /// Created on first access through Context and then reused for the rest of this controller
        /// instance.
        /// </summary>
        private ConsultaTendenciaMetaDomainService _context;

        public ConsultaTendenciaMetaDomainService Context
        {
            get
            {
                if (_context == null)
				{
					_context = new ConsultaTendenciaMetaDomainService();
                    // Set immediately after construction, so every call made through Context runs
                    // with IsSecure enabled.
                    _context.IsSecure = true;
				}
                return _context;
            }
        }


        [BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorById([FromODataUri] Guid key0)
        {

            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch([FromODataUri] string jEntitySearch)
        {

			// A null or empty search skips decoding and the action returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
			    // Convert.FromBase64String throws FormatException when the text is not valid
			    // Base64, so a malformed search fails here before any query runs.
			    jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var jEntitySearchReturn = Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, false, false, false), jEntitySearch);
				// A null result from the service becomes a null response rather than an empty
				// queryable.
				if (jEntitySearchReturn != null)
					return jEntitySearchReturn.AsQueryable();
            }
            return null;

        }

        [BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
        {
            // The (string)null cast picks the service overload whose first parameter is a string.
            var jEntitySearchReturn = Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
			return jEntitySearchReturn; 
			
        }
    }

    /// <summary>
    /// Because the class name ends in Attribute, the actions above can apply it as
    /// BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize.
    /// </summary>
    public class BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key joins the module name, the controller name and the action, e.g.
            // "Beltaro.Operacional.Loja.Meta.BV#BeltaroOperacionalLojaMetaConsultaTendenciaMeta#BeltaroOperacionalLojaMetaConsultaTendenciaMeta/GetWLjvMetaComparaLojaVendedor",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaConsultaTendenciaMeta", actionContext.ActionDescriptor.ActionName));
        }
    }
}
