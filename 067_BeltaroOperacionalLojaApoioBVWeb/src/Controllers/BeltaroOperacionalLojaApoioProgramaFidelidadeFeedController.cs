/*
 * Serves read-only OData feeds for loyalty programs (LjvFidelidadePrograma), their messages
 * (LjvFidelidadeProgramaMensagem) and a parent-composition view, with every query delegated to one
 * ProgramaFidelidadeDomainService. Each request passes a basic-authentication filter on the
 * controller and a per-action authorize attribute keyed on the action name. Search actions take
 * Base64-encoded UTF-8 text, decode it and parse it into an EntitySearch for the target type, then
 * pass both the parsed search and the decoded text to the service. Key lookups wrap the found
 * entity in a one-element queryable. A missing entity, an empty search or a null service result
 * gives null. Navigation actions load the keyed entity and then fill its messages or load its
 * parent through the same service.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Extensions;
namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioProgramaFidelidadeFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. It stays null until Context is first read.
        /// </summary>
        private ProgramaFidelidadeDomainService _context;
        public ProgramaFidelidadeDomainService Context
        {
            get
            {
                // The service is created on first access and reused for the rest of this
                // controller instance's calls. IsSecure is set before the first caller receives
                // it.
                if(_context == null) {
                    _context = new ProgramaFidelidadeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaById([FromODataUri] short key0)
        {
            LjvFidelidadePrograma result = Context.GetLjvFidelidadeProgramaByKey(key0);
            // Returns a one-element queryable so a single-key lookup has the same shape as the
            // list feeds.
            if (result != null) return new[] { result }.AsQueryable();
            else return null;
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearch([FromODataUri]String jEntitySearch)
        {
            // A null or empty search returns null rather than every row. The parameterless action
            // serves the unfiltered list.
            if(!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                // Convert.FromBase64String throws FormatException when the text is not valid
                // Base64.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadePrograma), jEntitySearch), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadePrograma()
        {
            // A null search with empty text asks the service for the unfiltered set without
            // associations.
            return Context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadePrograma__LjvFidelidadeProgramaMensagem(short key0, String navigation)
        {
            LjvFidelidadePrograma result = Context.GetLjvFidelidadeProgramaByKey(key0);
            // Navigation must equal exactly "LjvFidelidadeProgramaMensagemList". Any other value
            // returns null even when the program exists.
            if (result != null && navigation == "LjvFidelidadeProgramaMensagemList") {
                // _context is used directly here. It is non-null only because Context was read on
                // the line above, so that read must stay first.
                result.FillDetails(_context, null, null, new[] { "LjvFidelidadeProgramaMensagem" }, 0);
                return result.LjvFidelidadeProgramaMensagemList.AsQueryable();
            }
            else return null;
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemById([FromODataUri] Int32 key0)
        {
            LjvFidelidadeProgramaMensagem result = Context.GetLjvFidelidadeProgramaMensagemByKey(key0);
            if (result != null) return new[] { result }.AsQueryable();
            else return null;
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearch([FromODataUri]String jEntitySearch)
        {
            if(!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagem), jEntitySearch), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem()
        {
            // Same unfiltered pattern as the program list, applied to messages.
            return Context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagemParentComposition> GetLjvFidelidadeProgramaMensagemParentComposition()
        {
            return Context.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadeProgramaMensagemParentComposition> GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearch([FromODataUri]String jEntitySearch)
        {
            if(!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Renames type prefixes so a search written for the message or program type parses
                // against the composition type. For example, "LjvFidelidadePrograma{...}" becomes
                // "LjvFidelidadeProgramaMensagemParentComposition{...}". Neither replacement
                // produces text the other matches, so the two calls can run in either order.
                jEntitySearch = jEntitySearch.Replace("LjvFidelidadeProgramaMensagem{", "LjvFidelidadeProgramaMensagemParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvFidelidadePrograma{", "LjvFidelidadeProgramaMensagemParentComposition{");
                var result = Context.GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvFidelidadeProgramaMensagemParentComposition), jEntitySearch), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }
        
        [BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorize]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaMensagem__LjvFidelidadePrograma(Int32 key0, String navigation)
        {
            // The message key is Int32, while the program key in the other actions is short.
            LjvFidelidadeProgramaMensagem result = Context.GetLjvFidelidadeProgramaMensagemByKey(key0);
            // Navigation must be exactly "LjvFidelidadePrograma". Otherwise the action returns
            // null.
            if (result != null && navigation == "LjvFidelidadePrograma") {
                // LoadParent gets _context, which the Context read above has already initialized.
                result.LoadParent(_context);
                return new[] { result.LjvFidelidadePrograma }.AsQueryable();
            }
            else return null;
        }
        
    }

    /// <summary>
    /// Grants access only when BeltaroAutorization.CheckAuthorization accepts a key built from the
    /// fixed module and feed names plus the running action's name. Each action is therefore
    /// permissioned separately.
    /// </summary>
    public class BeltaroOperacionalLojaApoioProgramaFidelidadeControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key is "module#feed#feed/action". For this action it becomes
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioProgramaFidelidade#BeltaroOperacionalLojaApoioProgramaFidelidade/GetLjvFidelidadePrograma".
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioProgramaFidelidade", actionContext.ActionDescriptor.ActionName));
        }
    }
}
