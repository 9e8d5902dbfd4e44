/*
 * Serves four read-only OData feeds, for LjvAtendimento, LjvItem, LjvPagamentoAtendimento and
 * LjvDesconto, from one domain service that is created on first use. Each entity follows the same
 * pattern: a plain Get returns the service's unfiltered list, and a ByEntitySearch action takes a
 * Base64 string, decodes it to UTF-8 text, parses that into an EntitySearch for the entity's type
 * and passes both to the matching NoAssociations query. Every action carries the authorize
 * attribute declared at the end of the file, which builds a permission key from the action's name,
 * and the class adds a basic-authentication filter on top.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. Web API creates a new controller for each request, so one
        /// service instance is shared by all the calls made within a single request.
        /// </summary>
        ConsultaOperacionalAtendimentoLojaDashOlapDomainService _context;

        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService Context
        {
            get
            {
                // The service is built only on the first read of Context, and IsSecure is set
                // before any query runs, so every call through Context sees the flag already set.
                if (_context == null)
                {
                    _context = new ConsultaOperacionalAtendimentoLojaDashOlapDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region LjvAtendimento

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search string skips decoding and parsing entirely and yields a null
            // response instead of a query.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI carries the search in Base64; for example "e30=" becomes "{}". Malformed
                // Base64 makes Convert.FromBase64String throw a FormatException, and nothing here
                // catches it, so the request fails.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Passing typeof(LjvAtendimento) makes the parser read the search against this
                // entity's type; the decoded text is passed as well, next to the parsed object.
                var result = Context.GetLjvAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch), jEntitySearch);
                // A null from the service is returned as null rather than wrapped in an empty
                // query.
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimento()
        {
            // The cast picks the service overload whose first parameter is a string; a bare null
            // could match both that overload and the EntitySearch one. A null search with empty
            // text asks for the unfiltered list.
            return Context.GetLjvAtendimentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimentoFiltros> GetLjvAtendimento__LjvAtendimentoFiltros(Guid key0, string navigation)
        {
            return null;
        }

        #endregion //LjvAtendimento

        #region LjvItem

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvItem> GetLjvItemById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvItem> GetLjvItemByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-then-parse steps as the LjvAtendimento search, with LjvItem as the
                // type the parser works against.
                var result = Context.GetLjvItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvItem), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvItem> GetLjvItem()
        {
            // Unfiltered LjvItem list, obtained through the string overload exactly as in
            // GetLjvAtendimento.
            return Context.GetLjvItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimentoFiltros> GetLjvItem__LjvAtendimentoFiltros(Guid key0, string navigation)
        {
            return null;
        }

        #endregion //LjvItem

        #region LjvPagamentoAtendimento

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsing against LjvPagamentoAtendimento means that search fields are matched to
                // payment records and not to the other entities.
                var result = Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvPagamentoAtendimento), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimento()
        {
            // With a null search and empty text, the service applies no filter, so every payment
            // record it returns is exposed here.
            return Context.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimentoFiltros> GetLjvPagamentoAtendimento__LjvAtendimentoFiltros(Guid key0, string navigation)
        {
            return null;
        }

        #endregion //LjvPagamentoAtendimento

        #region LjvDesconto

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvDesconto> GetLjvDescontoById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvDesconto> GetLjvDescontoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Discount search, built with the same decoded string used both to parse and to
                // pass to the service as raw text.
                var result = Context.GetLjvDescontoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvDesconto), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvDesconto> GetLjvDesconto()
        {
            // Unfiltered LjvDesconto list, using the same null-and-empty call form as the other
            // plain Get actions.
            return Context.GetLjvDescontoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize]
        public IQueryable<LjvAtendimentoFiltros> GetLjvDesconto__LjvAtendimentoFiltros(Guid key0, string navigation)
        {
            return null;
        }

        #endregion //LjvDesconto
    }

    /// <summary>
    /// Because the name ends in "Attribute", the actions can apply it as
    /// [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorize].
    /// Only IsAuthorized is overridden, so when it returns false the base AuthorizeAttribute's
    /// unauthorized handling rejects the request with a 401 before the action runs.
    /// </summary>
    public class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key is built as "module#service#service/action", with the service
            // name used twice; for GetLjvItem it becomes
            // "Beltaro.Operacional.Loja.Cons01.BV#BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap#BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap/GetLjvItem",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap", actionContext.ActionDescriptor.ActionName));
        }
    }
}
