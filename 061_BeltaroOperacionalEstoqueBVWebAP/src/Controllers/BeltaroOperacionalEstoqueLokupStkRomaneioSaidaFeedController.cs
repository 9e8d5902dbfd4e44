/*
 * Serves read-only OData queries for StkRomaneio entities through a domain service that is created
 * on first use and flagged as secure. A caller can fetch one entity by key, run a search sent as
 * Base64 text, or list without a search. The authorization attribute declared here guards these
 * actions and the StkRomaneio Breeze controller as well. It checks a permission string built from
 * the module, controller and action names.
 */
using System.Web.Http;
using Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida;
using System.Linq;
using System;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueLokupStkRomaneioSaidaFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Created on first access through Context and kept for this controller instance; IsSecure
        /// is set before the first use.
        /// </summary>
        private LokupStkRomaneioSaidaDomainService _context;
        public LokupStkRomaneioSaidaDomainService Context
        {
            get
            {
                if (_context == null)
                {
					_context = new LokupStkRomaneioSaidaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([System.Web.Http.OData.FromODataUri]long key0) 
        {
			// A found entity is wrapped in a one-element array to fit the IQueryable return type;
			// a missing key yields null.
			var itemToReturn = Context.GetStkRomaneioByKey(key0);
            if (itemToReturn != null) 
                return new StkRomaneio[] { itemToReturn }.AsQueryable();
            else
                return null;
		} 


        [BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([System.Web.Http.OData.FromODataUri]string jEntitySearch)
        {
            // The search arrives as Base64 of UTF-8 JSON and is decoded first, because both the
            // parsed EntitySearch and the raw text are needed. Null or empty input returns null,
            // and malformed Base64 throws a FormatException.
            if(!jEntitySearch.IsNullOrEmpty())
            {
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var returnValue = this.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
				if (returnValue != null)
					return returnValue.AsQueryable();
			}
            return null;
        }

        [BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Passes a null EntitySearch and empty text instead of a parsed search.
            return Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
        }

	}

    public class BeltaroOperacionalEstoqueLokupStkRomaneioSaidaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The controller name fills {1} twice, so GetStkRomaneio is checked as
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueLokupStkRomaneioSaida#BeltaroOperacionalEstoqueLokupStkRomaneioSaida/GetStkRomaneio".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueLokupStkRomaneioSaida", actionContext.ActionDescriptor.ActionName));
        }
    }
}
