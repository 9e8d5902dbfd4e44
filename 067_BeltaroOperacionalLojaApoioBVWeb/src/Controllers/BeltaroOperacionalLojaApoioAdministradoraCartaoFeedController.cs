/*
 * Exposes LjvAdmCartao records and their LjvAdmCartaoTarifa rows as OData reads. Each action
 * carries the AdministradoraCartao authorize attribute on top of the class-level basic
 * authentication filter. Every action goes through the lazily built Context property, so one
 * AdministradoraCartaoDomainService instance serves all calls a controller instance makes. Lookups
 * come in three shapes: by key, by a base64 JSON entity search, and unfiltered. Navigation actions
 * load an entity by key and then its tariff list or its parent. Misses and empty search strings
 * return null rather than an empty sequence.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    using Breeze.ContextProvider;
    using Beltaro.DataService;
    using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json.Linq;

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioAdministradoraCartaoFeedController : ODataController
    {
        public BeltaroOperacionalLojaApoioAdministradoraCartaoFeedController()
        {
        }

        /// <summary>
        /// Backing field for Context, null until Context is first read; the navigation actions pass
        /// this field directly, so they must read Context before using it.
        /// </summary>
        private AdministradoraCartaoDomainService _context = null;
        public AdministradoraCartaoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new AdministradoraCartaoDomainService();
                    // IsSecure is set right after construction, before the getter returns the
                    // instance to any query.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoById([FromODataUri] System.Int16 key0)
        {
            // A found row is wrapped in a one-element array so the single entity fits the
            // IQueryable return type; a missing key yields null, not an empty sequence.
            var ret = this.Context.GetLjvAdmCartaoByKey(key0);
            if (ret != null)
                return new[] { ret }.AsQueryable();

            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The search arrives base64-encoded; Convert.FromBase64String throws FormatException
            // on malformed input, and the decoded UTF-8 JSON is both parsed into an expression and
            // passed on as text.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var ret = this.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartao), jEntitySearch),
                    jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartao()
        {
            // A null expression with an empty search string is how this controller asks for every
            // row without filtering.
            return this.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartao__LjvAdmCartaoTarifa(short key0, string navigation)
        {
            // This Context read creates the domain service if needed, which is why the following
            // FillDetails can use the _context field directly.
            var parent = this.Context.GetLjvAdmCartaoByKey(key0);
            // Only the navigation name LjvAdmCartaoTarifaList is served; any other name, or a
            // missing parent, gives null.
            if (parent != null && navigation == "LjvAdmCartaoTarifaList")
            {
                // Loads just the LjvAdmCartaoTarifa detail collection into the parent before its
                // list is returned.
                parent.FillDetails(_context, null, null, new string[]{"LjvAdmCartaoTarifa"});
                return parent.LjvAdmCartaoTarifaList.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaById([FromODataUri] System.Int32 key0)
        {
            var ret = this.Context.GetLjvAdmCartaoTarifaByKey(key0);
            if (ret != null)
                return new[] { ret }.AsQueryable();

            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var ret = this.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch),
                    jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
        {
            return this.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifaParentComposition> GetLjvAdmCartaoTarifaParentComposition()
        {
            return this.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartaoTarifaParentComposition> GetLjvAdmCartaoTarifaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Retargets a search written against either entity type onto the composition type,
                // e.g. 'LjvAdmCartao{...}' becomes 'LjvAdmCartaoTarifaParentComposition{...}'; the
                // two replacements cannot interfere, since neither pattern occurs inside the other
                // or inside the replacement text.
                jEntitySearch = jEntitySearch.Replace("LjvAdmCartaoTarifa{", "LjvAdmCartaoTarifaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvAdmCartao{", "LjvAdmCartaoTarifaParentComposition{");
                var ret = this.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifaParentComposition), jEntitySearch),
                    jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoTarifa__LjvAdmCartao(int key0, string navigation)
        {
            var parent = this.Context.GetLjvAdmCartaoTarifaByKey(key0);
            // Mirrors the detail navigation above: the tariff is fetched by its int key and only
            // the LjvAdmCartao navigation is answered.
            if (parent != null && navigation == "LjvAdmCartao")
            {
                // LoadParent fills parent.LjvAdmCartao using the _context field, which the
                // preceding Context read guaranteed is set.
                parent.LoadParent(_context);
                return new[] { parent.LjvAdmCartao }.AsQueryable();
            }
            return null;
        }
    }
}
