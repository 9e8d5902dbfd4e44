/*
 * Exposes one OData feed, LnfCondicaoPagamentoFiltro, through
 * ConsultaCondicaoPagamentoRetaguardaDomainService. It has two actions: a search that takes
 * Base64-encoded JSON, and an unfiltered list. Both are authorized by this file's attribute.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda;

namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaFeedController : ODataController
    {
        /// <summary>
        /// Created on first use of Context and marked IsSecure, then reused for the rest of this
        /// controller instance.
        /// </summary>
        private ConsultaCondicaoPagamentoRetaguardaDomainService _context;

        public ConsultaCondicaoPagamentoRetaguardaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConsultaCondicaoPagamentoRetaguardaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search gives a null feed; malformed Base64 throws from
            // Convert.FromBase64String.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is parsed against LnfCondicaoPagamentoFiltro and is also passed
                // on raw.
                var entities = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // With no search and empty JSON, this returns all rows the service yields.
            return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key is
            // "Beltaro.Operacional.Apoio.BV#BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguarda#BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguarda/"
            // followed by the action name.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Apoio.BV", "BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguarda", actionContext.ActionDescriptor.ActionName));
        }
    }
}
