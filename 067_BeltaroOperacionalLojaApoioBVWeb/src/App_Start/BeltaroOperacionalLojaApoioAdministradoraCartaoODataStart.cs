/*
 * Builds and registers the OData endpoint for three entity sets from the AdministradoraCartao
 * namespace. Start inserts the custom convention ahead of the defaults, then maps the route under
 * the prefix BeltaroOperacionalLojaApoioAdministradoraCartaoOData using the model from
 * GetEdmModel. The route name must not already exist in the route collection.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioAdministradoraCartaoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so it takes precedence over every default OData convention when an
            // action is selected.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioAdministradoraCartaoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioAdministradoraCartaoODataRoute", "BeltaroOperacionalLojaApoioAdministradoraCartaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<AdministradoraCartao.LjvAdmCartao>("LjvAdmCartao");
            // The same set name is used by AdmCartaoVinculo with another CLR type. Each sits in a
            // separate model behind a separate prefix, so the names do not collide.
            builder.EntitySet<AdministradoraCartao.LjvAdmCartaoTarifa>("LjvAdmCartaoTarifa");
            builder.EntitySet<AdministradoraCartao.LjvAdmCartaoTarifaParentComposition>("LjvAdmCartaoTarifaParentComposition");

            return builder.GetEdmModel();
        }
    }
}
