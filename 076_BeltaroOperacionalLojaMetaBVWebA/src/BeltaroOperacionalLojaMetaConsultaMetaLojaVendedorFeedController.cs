/*
 * Serves read-only OData feeds of two entity types, WLjvMetaComparaLojaVendedor and its grouped
 * form, by delegating to a domain service that the Context property creates on first use and then
 * reuses. Each request first passes the class-level basic authentication filter and then the
 * per-action authorize attribute, which checks a permission key built from the action's name. The
 * search actions take a Base64 text holding UTF-8 JSON, decode it, parse it into an EntitySearch
 * and hand both the parsed search and the JSON text to the service. The get-all actions call the
 * same service methods with no search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor;
using Beltaro.Tools;
using System.Text;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controlador da entidade BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorFeed
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until the first access, and then holds one
        /// service for the rest of this controller instance's life.
        /// </summary>
        private ConsultaMetaLojaVendedorDomainService _context;
        /// <summary>
        /// Domínio ConsultaMetaLojaVendedorDomainService
        /// </summary>
        public ConsultaMetaLojaVendedorDomainService Context
        {
            get
            {
                // Lazy creation means only actions that touch Context build the service, and later
                // calls on the same controller share that one instance.
                if ( _context == null )
                {
                    _context = new ConsultaMetaLojaVendedorDomainService();
                    // Set once, right after construction, so the service is already configured
                    // when it is first returned and later accesses skip this block.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region WLjvMetaComparaLojaVendedor

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedor
        /// </summary>
        /// <param name="key0">Id da entidade WLjvMetaComparaLojaVendedor</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedor&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorById([FromODataUri] Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedor
        /// </summary>
        /// <param name="jEntitySearch">Json usado para filtrar os parâmetros</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedor&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // An empty search string skips decoding and the service call and falls through to
            // return null, unlike the get-all action, which returns every row.
            if ( jEntitySearch.IsNullOrEmpty() == false )
            {
                // The query string carries the JSON Base64-encoded, so "e30=" becomes "{}". Input
                // that is not valid Base64 makes Convert.FromBase64String throw a FormatException,
                // which leaves the action uncaught.
                jEntitySearch = Encoding.UTF8.GetString( Convert.FromBase64String( jEntitySearch ) );
                // The decoded JSON is used twice: once parsed into an EntitySearch for this entity
                // type, and once passed on as raw text beside it.
                var List = Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch( typeof( WLjvMetaComparaLojaVendedor ), jEntitySearch, false, false, false ), jEntitySearch );
                // A null list from the service is passed on as a null result rather than being
                // turned into an empty queryable.
                if ( List != null )
                    return List.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Get all WLjvMetaComparaLojaVendedor
        /// </summary>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedor&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
        {
            // The cast on null selects the service overload whose first parameter is a string. The
            // empty text goes with it, so no filter is applied and the full list is wrapped as a
            // queryable for OData to query.
            return Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations( (string)null, "" ).AsQueryable();
        }
        #endregion			

        #region WLjvMetaComparaLojaVendedorAgrupada

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada
        /// </summary>
        /// <param name="key0">Id da entidade WLjvMetaComparaLojaVendedor</param>
        /// <param name="navigation">Navegação de WLjvMetaComparaLojaVendedor -> WLjvMetaComparaLojaVendedorAgrupada</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedorAgrupada&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedor__WLjvMetaComparaLojaVendedorAgrupada(Guid key0, string navigation)
        {
            return null;
        }

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedorAgrupada
        /// </summary>
        /// <param name="key0">Id da entidade WLjvMetaComparaLojaVendedorAgrupada</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedorAgrupada&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaById([FromODataUri] Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedorAgrupada
        /// </summary>
        /// <param name="jEntitySearch">Json usado para filtrar os parâmetros</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedorAgrupada&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Same path as the ungrouped search: an empty string returns null without calling the
            // service.
            if ( jEntitySearch.IsNullOrEmpty() == false )
            {
                // Same Base64-to-UTF-8 decoding, with the same FormatException on malformed input.
                jEntitySearch = Encoding.UTF8.GetString( Convert.FromBase64String( jEntitySearch ) );
                // Parses the JSON against the grouped type, so the filter fields are resolved for
                // WLjvMetaComparaLojaVendedorAgrupada rather than the ungrouped entity.
                var List = Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch( typeof( WLjvMetaComparaLojaVendedorAgrupada ), jEntitySearch, false, false, false ), jEntitySearch );
                if ( List != null )
                    return List.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Get all WLjvMetaComparaLojaVendedorAgrupada
        /// </summary>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedorAgrupada&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupada()
        {
            // Grouped counterpart of the get-all action: a string-typed null search and empty text
            // return every grouped row as a queryable.
            return Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations( (string)null, "" ).AsQueryable();
        }

        /// <summary>
        /// Get WLjvMetaComparaLojaVendedorAgrupada.WLjvMetaComparaLojaVendedor
        /// </summary>
        /// <param name="key0">Id da entidade WLjvMetaComparaLojaVendedorAgrupada</param>
        /// <param name="navigation">Navegação de WLjvMetaComparaLojaVendedorAgrupada -> WLjvMetaComparaLojaVendedor</param>
        /// <returns>IQueryable&lt;WLjvMetaComparaLojaVendedor&gt;</returns>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorAgrupada__WLjvMetaComparaLojaVendedor(Guid key0, string navigation)
        {
            return null;
        }
        #endregion			
    }
    /// <summary>
    /// Controlador de Autenticação do domínio BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor
    /// </summary>
    public class BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>See <see cref="M:System.Web.Http.AuthorizeAttribute.IsAuthorized(System.Web.Http.Controllers.HttpActionContext)" />.</summary>
        /// <returns>true if the control is authorized; otherwise, false.</returns>
        /// <param name="actionContext">The context.</param>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the permission key as "<module>#<domain>#<domain>/<action>"; the domain name
            // appears twice, e.g.
            // "Beltaro.Operacional.Loja.Meta.BV#BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor#BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/GetWLjvMetaComparaLojaVendedor".
            // Renaming an action changes its key, so permissions granted under the old name stop
            // matching.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format( "{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor", actionContext.ActionDescriptor.ActionName ) );
        }
    }
}
