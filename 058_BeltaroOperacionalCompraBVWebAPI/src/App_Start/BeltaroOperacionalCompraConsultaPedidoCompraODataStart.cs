/*
 * Maps the ConsultaPedidoCompra OData route at startup, with an ODataContainmentRoutingConvention
 * ahead of the default conventions. GetEdmModel exposes three sets from the ConsultaPedidoCompra
 * namespace: the order, its items and the parent-composition type. Start should run once, since it
 * adds a fixed route name.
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
    public static class BeltaroOperacionalCompraConsultaPedidoCompraODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraConsultaPedidoCompraFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraConsultaPedidoCompraODataRoute", "BeltaroOperacionalCompraConsultaPedidoCompraOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // Each EntitySet call fixes a URL segment under this prefix, and the convention
            // builder also pulls in types reached through navigation properties. Giving the
            // related types sets of their own makes them addressable directly.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido>("GalralioPedido");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem>("GalralioPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItemParentComposition>("GalralioPedidoItemParentComposition");
            return builder.GetEdmModel();
        }
    }
}
