/*
 * Exposes the TipoDocumento domain service through OData GET actions. The service is built lazily
 * and flagged secure, each action's permission is checked by the attribute class below, and
 * results are wrapped as IQueryable, with null returned for a missing key or an empty search.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.TipoDocumento;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoTipoDocumentoFeedController : ODataController
    {
        /// <summary>
        /// Holds the single service this controller instance reuses across the Context reads of one
        /// request.
        /// </summary>
        private TipoDocumentoDomainService _context;

        public TipoDocumentoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new TipoDocumentoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmRegraFederadoTipoDocumentoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoById([FromODataUri] short key0)
        {
            // key0 is bound from the OData URI as a short and passed straight to
            // GetMvdDocumentoTipoByKey; no match yields null.
            MvdDocumentoTipo entity = Context.GetMvdDocumentoTipoByKey(key0);
            return entity != null ? new MvdDocumentoTipo[] { entity }.AsQueryable() : null;
        }

        [BeltaroAdmRegraFederadoTipoDocumentoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: parsed into a serialized EntitySearch for
                // MvdDocumentoTipo, and passed raw as the j-expression.
                var entities = Context.GetMvdDocumentoTipoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoTipo), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            // A null or empty parameter returns null rather than every row.
            return null;
        }

        [BeltaroAdmRegraFederadoTipoDocumentoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipo()
        {
            // A null serialized search and an empty j-expression pass no criteria at all to the
            // service.
            return Context.GetMvdDocumentoTipoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroAdmRegraFederadoTipoDocumentoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key is the module name, the screen name, then screen/action, ending
            // in BeltaroAdmRegraFederadoTipoDocumento/GetMvdDocumentoTipo for the list action.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoTipoDocumento", actionContext.ActionDescriptor.ActionName));
        }
    }
}
