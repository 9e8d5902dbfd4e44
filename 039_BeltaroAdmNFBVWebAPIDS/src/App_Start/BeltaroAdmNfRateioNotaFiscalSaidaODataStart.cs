/*
 * Exposes the entity types of the RateioNotaFiscalSaida namespace as an OData service under the
 * prefix BeltaroAdmNfRateioNotaFiscalSaidaOData. The set names match some in the NotaFiscalSaida
 * service, but they bind to this namespace's types in a separate model and route, so requests are
 * told apart by prefix. Start puts the containment convention first, builds the model once through
 * GetEdmModel and registers the route.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.RateioNotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfRateioNotaFiscalSaidaODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            var routingConventions = ODataRoutingConventions.CreateDefault();
            // At index 0, this convention is tried before all default conventions on this route.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfRateioNotaFiscalSaidaFeed"));
            // A second call with this route name would fail, so Start should run once.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfRateioNotaFiscalSaidaODataRoute",
                routePrefix: "BeltaroAdmNfRateioNotaFiscalSaidaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // The builder infers each type's key and properties. Names such as LnfNotaFiscalSaida
            // are URL segments here, unrelated to the same names under the NotaFiscalSaida prefix.
            var builder = new ODataConventionModelBuilder();
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida>("LnfNotaFiscalSaida");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemSaida>("LnfNotaFiscalItemSaida");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition>("LnfNotaFiscalItemSaidaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalRateio>("LnfNotaFiscalRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalRateioParentComposition>("LnfNotaFiscalRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateio>("LnfNotaFiscalItemRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition>("LnfNotaFiscalItemRateioParentComposition");
            // Errors in mapping the seven types throw from Start before the route exists.
            return builder.GetEdmModel();
        }
    }
}
