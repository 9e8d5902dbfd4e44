/*
 * Serves read-only OData queries for seven entity sets (CatLoja, StkDeposito,
 * StkDepositoParentComposition, LjvLoteBancoLoja, GeoRegiaoMembro, GeoCep, LjvCanalVendaLoja).
 * Each query goes through one lazily created LojaDomainService. Each set has a full listing and a
 * search driven by a Base64-encoded JSON entity search. Every set except
 * StkDepositoParentComposition also has a single-key lookup. Two navigation methods walk from a
 * store (CatLoja) to its StkDeposito list and from a StkDeposito back to its CatLoja. An authorize
 * attribute in the same namespace accepts every request.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Loja;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Classe controller referente a popular os repositórios da tabela BeltaroOperacionalLojaCargaLojaFeedController e órgaos relacionados.
    /// Controlador "preguiçoso", só carrega as informações conforme são solicitadas.
    /// </summary>
    public class BeltaroOperacionalLojaCargaLojaFeedController : ODataController
    {
        #region | Atributos |
        /// <summary>
        /// Backing field for Context; it stays null until Context is first read, and the navigation
        /// methods read it directly after that.
        /// </summary>
        LojaDomainService _context;
        public LojaDomainService Context
        {
            get
            {
                // Creates the service only once per controller instance, so all calls within one
                // request share it and its IsSecure setting.
                if (_context == null)
                {
                    _context = new LojaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        #endregion

        /// <summary>
        /// Wraps the single entity found by key in a one-element queryable so OData options can
        /// still be applied; a missing key yields null, not an empty sequence.
        /// </summary>
        public IQueryable<CatLoja> GetCatLojaById([FromODataUri] int key0)
        {

            var e = Context.GetCatLojaByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<CatLoja> GetCatLojaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives Base64-encoded and is decoded as UTF-8 JSON; a string that is
                // not valid Base64 makes Convert.FromBase64String throw FormatException, which is
                // not caught here.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is passed twice: parsed into an EntitySearch for CatLoja and
                // also as raw text. The NoAssociations variant is used, unlike the full listing
                // below.
                IQueryable<CatLoja> pResultado = Context.GetCatLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatLoja), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            // Reached for a null or empty search string and for a null service result.
            return null;
        }

        public IQueryable<CatLoja> GetCatLoja()
        {
            // A null search with an empty JSON string asks the service for the unfiltered set.
            return Context.GetCatLojaByEntitySearch(null, "").AsQueryable();
        }

        /// <summary>
        /// Key and navigation name are matched exactly; any navigation other than "StkDepositoList"
        /// returns null even when the store exists.
        /// </summary>
        public IQueryable<StkDeposito> GetCatLoja__StkDeposito(int key0, String navigation)
        {

            var e = Context.GetCatLojaByKey(key0);
            if (e != null && navigation == "StkDepositoList")
            {
                // Reads _context directly, which is non-null only because Context was read on the
                // line above; moving this before that call would pass null. FillDetails is asked
                // to load only the "StkDeposito" details.
                e.FillDetails(_context, null, null, new[] { "StkDeposito" });
                return e.StkDepositoList.AsQueryable();
            }

            return null;
        }

        public IQueryable<StkDeposito> GetStkDepositoById([FromODataUri] int key0)
        {

            var e = Context.GetStkDepositoByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<StkDeposito> GetStkDepositoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<StkDeposito> pResultado = Context.GetStkDepositoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        public IQueryable<StkDeposito> GetStkDeposito()
        {
            return Context.GetStkDepositoByEntitySearch(null, "").AsQueryable();
        }

        /// <summary>
        /// StkDepositoParentComposition has only a listing and a search, with no key lookup or
        /// navigation.
        /// </summary>
        public IQueryable<StkDepositoParentComposition> GetStkDepositoParentComposition()
        {
            return Context.GetStkDepositoParentCompositionByEntitySearch(null, "").AsQueryable();
        }

        public IQueryable<StkDepositoParentComposition> GetStkDepositoParentCompositionByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Rewrites entity prefixes so a search built for StkDeposito parses as
                // StkDepositoParentComposition, e.g. "StkDeposito{...}" becomes
                // "StkDepositoParentComposition{...}". Text already reading
                // "StkDepositoParentComposition{" is untouched, because "StkDeposito" there is
                // followed by "P", not "{".
                jEntitySearch = jEntitySearch.Replace("StkDeposito{", "StkDepositoParentComposition{");
                // Searches written against CatLoja are mapped to the same composition type. This
                // runs after the StkDeposito replacement, and neither replacement changes the
                // other's output.
                jEntitySearch = jEntitySearch.Replace("CatLoja{", "StkDepositoParentComposition{");
                IQueryable<StkDepositoParentComposition> pResultado = Context.GetStkDepositoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDepositoParentComposition), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Walks from a deposit to its parent store; the navigation name must be exactly "CatLoja".
        /// </summary>
        public IQueryable<CatLoja> GetStkDeposito__CatLoja(int key0, String navigation)
        {

            var e = Context.GetStkDepositoByKey(key0);
            if (e != null && navigation == "CatLoja")
            {
                // LoadParent receives the _context field, which the Context read above has just
                // created. The result can be a one-element array holding null if the parent is not
                // found.
                e.LoadParent(_context);
                return (new[] { e.CatLoja }).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// The key here is long, while most other entity sets use int and GeoRegiaoMembro uses
        /// short; the OData route value must fit the declared type.
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] long key0)
        {

            var e = Context.GetLjvLoteBancoLojaByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<LjvLoteBancoLoja> pResultado = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return Context.GetLjvLoteBancoLojaByEntitySearch(null, "").AsQueryable();
        }

        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroById([FromODataUri] short key0)
        {

            var e = Context.GetGeoRegiaoMembroByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<GeoRegiaoMembro> pResultado = Context.GetGeoRegiaoMembroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoRegiaoMembro), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembro()
        {
            return Context.GetGeoRegiaoMembroByEntitySearch(null, "").AsQueryable();
        }

        public IQueryable<GeoCep> GetGeoCepById([FromODataUri] int key0)
        {

            var e = Context.GetGeoCepByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<GeoCep> GetGeoCepByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<GeoCep> pResultado = Context.GetGeoCepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoCep), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        public IQueryable<GeoCep> GetGeoCep()
        {
            return Context.GetGeoCepByEntitySearch(null, "").AsQueryable();
        }

        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaById([FromODataUri] int key0)
        {

            var e = Context.GetLjvCanalVendaLojaByKey(key0);
            if (e != null)
                return (new[] { e }).AsQueryable();
            return null;
        }

        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                IQueryable<LjvCanalVendaLoja> pResultado = Context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVendaLoja), jEntitySearch), jEntitySearch);

                if (pResultado != null)
                    return pResultado.AsQueryable();
            }
            return null;
        }

        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLoja()
        {
            return Context.GetLjvCanalVendaLojaByEntitySearch(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// Replaces the default authorization check for this service; IsAuthorized returns true without
    /// inspecting the action context or the user.
    /// </summary>
    public class BeltaroOperacionalLojaCargaLojaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return true;
        }
    }
}
