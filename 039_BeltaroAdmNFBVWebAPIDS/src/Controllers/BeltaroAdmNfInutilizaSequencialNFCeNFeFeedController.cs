/*
 * Exposes read-only OData endpoints over LnfInutilizacao records, their LnfInutilizacaoNf detail
 * rows and the LnfInutilizacaoNfParentComposition type, each action delegating to one lazily
 * created domain service. Every action is gated twice: by the class-level basic authentication
 * filter and by a per-action attribute that checks a component name built from the action's name.
 * Search actions take Base64-encoded UTF-8 criteria text, decode it, parse it against the target
 * entity type and pass both the parsed search and the decoded text to the service. Key lookups and
 * navigations return a one-element queryable, or null when nothing matches.
 */
using Beltaro.Tools;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Tracing;

using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;

using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfInutilizaSequencialNFCeNFeFeedController : ODataController
    {
        /// <summary>
        /// Cached per controller instance; the navigation actions read this field directly, so a
        /// Context call must have set it before they use it.
        /// </summary>
        InutilizaSequencialNFCeNFeDomainService _context;

        /// <summary>
        /// Creates the service on first access and sets IsSecure before returning it, so all
        /// actions in one controller instance share the same service.
        /// </summary>
        public InutilizaSequencialNFCeNFeDomainService Context {
            get {
                if (_context == null) {
                    _context = new InutilizaSequencialNFCeNFeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoById([FromODataUri] int key0)
        {
            LnfInutilizacao item = this.Context.GetLnfInutilizacaoByKey(key0);
            // Wraps the single match so the result has the same IQueryable shape as the other
            // actions; a missing key yields null, not an empty sequence.
            if (item != null) return new[] { item }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            System.Linq.IQueryable<LnfInutilizacao> item = null;
            // A null or empty search returns null; invalid Base64 makes Convert.FromBase64String
            // throw FormatException before the service is called.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                item = Context.GetLnfInutilizacaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacao), jEntitySearch, false, false, false), jEntitySearch);
            }
            if (item != null) return item.AsQueryable();
            else return null;
        }
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacao()
        {
            return Context.GetLnfInutilizacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacao__LnfInutilizacaoNf(int key0, string navigation)
        {
            LnfInutilizacao item = this.Context.GetLnfInutilizacaoByKey(key0);
            // The navigation name must match exactly; any other name, or a missing key, returns
            // null.
            if (item != null && navigation == "LnfInutilizacaoNfList")
            {
                // Uses the _context field set by the Context call above, and asks only for the
                // LnfInutilizacaoNf details before the list is read.
                item.FillDetails(_context, null, null, new string[] { "LnfInutilizacaoNf" });
                return item.LnfInutilizacaoNfList.AsQueryable();
            }
            return null;
        }
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfById([FromODataUri] int key0)
        {
            LnfInutilizacaoNf item = this.Context.GetLnfInutilizacaoNfByKey(key0);
            if (item != null) return new[] { item }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearch([FromODataUri] string jEntitySearch)
        {
            System.Linq.IQueryable<LnfInutilizacaoNf> item = null;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                item = Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNf), jEntitySearch, false, false, false), jEntitySearch);
            }
            if (item != null) return item.AsQueryable();
            else return null;
        }
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNf()
        {
            return Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentComposition()
        {
            return Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            System.Linq.IQueryable<LnfInutilizacaoNfParentComposition> item = null;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Rewrites entity prefixes so criteria written for either base type parse against
                // the composition type; for example "LnfInutilizacao{...}" becomes
                // "LnfInutilizacaoNfParentComposition{...}". The two patterns never overlap, so
                // swapping their order does not change the result.
                jEntitySearch = jEntitySearch.Replace("LnfInutilizacaoNf{", "LnfInutilizacaoNfParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfInutilizacao{", "LnfInutilizacaoNfParentComposition{");
                item = Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNfParentComposition), jEntitySearch, false, false, false), jEntitySearch);
            }
            if (item != null) return item.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoNf__LnfInutilizacao(int key0, string navigation)
        {
            LnfInutilizacaoNf item = this.Context.GetLnfInutilizacaoNfByKey(key0);
            if (item != null && navigation == "LnfInutilizacao")
            {
                // Depends on _context having been set by the Context lookup above; the loaded
                // parent is returned as a single element.
                item.LoadParent(_context);
                return new[] { item.LnfInutilizacao }.AsQueryable();
            }
            return null;
        }
    }

    public class BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For example, the action GetLnfInutilizacao yields
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfInutilizaSequencialNFCeNFe#BeltaroAdmNfInutilizaSequencialNFCeNFe/GetLnfInutilizacao",
            // so rights are checked per action.
            var componentName = "Beltaro.Adm.NF.BV" + "#" + "BeltaroAdmNfInutilizaSequencialNFCeNFe" + "#" + "BeltaroAdmNfInutilizaSequencialNFCeNFe" + "/" + actionContext.ActionDescriptor.ActionName;
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, componentName);
        }
    }
}
