/*
 * Exposes two related record types, LcfAgrupadorRegraLocal and its child
 * LcfAgrupadorRegraLocalPrd, plus a combined composition view, as read-only OData feeds. Each
 * action fetches data through one lazily created domain service and wraps the result in an
 * IQueryable so OData can apply query options. Single-key lookups return a one-element sequence.
 * Search actions take a Base64-encoded UTF-8 search text. Navigation actions load related rows.
 * Every action is gated by the authorize attribute at the end, which builds a per-action
 * permission key.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Text;

using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;

using Beltaro.Tools;

using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplArtigoAgrupadorRegraLocalFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the property is first read, and one
        /// instance then serves all later calls on this controller.
        /// </summary>
        AgrupadorRegraLocalDomainService _context;
        
        public AgrupadorRegraLocalDomainService Context
        { 
            get
            {
                if(_context == null)
                {
                    _context = new AgrupadorRegraLocalDomainService();
                    // Set only once, when the instance is created, so every query through Context
                    // runs with IsSecure on.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region LcfAgrupadorRegraLocal

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalById([FromODataUri]System.Int32 key0)
        {
            var ret = Context.GetLcfAgrupadorRegraLocalByKey(key0);
            // A missing key yields null, not an empty sequence.
            if(ret != null)
                return (new LcfAgrupadorRegraLocal[] { ret }).AsQueryable();
            return null;
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search returns null without touching the domain service.
            if(!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64, so a bad parameter fails here before parsing; for example "e30=" decodes
                // to "{}".
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: parsed into a search object for the entity type,
                // and also passed on raw.
                var ret = Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocal), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocal()
        {
            // With no search argument, this listing returns whatever the service's default search
            // yields.
            return Context.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations().AsQueryable();
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocal__LcfAgrupadorRegraLocalPrd(System.Int32 key0, string navigation)
        {
            var ret = Context.GetLcfAgrupadorRegraLocalByKey(key0);
            // The string comparison is exact and case-sensitive, so any other navigation name
            // returns null even when the key exists.
            if(ret != null && navigation == "LcfAgrupadorRegraLocalPrdList")
            {
                ret.FillDetails(_context, null, null, new string[]{"LcfAgrupadorRegraLocalPrd"});
                return ret.LcfAgrupadorRegraLocalPrdList.AsQueryable();
            }
            return null;
        }
        
        #endregion LcfAgrupadorRegraLocal
        
        #region LcfAgrupadorRegraLocalPrd

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdById([FromODataUri]System.Int32 key0)
        {
            var ret = Context.GetLcfAgrupadorRegraLocalPrdByKey(key0);
            if(ret != null)
                return (new LcfAgrupadorRegraLocalPrd[] { ret }).AsQueryable();
            return null;
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var ret = Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrd), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrd()
        {
            return Context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations().AsQueryable();
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrdParentComposition> GetLcfAgrupadorRegraLocalPrdParentComposition()
        {
            // Same listing pattern as above, but over the composition view that combines parent
            // and child.
            return Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations().AsQueryable();
        }
        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocalPrdParentComposition> GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Search text written against either the child or the parent type name is renamed
                // to the composition type, so it parses against the type passed below; for example
                // "LcfAgrupadorRegraLocal{...}" becomes
                // "LcfAgrupadorRegraLocalPrdParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace("LcfAgrupadorRegraLocalPrd{", "LcfAgrupadorRegraLocalPrdParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LcfAgrupadorRegraLocal{", "LcfAgrupadorRegraLocalPrdParentComposition{");
                var ret = Context.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraLocalPrdParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        [BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalPrd__LcfAgrupadorRegraLocal(System.Int32 key0, string navigation)
        {
            var ret = Context.GetLcfAgrupadorRegraLocalPrdByKey(key0);
            // Only the exact navigation "LcfAgrupadorRegraLocal" is served; anything else, or an
            // unknown key, returns null.
            if(ret != null && navigation == "LcfAgrupadorRegraLocal")
            {
                ret.LoadParent(_context);
                return (new LcfAgrupadorRegraLocal[]{ret.LcfAgrupadorRegraLocal}).AsQueryable();
            }
            return null;
        }
        
        #endregion LcfAgrupadorRegraLocalPrd
    }
    
    /// <summary>
    /// Applied to every action above; authorization depends only on the action name, not on keys or
    /// search content.
    /// </summary>
    public class BeltaroOplArtigoAgrupadorRegraLocalControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key joins fixed module and controller names with the action name. For
            // example, the listing action checks
            // "Beltaro.Opl.Artigo.BV#BeltaroOplArtigoAgrupadorRegraLocal#BeltaroOplArtigoAgrupadorRegraLocal/GetLcfAgrupadorRegraLocal".
            // Renaming an action therefore changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Opl.Artigo.BV"}#{"BeltaroOplArtigoAgrupadorRegraLocal"}#{"BeltaroOplArtigoAgrupadorRegraLocal"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
