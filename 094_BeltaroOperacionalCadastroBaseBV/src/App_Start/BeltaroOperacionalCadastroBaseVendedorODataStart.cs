/*
 * Registers, after application start, the OData endpoint at the
 * BeltaroOperacionalCadastroBaseVendedorOData prefix. Its model carries seven entity sets: the
 * LjvVendedor types, LjvVendedorResult, LjvVendedorHorario, LjvVendedorLoja and three
 * LjvComissaoRegraBase sets. WebActivatorEx invokes Start, which inserts the containment
 * convention first and maps the route with the model GetEdmModel returns.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.Vendedor;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseVendedorODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseVendedorODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Because it sits at index 0, this convention is consulted before any default
			// convention for every path on this route.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseVendedorFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseVendedorODataRoute",
                "BeltaroOperacionalCadastroBaseVendedorOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            // One builder collects all seven sets, so they form a single model served by a single
            // route.
            var builder = new ODataConventionModelBuilder();
            
builder.EntitySet<LjvVendedor>("LjvVendedor");
            
// LjvVendedorResult is registered as a full entity set in its own right, not as a property of
// LjvVendedor.
builder.EntitySet<LjvVendedorResult>("LjvVendedorResult");
            
builder.EntitySet<LjvVendedorHorario>("LjvVendedorHorario");
            
builder.EntitySet<LjvVendedorLoja>("LjvVendedorLoja");
            
// The three LjvComissaoRegraBase types each get a separate set, each addressed by its own name
// after the route prefix.
builder.EntitySet<LjvComissaoRegraBaseGerente>("LjvComissaoRegraBaseGerente");
            
builder.EntitySet<LjvComissaoRegraBaseVendedor>("LjvComissaoRegraBaseVendedor");
            
builder.EntitySet<LjvComissaoRegraBaseOperadorCaixa>("LjvComissaoRegraBaseOperadorCaixa");
            return builder.GetEdmModel();
        }         
    }
}
