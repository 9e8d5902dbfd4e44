/*
 * Serves read-only OData queries for LnfNotaFiscalEntrada entities through a domain service that
 * is created on first use and flagged as secure. A caller can fetch one entity by key, run a
 * search sent as Base64 text, or list without a search. Each action is guarded by the
 * authorization attribute declared below, which checks a permission string built from the module,
 * controller and action names.
 */
using System.Web.Http;
using Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito;
using System.Linq;
using System;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Created on first access through Context and kept for this controller instance; IsSecure
        /// is set before the first use.
        /// </summary>
        private LiberacaoMercadoriaTransitoDomainService _context;
        public LiberacaoMercadoriaTransitoDomainService Context
        {
            get
            {
                if (_context == null)
                {
					_context = new LiberacaoMercadoriaTransitoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaById([System.Web.Http.OData.FromODataUri]long key0)
        {
            // A found entity is wrapped in a one-element array so the action can return
            // IQueryable; a missing key yields null.
            var itemToReturn = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (itemToReturn != null) 
                return new LnfNotaFiscalEntrada[] { itemToReturn }.AsQueryable();
            else
                return null;
		} 


        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch([System.Web.Http.OData.FromODataUri]string jEntitySearch)
        {
            // The URI carries the search as Base64 of UTF-8 JSON. It is decoded first because both
            // the parsed EntitySearch and the raw text go to the domain service. Null or empty
            // input returns null, and malformed Base64 makes Convert.FromBase64String throw a
            // FormatException.
            if(!jEntitySearch.IsNullOrEmpty())
            {
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var returnValue = this.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch), jEntitySearch);
				if (returnValue != null)
					return returnValue.AsQueryable();
			}
            return null;
        }

        [BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorize]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // Passes a null EntitySearch and empty search text instead of a parsed search.
            return Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

	}

    public class BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The controller name fills {1} twice, so GetLnfNotaFiscalEntrada is checked as
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito#BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito/GetLnfNotaFiscalEntrada".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito", actionContext.ActionDescriptor.ActionName));
        }
    }
}
