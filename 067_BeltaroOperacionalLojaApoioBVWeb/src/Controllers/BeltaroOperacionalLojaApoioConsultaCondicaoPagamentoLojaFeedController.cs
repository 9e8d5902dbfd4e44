/*
 * Offers the payment-condition filter records as OData feed actions, each behind basic
 * authentication and the same per-action authorization as the Web API controller. All three
 * actions share one lazily built domain service whose IsSecure flag is set before first use. None
 * of the queries load associations.
 */
using System;
using System.Data.Services;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Newtonsoft.Json;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja;
using Beltaro.Operacional.Loja.Apoio.BV;
using System.Text;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.DataService;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers {
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaFeedController : ODataController {
        private ConsultaCondicaoPagamentoLojaDomainService _context;
        public ConsultaCondicaoPagamentoLojaDomainService Context { get { if (_context == null) { _context = new ConsultaCondicaoPagamentoLojaDomainService(); _context.IsSecure = true; } return _context; } }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroById([FromODataUri]int key0)
        {
            // Returns a one-element sequence when the key is found, and null, not an empty
            // sequence, when it is not.
            var filial = Context.GetLnfCondicaoPagamentoFiltroByKey(key0);
            return filial != null ? new[] { filial }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri]string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The search arrives as Base64 of UTF-8 JSON and is decoded before parsing.
                // Malformed Base64 makes Convert.FromBase64String throw, and a null or empty
                // search returns null.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch), jEntitySearch);;
                if (result != null) return result.AsQueryable(); 
            }
            return null;
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // A null search and empty JSON ask the domain service for all rows without a filter.
            return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }

    }
}
