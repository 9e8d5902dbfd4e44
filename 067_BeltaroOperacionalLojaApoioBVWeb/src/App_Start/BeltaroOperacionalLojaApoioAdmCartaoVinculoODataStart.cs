/*
 * Registers an OData endpoint that serves one entity set, LjvAdmCartaoTarifa, under its own URL
 * prefix. Start orders the routing conventions and then maps the route with the model built by
 * GetEdmModel. Run it once at startup, because route names must be unique and a second call would
 * add a duplicate name.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioAdmCartaoVinculoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 puts this convention ahead of the defaults. Web API OData uses the first
            // convention that selects an action, so this one is consulted first.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioAdmCartaoVinculoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioAdmCartaoVinculoODataRoute", "BeltaroOperacionalLojaApoioAdmCartaoVinculoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // This is the AdmCartaoVinculo type. The AdministradoraCartao module registers a
            // different type under the same set name, in its own model.
            builder.EntitySet<AdmCartaoVinculo.LjvAdmCartaoTarifa>("LjvAdmCartaoTarifa");

            return builder.GetEdmModel();
        }
    }
}
