/*
 * Maps an OData route named BeltaroOperacionalCadastroBaseGrupoEconomicoODataRoute under its
 * matching OData prefix and exposes TbcGrupoEconomico as one entity set. The assembly attribute
 * makes WebActivatorEx run Start after startup. Start calls GetEdmModel while mapping, so the
 * model exists before the first request reaches the route.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.GrupoEconomico;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseGrupoEconomicoODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseGrupoEconomicoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Goes before the defaults, so its decision is taken first for paths under this route.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseGrupoEconomicoFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseGrupoEconomicoODataRoute",
                "BeltaroOperacionalCadastroBaseGrupoEconomicoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
// The convention builder derives the entity type's properties and key from the public members of
// TbcGrupoEconomico.
builder.EntitySet<TbcGrupoEconomico>("TbcGrupoEconomico");
            return builder.GetEdmModel();
        }         
    }
}
