/*
 * Maps the CadastroStatusPedido OData route, with its own route name and URL prefix, from default
 * routing conventions led by an ODataContainmentRoutingConvention. GetEdmModel supplies a model
 * with a single entity set, and Start is expected to be called once at startup.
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
    public static class BeltaroOperacionalCompraCadastroStatusPedidoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraCadastroStatusPedidoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraCadastroStatusPedidoODataRoute", "BeltaroOperacionalCompraCadastroStatusPedidoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            // The convention builder infers each type's key and properties, and GetEdmModel fails
            // if a registered type has no key it can infer.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // Exposes only GalralioPedidoStatus, under the
            // "BeltaroOperacionalCompraCadastroStatusPedidoOData" prefix.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus>("GalralioPedidoStatus");
            return builder.GetEdmModel();
        }
    }
}
