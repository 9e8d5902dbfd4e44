/*
 * Serves three linked record types (LjvCaixaLancamento, LjvCaixaCtrl, LjvCtrl) and two
 * parent-composition views as read-only OData GET actions, all backed by one lazily created
 * LancamentoDeCaixaDomainService. Each type has up to three read shapes: by key, a full listing
 * without criteria, and a search sent as base64 text that is decoded to UTF-8 and parsed by
 * EntitySearch. Navigation actions fetch the keyed entity and then load its parent with LoadParent
 * or its child list with FillDetails. The chain runs LjvCtrl to LjvCaixaCtrl to
 * LjvCaixaLancamento. Every action carries the authorize attribute declared at the end, which
 * checks a permission key built from the action name.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Text;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Microsoft.Data.Edm;
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Two gates apply: the basic-authentication filter on the class and the per-action authorize
    /// attribute, which checks the action name as well.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaLancamentoDeCaixaFeedController : ODataController
    {
        /// <summary>
        /// Cached for the life of the controller instance so that all calls within one request
        /// share one service. The navigation actions read this field directly, so they depend on
        /// Context having been read earlier in the same method.
        /// </summary>
        private LancamentoDeCaixaDomainService _context = null;
        public LancamentoDeCaixaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new LancamentoDeCaixaDomainService();
                    // Set once, before the service is returned for the first time, so every call
                    // made through Context sees the flag.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        // ~/odata/YourService/LjvCaixaLancamento(:key)
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoById([FromODataUri] long key0)
        {
            // A hit is wrapped in a one-element queryable so that single and list results have the
            // same return type. A missing key gives null rather than an empty sequence.
            LjvCaixaLancamento entity = Context.GetLjvCaixaLancamentoByKey( key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search string returns null, not the full list. Unfiltered reads go
            // through GetLjvCaixaLancamento instead.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter must be valid base64. Convert.FromBase64String throws
                // FormatException for any other text, so malformed input fails here, before the
                // service is called.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: it is parsed into an EntitySearch for
                // LjvCaixaLancamento and also passed through unchanged as the second argument.
                var entities = Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;
        }

        // ~/odata/YourService/LjvCaixaLancamento
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
        {
            // A null search with empty text asks the service for the list without criteria. The
            // call result is used directly, with no null check.
            return Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // ~/odata/YourService/LjvCaixaLancamentoParentComposition
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentComposition()
        {
            return Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearch(
            [FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // These replacements point the search at the composition type, so text written
                // against LjvCaixaLancamento, LjvCaixaCtrl or LjvCtrl parses as the composition
                // type. For example, "LjvCtrl{...}" becomes
                // "LjvCaixaLancamentoParentComposition{...}". Each pattern needs the name to be
                // followed directly by "{", so the inserted composition name is never matched
                // again by a later Replace.
                jEntitySearch = jEntitySearch.Replace("LjvCaixaLancamento{", "LjvCaixaLancamentoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaLancamentoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaLancamentoParentComposition{");
                var entities = Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoParentComposition), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;
        }

        // ~/odata/YourService/LjvCaixaLancamento(:key)/LjvCaixaCtrl
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaLancamento__LjvCaixaCtrl(long key0, string navigation)
        {
            LjvCaixaLancamento entity = Context.GetLjvCaixaLancamentoByKey( key0);
            // The navigation segment must match "LjvCaixaCtrl" exactly. Any other value returns
            // null, even when the key exists.
            if (entity != null && navigation == "LjvCaixaCtrl")
            {
                // The field is non-null here because the Context getter above has already run in
                // this call.
                entity.LoadParent(_context);
                return (new[] { entity.LjvCaixaCtrl }.AsQueryable());
            }
            else
                return null;
        }

        // ~/odata/YourService/LjvCaixaCtrl(:key)
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlById([FromODataUri] long key0)
        {
            // This action works the same way as the LjvCaixaLancamento key lookup, returning a
            // one-element queryable or null.
            LjvCaixaCtrl entity = Context.GetLjvCaixaCtrlByKey( key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // No prefix rewriting is done here: the decoded text is parsed directly against
                // LjvCaixaCtrl.
                var entities = Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;
        }

        // ~/odata/YourService/LjvCaixaCtrl
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrl()
        {
            // This is the unfiltered listing of LjvCaixaCtrl, using the same null criteria and
            // empty text as the other listings.
            return Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // ~/odata/YourService/LjvCaixaCtrlParentComposition
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentComposition()
        {
            return Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearch(
            [FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Only the two names at this level and above are mapped to
                // LjvCaixaCtrlParentComposition. "LjvCaixaCtrl{" does not contain "LjvCtrl{", so
                // the two replacements cannot overlap.
                jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaCtrlParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaCtrlParentComposition{");
                var entities = Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrlParentComposition), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;
        }

        // ~/odata/YourService/LjvCaixaCtrl(:key)/LjvCtrl
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCtrl> GetLjvCaixaCtrl__LjvCtrl(long key0, string navigation)
        {
            LjvCaixaCtrl entity = Context.GetLjvCaixaCtrlByKey( key0);
            // The segment must equal "LjvCtrl" exactly, or the action returns null.
            if (entity != null && navigation == "LjvCtrl")
            {
                // _context is safe to use here because GetLjvCaixaCtrlByKey was called through
                // Context on the line above.
                entity.LoadParent(_context);
                return (new[] { entity.LjvCtrl }.AsQueryable());
            }
            else
                return null;
        }

        // ~/odata/YourService/LjvCaixaCtrl(:key)/LjvCaixaLancamentoList
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaCtrl__LjvCaixaLancamento(long key0, string navigation)
        {
            LjvCaixaCtrl entity = Context.GetLjvCaixaCtrlByKey( key0);
            // The accepted segment is the list property name "LjvCaixaLancamentoList", not the
            // entity type name passed to FillDetails below.
            if (entity != null && navigation == "LjvCaixaLancamentoList")
            {
                // FillDetails is given only "LjvCaixaLancamento" in its name list, so the request
                // names this one child collection before the list is returned.
                entity.FillDetails(_context, null, null, new string[] { "LjvCaixaLancamento" }, 0);
                return (entity.LjvCaixaLancamentoList.AsQueryable());
            }
            else
                return null;
        }

        // ~/odata/YourService/LjvCtrl(:key)
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCtrl> GetLjvCtrlById([FromODataUri] long key0)
        {
            LjvCtrl entity = Context.GetLjvCtrlByKey( key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The search is parsed directly against LjvCtrl, because this type has no
                // parent-composition variant.
                var entities = Context.GetLjvCtrlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;
        }

        // ~/odata/YourService/LjvCtrl
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCtrl> GetLjvCtrl()
        {
            return Context.GetLjvCtrlByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        // ~/odata/YourService/LjvCtrl(:key)/LjvCaixaCtrlList
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public IQueryable<LjvCaixaCtrl> GetLjvCtrl__LjvCaixaCtrl(long key0, string navigation)
        {
            LjvCtrl entity = Context.GetLjvCtrlByKey( key0);
            // The segment must be exactly "LjvCaixaCtrlList", or the action returns null.
            if (entity != null && navigation == "LjvCaixaCtrlList")
            {
                // FillDetails names only the "LjvCaixaCtrl" children, so the result is the
                // LjvCaixaCtrlList property that this call fills.
                entity.FillDetails(_context, null, null, new string[] { "LjvCaixaCtrl" }, 0);
                return (entity.LjvCaixaCtrlList.AsQueryable());
            }
            else
                return null;
        }
    }

    /// <summary>
    /// WebApi Rules class to validate each method execution according to: Model, Resource Identifier and Action
    /// </summary>
    /// <example>
    /// Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaLancamentoDeCaixa#BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoById
    /// </example>
    public class BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The decision is left entirely to BeltaroAutorization.CheckAuthorization, and
        /// base.IsAuthorized is never called, so the inherited user and role checks do not apply.
        /// When this returns false, Web API's AuthorizeAttribute handles the request as
        /// unauthorized and the action does not run.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key is "assembly#model#model/ActionName", for example
            // ...#BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaCtrlById. Renaming an
            // action changes its key, so the stored permissions must be updated to match.
            return BeltaroAutorization.CheckAuthorization(
                actionContext, 
                $"{"Beltaro.Operacional.Loja.Caixa.BV"}#{"BeltaroOperacionalLojaCaixaLancamentoDeCaixa"}#{"BeltaroOperacionalLojaCaixaLancamentoDeCaixa"}/{actionContext.ActionDescriptor.ActionName}"
                );
        }
    }
}
