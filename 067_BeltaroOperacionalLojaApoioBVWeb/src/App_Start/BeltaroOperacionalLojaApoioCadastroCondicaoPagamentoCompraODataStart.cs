/*
 * Exposes two entity sets, LnfCondicaoPagamentoFiltro and LjvLoja, through a dedicated OData
 * route. Start puts the custom containment convention in front of the defaults, then registers the
 * route with the model GetEdmModel returns. The route name is unique to this module, so Start must
 * be called only once.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention win over the defaults whenever it selects an action.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraODataRoute", "BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // LnfCondicaoPagamentoFiltro is also registered by two other modules, each with its
            // own CLR type. The distinct route prefixes keep each one reachable.
            builder.EntitySet<CadastroCondicaoPagamentoCompra.LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");
            builder.EntitySet<CadastroCondicaoPagamentoCompra.LjvLoja>("LjvLoja");

            return builder.GetEdmModel();
        }
    }
}
