/*
 * Serves the NotaFiscalSaldo balance records, their entrada entries and the entrada parent
 * composition as OData feeds, behind a basic-authentication filter and a per-action permission
 * check. Each action gets the domain service through Context and then does one of four things:
 * looks up one row by integer key, runs an entity search sent as a Base64 parameter, lists
 * everything with a null search, or follows a named navigation from a row to its children or
 * parent. A lookup, search or navigation that finds nothing returns null rather than an empty
 * sequence.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Text;
using System.Data;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Formatter;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfNotaFiscalSaldoFeedController : ODataController
    {
        /// <summary>
        /// Created on first use of Context and kept for the life of this controller instance; the
        /// navigation actions read this field directly, so they must call Context before using it.
        /// </summary>
        private NotaFiscalSaldoDomainService _context;
        
        public NotaFiscalSaldoDomainService Context
        {
            get
            {
                // The service is built once, with IsSecure set before any caller can use it.
                if (this._context == null)
                {
                    this._context = new NotaFiscalSaldoDomainService();
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoById([FromODataUri] int key0)
        {
            LnfNotaFiscalStSaldo objeto = Context.GetLnfNotaFiscalStSaldoByKey(key0);
            // A single match is wrapped in a one-element array so the action can still return
            // IQueryable; a missing key gives null.
            return objeto != null ? new LnfNotaFiscalStSaldo[] { objeto }.AsQueryable() : null;
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null, not every row; GetLnfNotaFiscalStSaldo is the
            // action that lists all rows.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter is Base64 of UTF-8 text, and bad Base64 makes
                // Convert.FromBase64String throw a FormatException. The decoded text is passed to
                // the service twice: once parsed and once as raw text.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalStSaldo> objetos = Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), jEntitySearch, false, false, false), jEntitySearch);
                return objetos != null ? objetos.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldo()
        {
            // A null search with empty text returns every balance row.
            return Context.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
		[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldo__LnfNotaFiscalStSaldoEntrada(int key0, string navigation)
        {
            // Calling Context here also creates _context before FillDetails receives the field
            // below.
            LnfNotaFiscalStSaldo objeto = Context.GetLnfNotaFiscalStSaldoByKey(key0);
            if (objeto != null)
            {
                // Only the navigation "LnfNotaFiscalStSaldoEntradaList" is served; any other name,
                // or a missing key, returns null.
                if (navigation == "LnfNotaFiscalStSaldoEntradaList")
                {
                    // Only the LnfNotaFiscalStSaldoEntrada detail is requested, so the list is
                    // filled before it is returned.
                    objeto.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalStSaldoEntrada" }, 0);
                    return objeto.LnfNotaFiscalStSaldoEntradaList.AsQueryable();
                }
            }
            return null;
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaById([FromODataUri] int key0)
        {
            LnfNotaFiscalStSaldoEntrada objeto = Context.GetLnfNotaFiscalStSaldoEntradaByKey(key0);
            return objeto != null ? new LnfNotaFiscalStSaldoEntrada[] { objeto }.AsQueryable() : null;
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalStSaldoEntrada> objetos = Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), jEntitySearch, false, false, false), jEntitySearch);
                return objetos != null ? objetos.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntrada()
        {
            // Same as the balance listing: a null search with empty text returns every entrada
            // row.
            return Context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
    	[BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLnfNotaFiscalStSaldoEntradaParentComposition()
        {
            return Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Type names in the search are rewritten so that a search written for an entrada
                // or a balance parses against the composition type. For example,
                // "LnfNotaFiscalStSaldo{" becomes "LnfNotaFiscalStSaldoEntradaParentComposition{".
                // Neither pattern occurs inside the other, so the two replacements do not
                // interfere.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalStSaldoEntrada{", "LnfNotaFiscalStSaldoEntradaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalStSaldo{", "LnfNotaFiscalStSaldoEntradaParentComposition{");
                IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> objetos = Context.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                return objetos != null ? objetos.AsQueryable() : null;
            }
            return null;
        }
        
        [BeltaroAdmNfNotaFiscalSaldoControllerAuthorize]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoEntrada__LnfNotaFiscalStSaldo(int key0, string navigation)
        {
            // As in the child navigation, this Context call makes sure _context exists before
            // LoadParent uses it.
            LnfNotaFiscalStSaldoEntrada objeto = Context.GetLnfNotaFiscalStSaldoEntradaByKey(key0);
            if (objeto != null)
            {
                // Only the navigation "LnfNotaFiscalStSaldo" is served; other names return null.
                if (navigation == "LnfNotaFiscalStSaldo")
                {
                    objeto.LoadParent(_context);
                    // The array holds whatever LoadParent left in the parent property.
                    return new LnfNotaFiscalStSaldo[] { objeto.LnfNotaFiscalStSaldo }.AsQueryable();
                }
            }
            return null;
        }
    }
    
    /// <summary>
    /// Applied to every action above, so each action is checked against a permission key built from
    /// its own action name.
    /// </summary>
    public class BeltaroAdmNfNotaFiscalSaldoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key has the form
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfNotaFiscalSaldo#BeltaroAdmNfNotaFiscalSaldo/<action>",
            // since {1} is used twice. Renaming an action method therefore changes the permission
            // it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalSaldo", actionContext.ActionDescriptor.ActionName));
        }
    }
}
