/*
 * Serves LjvLancamentoTipo and its child LjvLancamentoTipoLoja over OData. Each can be read by
 * key, by a Base64-encoded entity search, as a full list, or through the navigation to the other
 * type. Every action reads data through the Context property, which creates the domain service on
 * first use. Every action also carries the authorization attribute defined at the end of the file,
 * whose key includes the action name. Lookups that find nothing return null rather than an empty
 * query.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
    using Beltaro.Tools;

    /// <summary>
    /// Applied at class level, so this filter covers each action in addition to the per-action
    /// authorization attribute.
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalLojaApoioTipoLancamentoCaixaFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Backing field for Context. The navigation actions read it directly, so a Context call
        /// earlier in the same action must have set it first.
        /// </summary>
        TipoLancamentoCaixaDomainService _context;
        public TipoLancamentoCaixaDomainService Context
        {
            get
            {
                // Created lazily and then reused for the rest of this controller instance. Web API
                // creates a controller per request, so each request gets its own service.
                if (_context == null)
                {
                    _context = new TipoLancamentoCaixaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo> GetLjvLancamentoTipoById([System.Web.Http.OData.FromODataUriAttribute] short key0)
        {
            // The key here is a short, while the LjvLancamentoTipoLoja key below is an int. A
            // match is wrapped in a one-element array so it can be returned as IQueryable.
            TipoLancamentoCaixa.LjvLancamentoTipo obj = Context.GetLjvLancamentoTipoByKey(key0);

            if (obj != null)
                return new TipoLancamentoCaixa.LjvLancamentoTipo[] { obj }.AsQueryable();
            else
                return null;
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The value arrives as Base64-encoded UTF-8 text; for example "e30=" becomes "{}".
                // Input that is not valid Base64 makes Convert.FromBase64String throw
                // FormatException before any search runs.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // Both the search parsed for the LjvLancamentoTipo type and the decoded text
                // itself are passed to the domain service.
                System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo> queryResult = Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo), jEntitySearch, false, false, false), jEntitySearch);

                if (queryResult != null)
                    return queryResult.AsQueryable();
            }

            // Reached when jEntitySearch is null or empty, or when the service returns no query.
            return null;
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo> GetLjvLancamentoTipo()
        {
            // Unlike the search action, this passes a null search and empty text, so no client
            // input shapes the query.
            return Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipo__LjvLancamentoTipoLoja(short key0, string navigation)
        {
            TipoLancamentoCaixa.LjvLancamentoTipo parentObj = Context.GetLjvLancamentoTipoByKey(key0);

            // The == comparison is ordinal and case-sensitive, so only "LjvLancamentoTipoLojaList"
            // matches. Any other name, or a missing parent, yields null.
            if (parentObj != null && navigation == "LjvLancamentoTipoLojaList")
            {
                // Passes _context rather than Context. It is non-null only because the Context
                // call on the key lookup above created it. The detail list must be filled here
                // before the next line reads it.
                parentObj.FillDetails(_context, null, null, new string[] { "LjvLancamentoTipoLoja" }, 0);
                return parentObj.LjvLancamentoTipoLojaList.AsQueryable();
            }
            else
                return null;
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
            TipoLancamentoCaixa.LjvLancamentoTipoLoja obj = Context.GetLjvLancamentoTipoLojaByKey(key0);

            if (obj != null)
                return new TipoLancamentoCaixa.LjvLancamentoTipoLoja[] { obj }.AsQueryable();
            else
                return null;
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoded the same way as the LjvLancamentoTipo search, then parsed against the
                // LjvLancamentoTipoLoja type.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> queryResult = Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (queryResult != null)
                    return queryResult.AsQueryable();
            }

            return null;
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja()
        {
            return Context.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize()]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo> GetLjvLancamentoTipoLoja__LjvLancamentoTipo(int key0, string navigation)
        {
            TipoLancamentoCaixa.LjvLancamentoTipoLoja parentObj = Context.GetLjvLancamentoTipoLojaByKey(key0);

            if (parentObj != null && navigation == "LjvLancamentoTipo")
            {
                // LoadParent receives _context, which was set by the Context call two lines up. It
                // fills LjvLancamentoTipo, which is then returned as a one-element query.
                parentObj.LoadParent(_context);
                return new TipoLancamentoCaixa.LjvLancamentoTipo[] { parentObj.LjvLancamentoTipo }.AsQueryable();
            }
            else
                return null;
        }
    }

    /// <summary>
    /// The actions above refer to this class as
    /// BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorize, since C# lets an
    /// attribute usage drop the Attribute suffix.
    /// </summary>
    public class BeltaroOperacionalLojaApoioTipoLancamentoCaixaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // {1} appears twice. For GetLjvLancamentoTipo the key is
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioTipoLancamentoCaixa#BeltaroOperacionalLojaApoioTipoLancamentoCaixa/GetLjvLancamentoTipo".
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioTipoLancamentoCaixa", actionContext.ActionDescriptor.ActionName));
        }
    }
}
