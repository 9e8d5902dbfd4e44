/*
 * Serves read-only OData feeds over an output invoice (LnfNotaFiscalSaida), its items, its
 * apportionments (Rateio), the item apportionments and their parent-composition views, all through
 * one lazily built RateioNotaFiscalSaidaDomainService. Every action carries the authorize
 * attribute defined at the end of the file, which checks a permission key built from the action's
 * name. The actions follow four patterns: lookup by key wrapped in a one-element queryable, a
 * search whose JSON arrives in base64, an unfiltered listing, and navigation from a loaded entity
 * to its children or parent. When nothing is found or the navigation name does not match, the
 * actions return null rather than an empty queryable.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Newtonsoft.Json;
using System.Text;
using Beltaro.Tools;
using System.Net.Http;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Adm.Configuracao.BM;
using System.Linq.Expressions;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.RateioNotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfRateioNotaFiscalSaidaFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. It is created on first read and then shared by every action
        /// run on this controller instance, so calls that pass it directly need Context to have
        /// been read first in the same request.
        /// </summary>
        RateioNotaFiscalSaidaDomainService _context;
        public RateioNotaFiscalSaidaDomainService Context
        { 
            get 
            { 
                // Creation happens once per controller instance. IsSecure is set only here, so
                // every later read of Context returns the same object with the flag already set.
                if (this._context == null)
                {
                    this._context = new RateioNotaFiscalSaidaDomainService();
                    this._context.IsSecure = true;
                }
        
                return this._context; 
            } 
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaById([FromODataUri] long key0)
        {
            // The domain service does the key lookup. A hit is wrapped in a one-element array
            // because the OData action must return an IQueryable. A miss returns null itself, not
            // an empty sequence.
            var lnfNotaFiscalSaida = this.Context.GetLnfNotaFiscalSaidaByKey(key0);
        
            if (lnfNotaFiscalSaida != null)
                return new LnfNotaFiscalSaida[] { lnfNotaFiscalSaida }.AsQueryable();
            else            
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty argument skips the search and falls through to return null. A
            // non-empty value that is not valid base64 makes Convert.FromBase64String throw a
            // FormatException before the domain service is called.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        
                // The service receives two forms of the same decoded JSON text: an EntitySearch
                // parsed against the LnfNotaFiscalSaida type, and the text itself.
                var lnfNotaFiscalSaida = this.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalSaida),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalSaida != null)
                    return lnfNotaFiscalSaida.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            // A null search and empty search text mean the request adds no filter of its own.
            // Whatever the domain service returns for that case is exposed as a queryable.
            return this.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalSaida__LnfNotaFiscalItemSaida(long key0, string navigation)
        {
            // Reading Context here creates the domain service if needed. FillDetails below uses
            // the _context field directly and depends on that.
            LnfNotaFiscalSaida lnfNotaFiscalSaida = this.Context.GetLnfNotaFiscalSaidaByKey(key0);
        
            // The navigation name is compared with == and so must match exactly, case included.
            // Any other name, or an unknown key, returns null.
            if (lnfNotaFiscalSaida != null && navigation == "LnfNotaFiscalItemSaidaList")
            {
                // Only the LnfNotaFiscalItemSaida detail set is requested, so the list returned
                // next is the one just filled.
                lnfNotaFiscalSaida.FillDetails(this._context, null, null, new string[] { "LnfNotaFiscalItemSaida" });
                return lnfNotaFiscalSaida.LnfNotaFiscalItemSaidaList.AsQueryable();
            }
            else
                return null;
        }
        
        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalSaida__LnfNotaFiscalRateio(long key0, string navigation)
        {
            // Same flow as the item navigation above. The key lookup through Context comes before
            // the direct _context use in FillDetails.
            LnfNotaFiscalSaida lnfNotaFiscalSaida = this.Context.GetLnfNotaFiscalSaidaByKey(key0);
        
            if (lnfNotaFiscalSaida != null && navigation == "LnfNotaFiscalRateioList")
            {
                // Asks only for the LnfNotaFiscalRateio details, which fill
                // LnfNotaFiscalRateioList for the return below.
                lnfNotaFiscalSaida.FillDetails(this._context, null, null, new string[] { "LnfNotaFiscalRateio" });
                return lnfNotaFiscalSaida.LnfNotaFiscalRateioList.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaById([FromODataUri] long key0)
        {
            // Key lookup for a single item. The result is either a one-element queryable or null.
            var lnfNotaFiscalItemSaida = this.Context.GetLnfNotaFiscalItemSaidaByKey(key0);
        
            if (lnfNotaFiscalItemSaida != null)
                return new LnfNotaFiscalItemSaida[] { lnfNotaFiscalItemSaida }.AsQueryable();
            else            
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Same decoding as the invoice search. The decoded JSON is parsed against
            // LnfNotaFiscalItemSaida, and invalid base64 throws before any query runs.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        
                var lnfNotaFiscalItemSaida = this.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalItemSaida),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalItemSaida != null)
                    return lnfNotaFiscalItemSaida.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
        {
            return this.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentComposition()
        {
            // Unfiltered listing of the item parent-composition view, with the same null-search
            // and empty-text arguments as the other listings.
            return this.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The two Replace calls let a search written against the item type or the invoice
                // header type parse as the composition type. For example, "LnfNotaFiscalSaida{"
                // becomes "LnfNotaFiscalItemSaidaParentComposition{". Matching is ordinal and
                // includes the opening brace, so a name followed by any other character is left as
                // it is.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
        
                // The rewritten text is used twice: it is parsed as an EntitySearch and also
                // passed on raw, so both carry the renamed type markers.
                var lnfNotaFiscalItemSaidaParentComposition = this.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalItemSaidaParentComposition),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalItemSaidaParentComposition != null)
                    return lnfNotaFiscalItemSaidaParentComposition.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalItemSaida__LnfNotaFiscalSaida(long key0, string navigation)
        {
            // Reading Context makes sure the service exists before LoadParent receives the field
            // directly.
            LnfNotaFiscalItemSaida lnfNotaFiscalItemSaida = this.Context.GetLnfNotaFiscalItemSaidaByKey(key0);
        
            if (lnfNotaFiscalItemSaida != null && navigation == "LnfNotaFiscalSaida")
            {
                // LoadParent fills the item's LnfNotaFiscalSaida property. That property is then
                // returned as a one-element queryable.
                lnfNotaFiscalItemSaida.LoadParent(this._context);
                return new LnfNotaFiscalSaida[] { lnfNotaFiscalItemSaida.LnfNotaFiscalSaida }.AsQueryable();
            }
            else
                return null;
        }
        
        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemRateio(long key0, string navigation)
        {
            // Child navigation from an item to its item apportionments. It only runs for the exact
            // name "LnfNotaFiscalItemRateioList".
            LnfNotaFiscalItemSaida lnfNotaFiscalItemSaida = this.Context.GetLnfNotaFiscalItemSaidaByKey(key0);
        
            if (lnfNotaFiscalItemSaida != null && navigation == "LnfNotaFiscalItemRateioList")
            {
                // Only the LnfNotaFiscalItemRateio detail set is requested, which is the list read
                // on the next line.
                lnfNotaFiscalItemSaida.FillDetails(this._context, null, null, new string[] { "LnfNotaFiscalItemRateio" });
                return lnfNotaFiscalItemSaida.LnfNotaFiscalItemRateioList.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioById([FromODataUri] long key0)
        {
            // Key lookup for one invoice apportionment. A miss returns null.
            var lnfNotaFiscalRateio = this.Context.GetLnfNotaFiscalRateioByKey(key0);
        
            if (lnfNotaFiscalRateio != null)
                return new LnfNotaFiscalRateio[] { lnfNotaFiscalRateio }.AsQueryable();
            else            
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        
                // The decoded search is parsed against LnfNotaFiscalRateio and passed along with
                // its raw text.
                var lnfNotaFiscalRateio = this.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalRateio),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalRateio != null)
                    return lnfNotaFiscalRateio.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return this.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition()
        {
            // Unfiltered listing of the apportionment parent-composition view.
            return this.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // A search written against LnfNotaFiscalRateio or against the invoice header is
                // retargeted to LnfNotaFiscalRateioParentComposition before parsing. For example,
                // "LnfNotaFiscalRateio{" becomes "LnfNotaFiscalRateioParentComposition{". Text
                // without a brace right after the name is not changed.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", "LnfNotaFiscalRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalRateioParentComposition{");
        
                var lnfNotaFiscalRateioParentComposition = this.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalRateioParentComposition),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalRateioParentComposition != null)
                    return lnfNotaFiscalRateioParentComposition.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalRateio__LnfNotaFiscalSaida(long key0, string navigation)
        {
            // Parent navigation from an apportionment to its invoice. The Context read here comes
            // before LoadParent's direct use of the field.
            LnfNotaFiscalRateio lnfNotaFiscalRateio = this.Context.GetLnfNotaFiscalRateioByKey(key0);
        
            if (lnfNotaFiscalRateio != null && navigation == "LnfNotaFiscalSaida")
            {
                // After LoadParent, the invoice is taken from the apportionment's
                // LnfNotaFiscalSaida property.
                lnfNotaFiscalRateio.LoadParent(this._context);
                return new LnfNotaFiscalSaida[] { lnfNotaFiscalRateio.LnfNotaFiscalSaida }.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioById([FromODataUri] long key0)
        {
            // Key lookup for one item apportionment, with the same one-element-or-null result as
            // the other lookups.
            var lnfNotaFiscalItemRateio = this.Context.GetLnfNotaFiscalItemRateioByKey(key0);
        
            if (lnfNotaFiscalItemRateio != null)
                return new LnfNotaFiscalItemRateio[] { lnfNotaFiscalItemRateio }.AsQueryable();
            else            
                return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        
                // The decoded JSON is parsed against LnfNotaFiscalItemRateio.
                var lnfNotaFiscalItemRateio = this.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalItemRateio),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalItemRateio != null)
                    return lnfNotaFiscalItemRateio.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return this.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition()
        {
            return this.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //jEntitySearch esta 'base64' no 'codigofonte'
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Three type markers are renamed so a search written at any level of the chain
                // (item apportionment, item or invoice) parses as the composition type. For
                // example, "LnfNotaFiscalItemSaida{" becomes
                // "LnfNotaFiscalItemRateioParentComposition{". No replacement result contains a
                // later pattern, so the order of the three calls does not change the outcome.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemRateioParentComposition{");
        
                var lnfNotaFiscalItemRateioParentComposition = this.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(
                        typeof(LnfNotaFiscalItemRateioParentComposition),
                        jEntitySearch
                    ), jEntitySearch);
        
                if (lnfNotaFiscalItemRateioParentComposition != null)
                    return lnfNotaFiscalItemRateioParentComposition.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemRateio__LnfNotaFiscalItemSaida(long key0, string navigation)
        {
            // Parent navigation from an item apportionment to its item. It only runs for the exact
            // name "LnfNotaFiscalItemSaida".
            LnfNotaFiscalItemRateio lnfNotaFiscalItemRateio = this.Context.GetLnfNotaFiscalItemRateioByKey(key0);
        
            if (lnfNotaFiscalItemRateio != null && navigation == "LnfNotaFiscalItemSaida")
            {
                // LoadParent receives the field that the Context read above has already filled. It
                // then fills the LnfNotaFiscalItemSaida property, which is returned as a
                // one-element queryable.
                lnfNotaFiscalItemRateio.LoadParent(this._context);
                return new LnfNotaFiscalItemSaida[] { lnfNotaFiscalItemRateio.LnfNotaFiscalItemSaida }.AsQueryable();
            }
            else
                return null;
        }
    }

	/// <summary>
	/// Per-action guard applied to every action of the feed controller. Returning false from
	/// IsAuthorized makes Web API's AuthorizeAttribute reject the request as unauthorized before
	/// the action runs.
	/// </summary>
	public class BeltaroAdmNfRateioNotaFiscalSaidaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The allow-or-deny decision is passed to BeltaroAutorization.CheckAuthorization together
        /// with the current action context. The namespace and feed name are fixed here, and only
        /// the action name varies per request.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key is
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfRateioNotaFiscalSaida#BeltaroAdmNfRateioNotaFiscalSaida/<action>",
            // because {1} appears twice. For example, GetLnfNotaFiscalRateio gives
            // "...#BeltaroAdmNfRateioNotaFiscalSaida/GetLnfNotaFiscalRateio". Renaming an action
            // changes the permission it needs.
            return
                BeltaroAutorization.CheckAuthorization(
                    actionContext,
                    string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfRateioNotaFiscalSaida", actionContext.ActionDescriptor.ActionName)
                );
        }
    }
}
