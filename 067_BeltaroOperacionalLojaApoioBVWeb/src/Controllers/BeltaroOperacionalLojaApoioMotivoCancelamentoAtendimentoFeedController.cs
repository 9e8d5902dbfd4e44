/*
 * Serves read-only OData feeds of LjvMotivoCancelamento, LjvMotivoCancelamentoBandeira and
 * LjvMotivoCancelamentoBandeiraParentComposition records, all fetched through one
 * MotivoCancelamentoAtendimentoDomainService. Every action reads the lazily built Context
 * property, which stores the service in _context; the navigation actions then pass _context on to
 * FillDetails or LoadParent. The search actions take a Base64-encoded UTF-8 JSON string, decode
 * it, parse it into an EntitySearch for the target type, and pass both the parsed search and the
 * decoded text to the service. Each action returns a queryable on success and null when a key is
 * not found, a search string is null or empty, or a navigation name does not match. The authorize
 * attribute defined after the controller checks a permission built from each action's own name.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento;
using Beltaro.Tools;




namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Applies to every action of the controller, in addition to the per-action authorize attribute
    /// below.
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoFeedController : ODataController
    {
        #region Context

        /// <summary>
        /// Domain Service
        /// </summary>
        private MotivoCancelamentoAtendimentoDomainService _context;
        /// <summary>
        /// The service is created on first read and then reused by later reads on the same
        /// controller instance.
        /// </summary>
        public MotivoCancelamentoAtendimentoDomainService Context
        {
            get 
            { 
                if(_context == null)
                {
                    _context = new MotivoCancelamentoAtendimentoDomainService();
                    // Set before the instance is first returned, so no caller of Context gets the
                    // service without IsSecure enabled.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #endregion Context

        #region GetById

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoById([FromODataUri] Int16 key0)
        {
            // A match is wrapped in a one-element array so the action can return IQueryable, which
            // lets OData query options apply to it; a missing key gives null.
            LjvMotivoCancelamento ljvmotivocancelamento = Context.GetLjvMotivoCancelamentoByKey(key0);
            if (ljvmotivocancelamento != null)
                return new[] { ljvmotivocancelamento }.AsQueryable();
            else
                return null;
        }

        #endregion GetById

        #region GetByEntitySearch

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty argument skips the lookup and falls through to the final null
            // return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The argument arrives Base64-encoded, for example "e30=" decodes to "{}"; text
                // that is not valid Base64 makes Convert.FromBase64String throw a FormatException,
                // which ends the request with an error rather than a null result.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed against the LjvMotivoCancelamento type with all three flags
                // false, and the decoded JSON is passed as well.
                IQueryable<LjvMotivoCancelamento> ljvmotivocancelamento =
                        Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamento), jEntitySearch, false, false, false), jEntitySearch);

                if (ljvmotivocancelamento != null)
                    return ljvmotivocancelamento;
            }
            return null;
        }

        #endregion GetByEntitySearch

        #region GetManyByJEntitySearch13

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamento()
        {
            // Sends a null search and an empty JSON string, so the feed is whatever the service
            // returns with no search criteria; AsQueryable leaves a result that is already
            // IQueryable as it is.
            return Context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion GetManyByJEntitySearch13

        #region NavigationProperties

        #region LjvMotivoCancelamento__LjvMotivoCancelamentoBandeira

        /// <summary>
        /// Get Method for navigation _LjvMotivoCancelamentoBandeiraList
        /// </summary>
        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamento__LjvMotivoCancelamentoBandeira(Int16 key0, string navigation)
        {
            // The Context read here creates the service if needed, which is why the lines below
            // can use the _context field directly.
            LjvMotivoCancelamento ljvmotivocancelamento = Context.GetLjvMotivoCancelamentoByKey(key0);
            if (ljvmotivocancelamento != null)
                if (navigation == "LjvMotivoCancelamentoBandeiraList")
                {
                    // Only the LjvMotivoCancelamentoBandeira details are requested, so the list
                    // read on the next line has been filled before it is returned.
                    ljvmotivocancelamento.FillDetails(_context, null, null, new[] { "LjvMotivoCancelamentoBandeira" });
                    return ljvmotivocancelamento.LjvMotivoCancelamentoBandeiraList.AsQueryable();
                }
                else
                    return null;
            else
                return null;
        }

        #endregion LjvMotivoCancelamento__LjvMotivoCancelamentoBandeira

        #region LjvMotivoCancelamentoById

        /// <summary>
        /// GetById
        /// </summary>
        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraById([FromODataUri] Int32 key0)
        {
            // The key here is Int32, while the parent entity's key is Int16.
            LjvMotivoCancelamentoBandeira ljvmotivocancelamentobandeira = Context.GetLjvMotivoCancelamentoBandeiraByKey(key0);
            if (ljvmotivocancelamentobandeira != null)
                return new[] { ljvmotivocancelamentobandeira }.AsQueryable();
            else
                return null;
        }

        #endregion LjvMotivoCancelamentoById

        #region LjvMotivoCancelamentoByEntitySearch

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-and-parse flow as the parent search, but parsed against the
                // LjvMotivoCancelamentoBandeira type.
                IQueryable<LjvMotivoCancelamentoBandeira> ljvmotivocancelamentobandeira =
                        Context.GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamentoBandeira), jEntitySearch, false, false, false), jEntitySearch);

                if (ljvmotivocancelamentobandeira != null)
                    return ljvmotivocancelamentobandeira;
            }
            return null;
        }

        #endregion LjvMotivoCancelamentoByEntitySearch

        #region GetManyByJEntitySearch13

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeira()
        {
            return Context.GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion GetManyByJEntitySearch13

        #region LjvMotivoCancelamentoBandeiraParentComposition

        #region GetByEntitySearch

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeiraParentComposition> GetLjvMotivoCancelamentoBandeiraParentComposition()
        {
            // Returns the composition feed with no search criteria, like the other parameterless
            // actions.
            return Context.GetLjvMotivoCancelamentoBandeiraParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion GetByEntitySearch

        #region ByEntitySearch

        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamentoBandeiraParentComposition> GetLjvMotivoCancelamentoBandeiraParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The composition type name is substituted for either entity name, so a search
                // written for the parent or for the child still parses against the composition
                // type. For example "LjvMotivoCancelamento{...}" becomes
                // "LjvMotivoCancelamentoBandeiraParentComposition{...}". The two replacements do
                // not interfere, because "LjvMotivoCancelamento{" never occurs inside
                // "LjvMotivoCancelamentoBandeira{".
                jEntitySearch = jEntitySearch.Replace("LjvMotivoCancelamentoBandeira{", "LjvMotivoCancelamentoBandeiraParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvMotivoCancelamento{", "LjvMotivoCancelamentoBandeiraParentComposition{");

                // Both the parsed search and the rewritten text passed to the service use the
                // composition names.
                IQueryable<LjvMotivoCancelamentoBandeiraParentComposition> ljvmotivocancelamentobandeiraparentcomposition =
                        Context.GetLjvMotivoCancelamentoBandeiraParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoCancelamentoBandeiraParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (ljvmotivocancelamentobandeiraparentcomposition != null)
                    return ljvmotivocancelamentobandeiraparentcomposition;
            }
            return null;
        }

        #endregion ByEntitySearch

        #endregion LjvMotivoCancelamentoBandeiraParentComposition

        #region LjvMotivoCancelamentoBandeira__LjvMotivoCancelamento

        /// <summary>
        /// Get Method for navigation _LjvMotivoCancelamento
        /// </summary>
        [BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorize()]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoBandeira__LjvMotivoCancelamento(Int32 key0, string navigation)
        {
            LjvMotivoCancelamentoBandeira ljvmotivocancelamentobandeira = Context.GetLjvMotivoCancelamentoBandeiraByKey(key0);
            if (ljvmotivocancelamentobandeira != null)
                if (navigation == "LjvMotivoCancelamento")
                {
                    // _context is already set by the Context read above. The parent has to be
                    // loaded before the property is read on the next line.
                    ljvmotivocancelamentobandeira.LoadParent( _context);
                    return new[] { ljvmotivocancelamentobandeira.LjvMotivoCancelamento }.AsQueryable();
                }
                else
                    return null;
            else
                return null;
        }

        #endregion LjvMotivoCancelamentoBandeira__LjvMotivoCancelamento

        #endregion NavigationProperties


    }

    /// <summary>
    /// Used on each action in place of a single controller-wide check, so each action is authorised
    /// on its own.
    /// </summary>
    public class BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Because the permission includes ActionDescriptor.ActionName, renaming an action method
        /// changes which permission a caller needs.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission name has the form "module#feature#feature/action", e.g.
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimento#BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimento/GetLjvMotivoCancelamento",
            // so each action is authorised separately.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimento", actionContext.ActionDescriptor.ActionName));
        }
    }
}
