/*
 * Serves read-only OData queries over LjvLojaAgrupamento records, behind basic authentication on
 * the controller and a per-action permission check on each action. Every action reads through one
 * lazily built domain service, and results come back as queryables so OData query options can be
 * applied to them. The by-key and search actions return null when nothing is found.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja;
using Beltaro.Operacional.BM;
using Beltaro.Tools;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioAgrupamentoLojaFeedController : ODataController
    {
        #region Fields

        AgrupamentoLojaDomainService _context;
        /// <summary>
        /// The service is created on first use and IsSecure is set before it is handed out, so
        /// every query from this controller runs with that flag on.
        /// </summary>
        public AgrupamentoLojaDomainService Context
        {
            get
            {
                if (this._context == null)
                {
                    this._context = new AgrupamentoLojaDomainService();
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }

        #endregion

        #region Controller Action

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamentoById([FromODataUri]int key0)
        {
            // A found record is wrapped in a one-element array so the action keeps the queryable
            // return type shared by the other actions.
            LjvLojaAgrupamento i_LjvLojaAgrupamento = Context.GetLjvLojaAgrupamentoByKey(key0);

            if (i_LjvLojaAgrupamento != null)
                return new [] { i_LjvLojaAgrupamento }.AsQueryable();

            else
                return null;

        } 

        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamentoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (! ( jEntitySearch.IsNullOrEmpty() ))
            {
                // The search text arrives Base64-encoded UTF-8, for example "e30=" decodes to
                // "{}"; invalid Base64 throws FormatException. The decoded text is passed both
                // parsed into an EntitySearch and as raw text.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<LjvLojaAgrupamento> i_LjvLojaAgrupamentoList = Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAgrupamento), jEntitySearch, false, false, false), jEntitySearch);

                if (i_LjvLojaAgrupamentoList != null)
                    return i_LjvLojaAgrupamentoList.AsQueryable();
            }

            // Reached for a null or empty search string, or when the service returns no list.
            return null;

        } 
        
        [BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorize]
        public IQueryable<LjvLojaAgrupamento> GetLjvLojaAgrupamento()
        {
            // Passes a null search and empty text, so the service receives no search criteria.
            return Context.GetLjvLojaAgrupamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        } 


        #endregion
    }

    /// <summary>
    /// Specifies the authorization filter to verify the user for BeltaroOperacionalLojaApoioAgrupamentoLoja.
    /// </summary>
    public class BeltaroOperacionalLojaApoioAgrupamentoLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // The key has the form
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioAgrupamentoLoja#BeltaroOperacionalLojaApoioAgrupamentoLoja/{action}",
            // so each action is checked on its own; renaming an action method changes the
            // permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}","Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioAgrupamentoLoja", actionContext.ActionDescriptor.ActionName));
        }
    }

}
