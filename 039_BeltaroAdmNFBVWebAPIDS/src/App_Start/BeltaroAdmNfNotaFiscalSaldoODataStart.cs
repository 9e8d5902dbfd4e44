/*
 * Exposes the three entity types of the NotaFiscalSaldo namespace as an OData service under the
 * prefix BeltaroAdmNfNotaFiscalSaldoOData. Start places the containment convention first, builds
 * the model through GetEdmModel and registers a single route, following the same steps as the
 * other start classes.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfNotaFiscalSaldoODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            var routingConventions = ODataRoutingConventions.CreateDefault();
            // The first position lets this convention choose the controller and action before the
            // defaults do.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalSaldoFeed"));
            // The prefix becomes the first URL segment, so LnfNotaFiscalStSaldo is reached at
            // BeltaroAdmNfNotaFiscalSaldoOData/LnfNotaFiscalStSaldo.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfNotaFiscalSaldoODataRoute",
                routePrefix: "BeltaroAdmNfNotaFiscalSaldoOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // Only the sets listed here get top-level URLs in this service.
            var builder = new ODataConventionModelBuilder();
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo>("LnfNotaFiscalStSaldo");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada>("LnfNotaFiscalStSaldoEntrada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntradaParentComposition>("LnfNotaFiscalStSaldoEntradaParentComposition");
            // Mapping errors, such as a type without a key, throw here and stop Start before the
            // route is added.
            return builder.GetEdmModel();
        }
    }
}
