/*
 * Registers the ConsultaProdutosCompradosRecebidos OData endpoint at startup. Start puts an
 * ODataContainmentRoutingConvention at the head of the default conventions and maps the route.
 * GetEdmModel builds a model with two sets, order items and StkRomaneioItem, so a client can query
 * both from one prefix.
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
    public static class BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosODataRoute", "BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // Both types come from the ConsultaProdutosCompradosRecebidos namespace; the set names
            // are the URL segments clients use under this prefix.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem>("GalralioPedidoItem");
            builder.EntitySet<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem>("StkRomaneioItem");
            return builder.GetEdmModel();
        }
    }
}
