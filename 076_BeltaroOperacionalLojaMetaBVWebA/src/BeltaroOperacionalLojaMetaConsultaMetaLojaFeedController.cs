/*
 * Serves read-only OData queries over three related entity sets through a domain service that each
 * controller instance creates lazily and then reuses for every query it runs. Every action carries
 * the per-action authorize attribute defined at the end of the file, and the class-level filter
 * applies on top of it. Search actions take their criteria as a Base64 segment in the URI, decode
 * it to text, parse it against the entity type, and pass both the parsed object and the decoded
 * text to the service. Key lookups and the navigation to a parent wrap a single entity in a
 * one-element array, so every action returns the same IQueryable shape.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Http;

    /// <summary>
    /// Declared on the class, so this filter covers every action below in addition to each action's
    /// own authorize attribute.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaMetaConsultaMetaLojaFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Stays null until Context is first read. Web API creates a controller per request, so all
        /// service calls within one request share this instance.
        /// </summary>
        private Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService _context;
    
        public Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService Context
        {
            get
            {
                // IsSecure is set only here, at creation, so every later read of Context returns
                // the same configured service.
                if (_context == null)
                {
                    _context = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLojaById([System.Web.Http.OData.FromODataUri()] System.Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearch([System.Web.Http.OData.FromODataUri()] string jEntitySearch)
        {
            // When the search segment is absent, nothing is decoded or queried, and the action
            // returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The criteria travel Base64-encoded so the raw text fits inside a URI segment.
                // Invalid Base64 makes Convert.FromBase64String throw a FormatException before the
                // service is called.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The service receives the criteria twice: once as the object parsed against the
                // WLjvMetaComparaLoja type, and once as the decoded text itself.
                IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> result = this.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLoja()
        {
            // A null search object together with empty text asks the service for the whole set,
            // with no filtering.
            IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> queryResult = this.Context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(null, "");
            return queryResult.AsQueryable();
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLoja__WLjvMetaComparaLojaVendedor(System.Guid key0, string navigation)
        {
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLoja__WLjvMetaComparaLojaAgrupada(System.Guid key0, string navigation)
        {
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorById([System.Web.Http.OData.FromODataUri()] int key0)
        {
            // Looks the entity up by its integer key. A hit is returned as a one-element
            // queryable, and a miss returns null.
            Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor queryResult = this.Context.GetWLjvMetaComparaLojaVendedorByKey(key0);
            if (queryResult != null)
                return new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor[] { queryResult }.AsQueryable();
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch([System.Web.Http.OData.FromODataUri()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // This is the same decode-and-parse sequence as the WLjvMetaComparaLoja search,
                // with the criteria parsed against the WLjvMetaComparaLojaVendedor type instead.
                IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> result = this.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
        {
            // A null search object together with empty text returns every
            // WLjvMetaComparaLojaVendedor row.
            IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> queryResult = this.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "");
            return queryResult.AsQueryable();
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLojaVendedor__WLjvMetaComparaLoja(int key0, string navigation)
        {
            Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor wLjvMetaComparaLojaVendedor = this.Context.GetWLjvMetaComparaLojaVendedorByKey(key0);
            // The navigation name must equal "WLjvMetaComparaLoja" exactly, because == compares
            // ordinally and case-sensitively. A missing child or any other navigation name returns
            // null.
            if (wLjvMetaComparaLojaVendedor != null && navigation == "WLjvMetaComparaLoja")
            {
                // Passing the field directly is fine here because reading Context on the line
                // above has already created the service.
                wLjvMetaComparaLojaVendedor.LoadParent(this._context);
                // After LoadParent runs, the parent is wrapped in a one-element array, matching
                // the shape of the key lookups.
                return new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja[] { wLjvMetaComparaLojaVendedor.WLjvMetaComparaLoja }.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaById([System.Web.Http.OData.FromODataUri()] System.Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearch([System.Web.Http.OData.FromODataUri()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // This is the same decode-and-parse sequence, with the criteria parsed against the
                // WLjvMetaComparaLojaAgrupada type.
                IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> result = this.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupada()
        {
            // A null search object together with empty text returns every
            // WLjvMetaComparaLojaAgrupada row.
            IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> queryResult = this.Context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(null, "");
            return queryResult.AsQueryable();
        }

        [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja> GetWLjvMetaComparaLojaAgrupada__WLjvMetaComparaLoja(System.Guid key0, string navigation)
        {
            return null;
        }
    }

    /// <summary>
    /// C# lets the actions apply this attribute without the Attribute suffix, as
    /// [BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorize()].
    /// </summary>
    public class BeltaroOperacionalLojaMetaConsultaMetaLojaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// When this returns false, the base AuthorizeAttribute rejects the request through
        /// HandleUnauthorizedRequest, which by default answers 401 Unauthorized before the action
        /// runs.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key repeats the second argument, so GetWLjvMetaComparaLoja checks
            // "Beltaro.Operacional.Loja.Meta.BV#BeltaroOperacionalLojaMetaConsultaMetaLoja#BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja".
            // Renaming an action changes its key, so the stored permissions must change with it.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaConsultaMetaLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
