/*
 * Exposes two related record types, their parent-child link and a combined composition type as
 * read-only OData queries over one domain service, which the controller creates on first use. The
 * class-level filter handles basic authentication, and the attribute on each action checks a
 * permission built from that action's name. Key lookups wrap the single record found in a
 * one-element queryable. Search actions take Base64 text, decode it as UTF-8, parse it against the
 * target type and pass both the parsed and raw text to the service. Navigation actions load a
 * record by key, then fill its children or parent.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Net.Http;

using Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade;

using System.Text;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Feed Controller for LcfOperacaoFinalidade
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoOperacaoFinalidadeFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the first read, so actions must go
        /// through Context rather than this field.
        /// </summary>
        OperacaoFinalidadeDomainService _context;
        public OperacaoFinalidadeDomainService Context
        {
            get
            {
                // The service is created once per controller instance, and IsSecure is set only at
                // creation, so every later read gets that same configured service.
                if (this._context == null)
                {
                    this._context = new OperacaoFinalidadeDomainService();
                    this._context.IsSecure = true;
                }
                return _context;
            }
        }

        
        /// <summary>
        /// Manage Access for LcfOperacaoFinalidade Get: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeById([FromODataUri] int key0)
        {
            // The service result is null when no record has the key; the action then returns null
            // instead of an empty queryable.
            var c = Context.GetLcfOperacaoFinalidadeByKey(key0);
            if (c != null)
                return (new LcfOperacaoFinalidade[] { c }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoFinalidade GetBySearch: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty or missing search returns null instead of all records; callers use
            // GetLcfOperacaoFinalidade to list everything.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search text arrives Base64-encoded so it can travel as a URI value; for
                // example "e30=" becomes "{}". Input that is not valid Base64 makes
                // Convert.FromBase64String throw a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The parsed search and the decoded text are both passed on, so the service
                // receives the same search in two forms.
                var aq = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false);
                var c = Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(aq, jEntitySearch);
                if (c != null)
                    return c.AsQueryable();

            }
            return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoFinalidade GetAll: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            // A null search with empty text asks the service for the unfiltered list.
            return Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionada Get: Controller Action for Details in LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoFinalidade__LcfOperacaoRelacionada(int key0, string navigation)
        {
            var c = Context.GetLcfOperacaoFinalidadeByKey(key0);
            // The navigation name must match "LcfOperacaoRelacionadaList" exactly, including case;
            // any other name returns null.
            if (c!= null && navigation == "LcfOperacaoRelacionadaList")
            {
                // this._context is safe to use directly here because the Context read above has
                // already created it. Only the LcfOperacaoRelacionada detail list is filled before
                // it is returned.
                c.FillDetails(this._context, null, null, new string[]{"LcfOperacaoRelacionada"});
                return c.LcfOperacaoRelacionadaList.AsQueryable<LcfOperacaoRelacionada>();
            }
            else
                return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionada Get: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaById([FromODataUri] int key0)
        {
            // Same single-record wrapping as GetLcfOperacaoFinalidadeById, applied to the child
            // type.
            var c = Context.GetLcfOperacaoRelacionadaByKey(key0);
            if (c != null)
                return (new LcfOperacaoRelacionada[] { c }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionada GetBySearch: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var aq = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionada), jEntitySearch, false, false, false);
                var c = Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(aq, jEntitySearch);
                if (c != null)
                    return c.AsQueryable();

            }
            return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionada GetAll: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionada()
        {
            // Returns every child record, with the same null search and empty text as the parent
            // listing.
            return Context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionadaParentComposition GetAll: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentComposition()
        {
            return Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Manage Access for LcfOperacaoRelacionadaParentComposition GetBySearch: Controller Action for Fill In LcfOperacaoFinalidade
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Unlike the other searches, this one accepts text written against either the parent
            // or the child type.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Both renames retarget the text at the composition type, so
                // "LcfOperacaoFinalidade{...}" becomes
                // "LcfOperacaoRelacionadaParentComposition{...}". Text already naming the
                // composition type is left unchanged, because "Relacionada" is followed there by
                // "Parent", not "{".
                jEntitySearch = jEntitySearch.Replace("LcfOperacaoRelacionada{", "LcfOperacaoRelacionadaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LcfOperacaoFinalidade{", "LcfOperacaoRelacionadaParentComposition{");
                var aq = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoRelacionadaParentComposition), jEntitySearch, false, false, false);
                // The rewritten text, not the original, goes to the service together with the
                // parsed search.
                var c = Context.GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(aq, jEntitySearch);
                if (c != null)
                    return c.AsQueryable();

            }
            return null;
        }

        /// <summary>
        /// Manage Access for LcfOperacaoFinalidade Get: Controller Action for Details in LcfOperacaoRelacionada
        /// </summary>
        [BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoRelacionada__LcfOperacaoFinalidade(int key0, string navigation)
        {
            var c = Context.GetLcfOperacaoRelacionadaByKey(key0);
            // Works like the child navigation above, but it resolves the single parent instead of
            // a list.
            if (c!= null && navigation == "LcfOperacaoFinalidade")
            {
                // LoadParent fills the LcfOperacaoFinalidade property before it is read;
                // this._context has already been created by the Context read on the key lookup.
                c.LoadParent(this._context);
                return (new LcfOperacaoFinalidade[] { c.LcfOperacaoFinalidade }).AsQueryable();
            }
            else
                return null;
        }
    }

    /// <summary>
    /// Web API lets the actions name this class without its "Attribute" suffix, so each action
    /// marked with it passes through IsAuthorized before it runs.
    /// </summary>
    public class BeltaroAdmRegraFederadoOperacaoFinalidadeControllerAuthorizeAttribute : AuthorizeAttribute
    {

        /// <summary>
        /// Returning false makes the base AuthorizeAttribute reject the request before the action
        /// executes.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            
            // The checked permission has the form
            // "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoOperacaoFinalidade#BeltaroAdmRegraFederadoOperacaoFinalidade/{action}",
            // so renaming an action changes the permission it requires.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoOperacaoFinalidade", actionContext.ActionDescriptor.ActionName));

        }
    }
}
