/*
 * Serves the same LjvOperacaoVendaLoja data as an OData feed and defines the authorization
 * attribute that this feed and the Breeze controller both use. The feed builds its own domain
 * service on first use, marks it secure and reuses it for the controller instance. Searches arrive
 * Base64-encoded and are decoded as UTF-8 JSON. They are then parsed like the Breeze searches. A
 * key lookup wraps its single hit in a one-element queryable.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Text;
using System.Linq;
using System.Net.Http;

using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using System.Web.Http.Controllers;
using System.Web.Http.Routing;
using System.Web.Http.OData;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioOperacaoVendaGEFeedController : ODataController
    {
        /// <summary>
        /// Created on first access and reused for the rest of this controller instance.
        /// </summary>
        private OperacaoVendaGEDomainService _context;
        public OperacaoVendaGEDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new OperacaoVendaGEDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        ////Definição do método OData GetLjvOperacaoVendaLojaById

        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaById([FromODataUri] int key0)
        {
            // A missing key gives null rather than an empty set.
            var __result = Context.GetLjvOperacaoVendaLojaByKey(key0);
            if (__result != null)
                return new LjvOperacaoVendaLoja[] { __result }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        ////Definição do método OData GetLjvOperacaoVendaLojaByEntitySearch

        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null without running any query.
            if(!jEntitySearch.IsNullOrEmpty())
            {
                 // The parameter is Base64 text of UTF-8 JSON; text that is not valid Base64
                 // throws FormatException here.
                 jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                 var __parsedJTokenCriteria = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), jEntitySearch);
                 var __result = Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(__parsedJTokenCriteria, jEntitySearch);
                if (__result != null)
                    return __result;
                else
                    return null;
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorize]
        ////Definição do método OData GetLjvOperacaoVendaLoja

        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {
            // Unfiltered query: null criteria and empty search text.
            return Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    }

    /// <summary>
    /// Web API runs this check before each action that carries it, in both controllers.
    /// </summary>
    public class BeltaroOperacionalLojaApoioOperacaoVendaGEControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // {1} fills two places. For action GetLjvOperacaoVendaLoja, the string is
            // Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioOperacaoVendaGE#BeltaroOperacionalLojaApoioOperacaoVendaGE/GetLjvOperacaoVendaLoja.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioOperacaoVendaGE", actionContext.ActionDescriptor.ActionName));
        }
    }
}
