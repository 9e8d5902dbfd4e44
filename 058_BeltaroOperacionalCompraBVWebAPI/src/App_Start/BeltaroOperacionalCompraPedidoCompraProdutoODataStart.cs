/*
 * Registers the PedidoCompraProduto OData endpoint at startup. Start puts an
 * ODataContainmentRoutingConvention ahead of the default conventions and maps the route under its
 * prefix. GetEdmModel registers twelve sets from the PedidoCompraProduto namespace, matching the
 * PedidoCompra route's set names except the last, which is MapaPedidoCompraProduto rather than
 * MapaPedidoCompra.
 */
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using Beltaro.DataService;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Routing;


namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCompraPedidoCompraProdutoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraPedidoCompraProdutoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraPedidoCompraProdutoODataRoute", "BeltaroOperacionalCompraPedidoCompraProdutoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // The set names repeat those of other routes, but each route has its own model, so
            // here they resolve to the PedidoCompraProduto types. A client therefore gets a
            // different type for the same segment depending on the prefix it calls. Renaming a set
            // changes the URL clients use.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido>("GalralioPedido");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>("GalralioPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItemParentComposition>("GalralioPedidoItemParentComposition");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU>("DigitacaoRapidaSKU");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU>("CriticasSKU");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido>("LogPedido");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>("LogPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>("LogPedidoItemMovimentacao");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>("LogPedidoMovimentacao");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>("SimulacaoCondicaoPamentoParcelas");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>("SimulacaoCondicaoPagamento");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto>("MapaPedidoCompraProduto");
            return builder.GetEdmModel();
        }
    }
}
