using System.Data;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary> Base feed controller for BeltaroOperacionalLojaApoioOperacaoVenda </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioOperacaoVendaFeedController : ODataController
    {
        #region Context Segment
    
        /// <summary>
        /// Created on first use through Context and kept for the life of this controller, so every
        /// action in one request shares one domain service.
        /// </summary>
        private OperacaoVendaDomainService _context;

        /// <summary> Get the current context </summary>
        public OperacaoVendaDomainService Context
        {
            get
            {
                // Only the first access builds the service. Later reads return the same instance
                // with IsSecure already set.
                if (_context == null)
                {
                    // IsSecure is set when the service is built, so no call can reach it without
                    // that flag.
                    _context = new OperacaoVendaDomainService
                    {
                        IsSecure = true
                    };
                }
                return _context;
            }
        }

        #endregion Context Segment

        #region Controllers Segment
    
        /// <summary> Flat entity search on entity LjvOperacaoVenda </summary>
        /// <param name="key0"> Key field </param>
        /// <exception cref="ObjectNotFoundException">Not Registered</exception>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaById([FromODataUri] int key0)
        {
            // A key with no matching record gives null rather than an empty set, so the caller
            // gets no body instead of an empty feed.
            var res = Context.GetLjvOperacaoVendaByKey(key0);
            // Wrapping the single record in a one-element array lets a by-key lookup share the
            // IQueryable shape of the search actions.
            return res != null ? new [] { res }.AsQueryable() : null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVenda </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips decoding and returns null. It does not fall back to the
            // unfiltered list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 JSON so it can travel in the URI. Text
                // that is not valid Base64 throws FormatException here, before the domain service
                // is called.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is passed twice: once parsed into an EntitySearch for the
                // LjvOperacaoVenda type, and once as raw text.
                var res = Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            // Reached both for an empty search and for a service result of null.
            return null;
        }

        /// <summary> Flat entity search on entity LjvOperacaoVenda, uses GetLjvOperacaoVendaByEntitySearchNoAssociations(string, string) </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVenda()
        {
            // Passing a null EntitySearch with empty text asks for every LjvOperacaoVenda, with no
            // associations loaded.
            return Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgto via 1:N association LjvOperacaoVendaCondPgtoList </summary>
        /// <param name="key0"> Key of the LjvOperacaoVenda instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVenda and LjvOperacaoVendaCondPgto</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVendaCondPgto association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVenda__LjvOperacaoVendaCondPgto(int key0, string navigation)
        {
            // Reading Context here also builds _context, which the FillDetails call below reads
            // directly. This lookup must stay before that call.
            var current = Context.GetLjvOperacaoVendaByKey(key0);
            // Any navigation name other than the exact, case-sensitive
            // "LjvOperacaoVendaCondPgtoList" gives null, the same result as an unknown key.
            if (current != null && navigation == "LjvOperacaoVendaCondPgtoList")
            {
                // Only the LjvOperacaoVendaCondPgto detail is filled, so the list below is loaded
                // just before it is read.
                current.FillDetails(_context, null, null, new[] { "LjvOperacaoVendaCondPgto" }, 0);
                return current.LjvOperacaoVendaCondPgtoList.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLoja via 1:N association LjvOperacaoVendaLojaList </summary>
        /// <param name="key0"> Key of the LjvOperacaoVenda instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVenda and LjvOperacaoVendaLoja</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVendaLoja association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVenda__LjvOperacaoVendaLoja(int key0, string navigation)
        {
            // Reading Context here ensures _context is set before FillDetails receives it.
            var current = Context.GetLjvOperacaoVendaByKey(key0);
            // The navigation name must match "LjvOperacaoVendaLojaList" exactly. Otherwise the
            // result is null.
            if (current != null && navigation == "LjvOperacaoVendaLojaList")
            {
                // Fills only the LjvOperacaoVendaLoja detail that is returned on the next line.
                current.FillDetails(_context, null, null, new[] { "LjvOperacaoVendaLoja" }, 0);
                return current.LjvOperacaoVendaLojaList.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoCliente via 1:N association LjvOperacaoVendaTipoClienteList </summary>
        /// <param name="key0"> Key of the LjvOperacaoVenda instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVenda and LjvOperacaoVendaTipoCliente</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVendaTipoCliente association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVenda__LjvOperacaoVendaTipoCliente(int key0, string navigation)
        {
            // Reading Context here ensures _context is set before FillDetails receives it.
            var current = Context.GetLjvOperacaoVendaByKey(key0);
            // The navigation name must match "LjvOperacaoVendaTipoClienteList" exactly. Otherwise
            // the result is null.
            if (current != null && navigation == "LjvOperacaoVendaTipoClienteList")
            {
                // Fills only the LjvOperacaoVendaTipoCliente detail that is returned on the next
                // line.
                current.FillDetails(_context, null, null, new[] { "LjvOperacaoVendaTipoCliente" }, 0);
                return current.LjvOperacaoVendaTipoClienteList.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgto </summary>
        /// <param name="key0"> Key field </param>
        /// <exception cref="ObjectNotFoundException">Not Registered</exception>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoById([FromODataUri] int key0)
        {
            // Returns null for a missing key, and otherwise a one-element queryable.
            var res = Context.GetLjvOperacaoVendaCondPgtoByKey(key0);
            return res != null ? new [] { res }.AsQueryable() : null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgto </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same Base64-of-UTF-8 encoding as the other searches. Invalid input throws
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Parsed against the LjvOperacaoVendaCondPgto type. Both the parsed search and the
                // raw JSON go to the service.
                var res = Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaCondPgto), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }

        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgto, uses GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(string, string) </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgto()
        {
            // A null search with empty text returns all LjvOperacaoVendaCondPgto records.
            return Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgtoParentComposition </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentComposition()
        {
            // The unfiltered list of the composition type, which has no key or navigation action
            // here.
            return Context.GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgtoParentComposition </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoded before the type renames below, because they work on the JSON text.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // A search written for either the child type or the parent LjvOperacaoVenda is
                // rewritten to the composition type before parsing. For example,
                // "LjvOperacaoVenda{" becomes "LjvOperacaoVendaCondPgtoParentComposition{". The
                // trailing brace keeps "LjvOperacaoVenda{" from matching inside the longer child
                // name, and the rewritten names no longer contain "LjvOperacaoVenda{", so neither
                // replace undoes the other.
                jEntitySearch = jEntitySearch.Replace("LjvOperacaoVendaCondPgto{", "LjvOperacaoVendaCondPgtoParentComposition{");            jEntitySearch = jEntitySearch.Replace("LjvOperacaoVenda{", "LjvOperacaoVendaCondPgtoParentComposition{");            var res = Context.GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaCondPgtoParentComposition), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaCondPgto via N:1 composition association LjvOperacaoVenda </summary>
        /// <param name="key0"> Key of the LjvOperacaoVendaCondPgto instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVendaCondPgto and LjvOperacaoVenda</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVenda association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaCondPgto__LjvOperacaoVenda(int key0, string navigation)
        {
            // Looks up the child first. A missing child or a wrong navigation name gives null.
            var current = Context.GetLjvOperacaoVendaCondPgtoByKey(key0);
            if (current != null && navigation == "LjvOperacaoVenda")
            {
                // The parent is loaded on request because the by-key lookup does not bring it.
                current.LoadParent(Context);
                // If LoadParent leaves the parent null, the result holds one null element rather
                // than being null.
                return new [] { current.LjvOperacaoVenda }.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLoja </summary>
        /// <param name="key0"> Key field </param>
        /// <exception cref="ObjectNotFoundException">Not Registered</exception>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaById([FromODataUri] int key0)
        {
            // Returns null for a missing key, and otherwise a one-element queryable.
            var res = Context.GetLjvOperacaoVendaLojaByKey(key0);
            return res != null ? new [] { res }.AsQueryable() : null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLoja </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Base64-of-UTF-8 decoding. Invalid input throws FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var res = Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLoja), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }

        /// <summary> Flat entity search on entity LjvOperacaoVendaLoja, uses GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string, string) </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {
            // A null search with empty text returns all LjvOperacaoVendaLoja records.
            return Context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLojaParentComposition </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLojaParentComposition> GetLjvOperacaoVendaLojaParentComposition()
        {
            // The unfiltered list of the composition type.
            return Context.GetLjvOperacaoVendaLojaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLojaParentComposition </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaLojaParentComposition> GetLjvOperacaoVendaLojaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Both "LjvOperacaoVendaLoja{" and "LjvOperacaoVenda{" map to the composition
                // type. The brace keeps the parent name from matching inside the child name.
                jEntitySearch = jEntitySearch.Replace("LjvOperacaoVendaLoja{", "LjvOperacaoVendaLojaParentComposition{");            jEntitySearch = jEntitySearch.Replace("LjvOperacaoVenda{", "LjvOperacaoVendaLojaParentComposition{");            var res = Context.GetLjvOperacaoVendaLojaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaLojaParentComposition), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaLoja via N:1 composition association LjvOperacaoVenda </summary>
        /// <param name="key0"> Key of the LjvOperacaoVendaLoja instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVendaLoja and LjvOperacaoVenda</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVenda association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaLoja__LjvOperacaoVenda(int key0, string navigation)
        {
            // A missing child or a navigation name other than "LjvOperacaoVenda" gives null.
            var current = Context.GetLjvOperacaoVendaLojaByKey(key0);
            if (current != null && navigation == "LjvOperacaoVenda")
            {
                // The parent is loaded here, before it is read on the next line.
                current.LoadParent(Context);
                return new [] { current.LjvOperacaoVenda }.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoCliente </summary>
        /// <param name="key0"> Key field </param>
        /// <exception cref="ObjectNotFoundException">Not Registered</exception>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteById([FromODataUri] int key0)
        {
            // Returns null for a missing key, and otherwise a one-element queryable.
            var res = Context.GetLjvOperacaoVendaTipoClienteByKey(key0);
            return res != null ? new [] { res }.AsQueryable() : null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoCliente </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Base64-of-UTF-8 decoding. Invalid input throws FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var res = Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaTipoCliente), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }

        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoCliente, uses GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(string, string) </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoCliente()
        {
            // A null search with empty text returns all LjvOperacaoVendaTipoCliente records.
            return Context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoClienteParentComposition </summary>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoClienteParentComposition> GetLjvOperacaoVendaTipoClienteParentComposition()
        {
            // The unfiltered list of the composition type.
            return Context.GetLjvOperacaoVendaTipoClienteParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoClienteParentComposition </summary>
        /// <param name="jEntitySearch"> JSON encoded EntitySearch </param>
        /// <returns>Returns the resulting enumerable</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVendaTipoClienteParentComposition> GetLjvOperacaoVendaTipoClienteParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Both "LjvOperacaoVendaTipoCliente{" and "LjvOperacaoVenda{" map to the
                // composition type. The brace keeps the parent name from matching inside the child
                // name.
                jEntitySearch = jEntitySearch.Replace("LjvOperacaoVendaTipoCliente{", "LjvOperacaoVendaTipoClienteParentComposition{");            jEntitySearch = jEntitySearch.Replace("LjvOperacaoVenda{", "LjvOperacaoVendaTipoClienteParentComposition{");            var res = Context.GetLjvOperacaoVendaTipoClienteParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaTipoClienteParentComposition), jEntitySearch), jEntitySearch);
                if (res != null)
                    return res.AsQueryable();
            }
            return null;
        }
    
        /// <summary> Flat entity search on entity LjvOperacaoVendaTipoCliente via N:1 composition association LjvOperacaoVenda </summary>
        /// <param name="key0"> Key of the LjvOperacaoVendaTipoCliente instance owner to this association</param>
        /// <param name="navigation">Name of the navigation property between LjvOperacaoVendaTipoCliente and LjvOperacaoVenda</param>
        /// <exception cref="ObjectNotFoundException">Not Registered, Invalid navigation</exception>
        /// <returns>Returns the queryable LjvOperacaoVenda association</returns>
        [BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorize]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaTipoCliente__LjvOperacaoVenda(int key0, string navigation)
        {
            // A missing child or a navigation name other than "LjvOperacaoVenda" gives null.
            var current = Context.GetLjvOperacaoVendaTipoClienteByKey(key0);
            if (current != null && navigation == "LjvOperacaoVenda")
            {
                // The parent is loaded here, before it is read on the next line.
                current.LoadParent(Context);
                return new [] { current.LjvOperacaoVenda }.AsQueryable();
            }
            return null;
        }

    
        #endregion Controllers Segment
    }
}
