/*
 * Registers the PedidoCompra OData endpoint, the widest of these models. Start builds default
 * routing conventions led by an ODataContainmentRoutingConvention and maps the route under the
 * PedidoCompra prefix. GetEdmModel registers twelve entity sets from the PedidoCompra namespace:
 * orders, items, their composition, quick SKU entry and its checks, order and item logs with
 * movements, payment-condition simulations and the order map. Start runs once at application
 * start.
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
    public static class BeltaroOperacionalCompraPedidoCompraODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraPedidoCompraFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraPedidoCompraODataRoute", "BeltaroOperacionalCompraPedidoCompraOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // Set names are the URL segments clients call, so renaming one, including
            // SimulacaoCondicaoPamentoParcelas as it is spelled, changes the public address. Each
            // type must have a key the convention builder can infer, or GetEdmModel fails.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido>("GalralioPedido");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem>("GalralioPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItemParentComposition>("GalralioPedidoItemParentComposition");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU>("DigitacaoRapidaSKU");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU>("CriticasSKU");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido>("LogPedido");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem>("LogPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao>("LogPedidoItemMovimentacao");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao>("LogPedidoMovimentacao");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas>("SimulacaoCondicaoPamentoParcelas");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento>("SimulacaoCondicaoPagamento");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra>("MapaPedidoCompra");
            return builder.GetEdmModel();
        }
    }
}
