/*
 * Serves a read-only OData feed for two entity sets, GeoUnidadeFederacao and LcfIcmsInterestadual,
 * and a combined LcfIcmsInterestadualParentComposition view, all read through one lazily created
 * domain service. Every action carries the authorize attribute defined at the bottom, which checks
 * a permission key built from the action's name. Search actions take a Base64 string of UTF-8
 * text, decode it, parse it into an EntitySearch for the target type, and pass both the parsed
 * search and the decoded text to the service. Navigation actions first load the entity by key,
 * then load its children or parent through the same service instance. A missing key, an empty
 * search or an unknown navigation name returns null rather than an empty set.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Text;
using System.Web.Http.OData;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Basic authentication is applied to the whole controller, in addition to the permission check
    /// on each action.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context and null until Context is first read; code that uses the field
        /// directly must read Context first.
        /// </summary>
        private Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService _context;

        public Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.CadastroReferenciaCruzadaUfIcmsDomainService();
                    // Only this getter creates the service, so every instance the controller uses
                    // has IsSecure set before its first query.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetGeoUnidadeFederacaoById([FromODataUri] System.Int16 key0)
        {
            var p = Context.GetGeoUnidadeFederacaoByKey(key0);
            // Wraps the single match in a one-item queryable so the return type matches the set
            // actions; an unknown key gives null, not an empty set.
            if (p != null) return (new List<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> { p }).AsQueryable();
            else return null;
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter must be valid Base64, or Convert.FromBase64String throws a
                // FormatException; the decoded text replaces the original for the steps below.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The type argument tells the parser which entity the search targets, and the
                // decoded text is also passed unchanged alongside the parsed form.
                var p = Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao), jEntitySearch, false, false, false), jEntitySearch);
                if (p != null) return p.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetGeoUnidadeFederacao()
        {
            // The null is cast to string so the call picks the string-search overload, and the raw
            // search text is empty; the method returns whatever the service gives for that call.
            return Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetGeoUnidadeFederacao__LcfIcmsInterestadual(System.Int16 key0, string navigation)
        {
            var p = Context.GetGeoUnidadeFederacaoByKey(key0);
            // The navigation name must match "LcfIcmsInterestadualList" exactly and is
            // case-sensitive; any other value, or an unknown key, yields null.
            if (p != null && navigation == "LcfIcmsInterestadualList")
            {
                // _context is non-null here only because Context was read on the line above;
                // passing the field before that read would pass null.
                p.FillDetails(_context, null, null, new String[] {"LcfIcmsInterestadual"});
                return p.LcfIcmsInterestadualList.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetLcfIcmsInterestadualById([FromODataUri] System.Int32 key0)
        {
            var p = Context.GetLcfIcmsInterestadualByKey(key0);
            if (p != null) return (new List<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> { p }).AsQueryable();
            else return null;
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var p = Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual), jEntitySearch, false, false, false), jEntitySearch);
                if (p != null) return p.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual> GetLcfIcmsInterestadual()
        {
            return Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentComposition()
        {
            return Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // These rewrites let a search written against either base entity be parsed for the
                // composition type, so "LcfIcmsInterestadual{" becomes
                // "LcfIcmsInterestadualParentComposition{". An existing
                // "LcfIcmsInterestadualParentComposition{" is left alone, because its
                // "LcfIcmsInterestadual" is followed by "P" rather than "{".
                jEntitySearch = jEntitySearch.Replace("LcfIcmsInterestadual{", "LcfIcmsInterestadualParentComposition{");
                jEntitySearch = jEntitySearch.Replace("GeoUnidadeFederacao{", "LcfIcmsInterestadualParentComposition{");
                var p = Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (p != null) return p.AsQueryable();
            }
            return null;
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> GetLcfIcmsInterestadual__GeoUnidadeFederacao(System.Int32 key0, string navigation)
        {
            var p = Context.GetLcfIcmsInterestadualByKey(key0);
            // Only the exact navigation name "GeoUnidadeFederacao" is handled; anything else
            // returns null.
            if (p != null && navigation == "GeoUnidadeFederacao")
            {
                // LoadParent fills p.GeoUnidadeFederacao through the same service instance, which
                // Context created on the line above; the parent is then returned as a one-item
                // queryable.
                p.LoadParent(_context);
                return new List<Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao> { p.GeoUnidadeFederacao }.AsQueryable();
            }
            else
            {
                return null;
            }
        }

    }

    public class BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The action name comes from the descriptor of the action being called, so one attribute
        /// class serves every action in the controller and gives each its own key.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key has the form "module#feature#feature/action", so the feature name
            // appears twice; for GetLcfIcmsInterestadual it becomes
            // "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms#BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms/GetLcfIcmsInterestadual".
            // Renaming an action changes its key.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", 
			                                                                                      "Beltaro.Adm.Apoio.Federado.BV", 
			                                                                                      "BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms", 
			                                                                                      actionContext.ActionDescriptor.ActionName));
        }
    }
}
