/*
 * Exposes the entity types of the RateioNotaFiscalEntrada namespace as its own OData service under
 * the prefix BeltaroAdmNfRateioNotaFiscalEntradaOData. Its set names repeat names found in the
 * NotaFiscalEntrada service, but the types come from a different namespace and live in a separate
 * model and route, so each service answers only for its own types. Start places the containment
 * convention first, builds the model once and registers the route.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfRateioNotaFiscalEntradaODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Putting the containment convention first gives it priority over the defaults for
            // every path under this prefix.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfRateioNotaFiscalEntradaFeed"));
            // The route name and prefix must differ from the NotaFiscalEntrada route; the shared
            // set names are told apart only by this prefix.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfRateioNotaFiscalEntradaODataRoute",
                routePrefix: "BeltaroAdmNfRateioNotaFiscalEntradaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // Seven sets are registered, three plain types each paired with a ParentComposition
            // set, plus the LnfNotaFiscalEntrada set.
            var builder = new ODataConventionModelBuilder();
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada>("LnfNotaFiscalEntrada");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemEntrada>("LnfNotaFiscalItemEntrada");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemEntradaParentComposition>("LnfNotaFiscalItemEntradaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalRateio>("LnfNotaFiscalRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalRateioParentComposition>("LnfNotaFiscalRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemRateio>("LnfNotaFiscalItemRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>("LnfNotaFiscalItemRateioParentComposition");
            // A type the builder cannot map makes this call throw, so Start fails before the route
            // is added.
            return builder.GetEdmModel();
        }
    }
}
