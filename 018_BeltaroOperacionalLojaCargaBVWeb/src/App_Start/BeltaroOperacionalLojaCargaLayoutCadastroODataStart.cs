/*
 * Registers an OData route at the BeltaroOperacionalLojaCargaLayoutCadastroOData prefix whose
 * model has a single entity set, TcsLayout. Start maps the route using conventions it prepares and
 * the model from GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaLayoutCadastroODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // The containment convention takes this module's feed name and goes to the front of
            // the list, so the default conventions are consulted only after it.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaLayoutCadastroFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaLayoutCadastroODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaLayoutCadastroOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // This is the only set in the model, so the route can address no other set than
            // BeltaroOperacionalLojaCargaLayoutCadastroOData/TcsLayout.
            builder.EntitySet<TcsLayout>("TcsLayout");
            return builder.GetEdmModel();
        }
    }
}
