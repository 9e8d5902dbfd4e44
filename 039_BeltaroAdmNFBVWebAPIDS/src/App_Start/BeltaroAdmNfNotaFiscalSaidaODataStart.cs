/*
 * Exposes the entity types of the NotaFiscalSaida namespace as a separate OData service whose URLs
 * begin with BeltaroAdmNfNotaFiscalSaidaOData. Start puts the containment convention in front of
 * the default conventions, builds the model once through GetEdmModel and registers everything as
 * one route on the global configuration. Many set names match those of the NotaFiscalEntrada
 * service, but they bind to this namespace's types and live in a different model, so the two
 * services do not collide. Start should run once during startup, because its route name must stay
 * unique.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfNotaFiscalSaidaODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            // This is a fresh list of default conventions, owned only by this route.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Because it is inserted first, the containment convention is consulted before any
            // default convention for every request on this route.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalSaidaFeed"));
            // The route name and prefix differ from every other start class in this folder.
            // Reusing either one would clash with an existing route or make URLs ambiguous.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfNotaFiscalSaidaODataRoute",
                routePrefix: "BeltaroAdmNfNotaFiscalSaidaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // The set names passed below become the URL segments after
            // BeltaroAdmNfNotaFiscalSaidaOData, for example
            // BeltaroAdmNfNotaFiscalSaidaOData/LnfNotaFiscalItemSaida.
            var builder = new ODataConventionModelBuilder();
			// Every type is written with its full namespace, so these sets bind to the
			// NotaFiscalSaida types even where a type with the same short name exists in another
			// namespace.
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida>("LnfNotaFiscalSaida");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida>("LnfNotaFiscalItemSaida");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaParentComposition>("LnfNotaFiscalItemSaidaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada>("LnfNotaFiscalItemRelacionada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>("LnfNotaFiscalItemRelacionadaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada>("LnfNotaFiscalRelacionada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens>("LnfNotaFiscalRelacionadaItens");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto>("LnfNotaFiscalItemSaidaImposto");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>("LnfNotaFiscalItemSaidaImpostoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem>("LnfNotaFiscalItemSaidaImpostoPorItem");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>("LnfNotaFiscalItemSaidaImpostoPorItemParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado>("LnfNotaFiscalItemSaidaImpostoAgrupado");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado>("LnfNotaFiscalCupomReferenciado");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition>("LnfNotaFiscalCupomReferenciadoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela>("LnfNotaFiscalSaidaParcela");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcelaParentComposition>("LnfNotaFiscalSaidaParcelaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio>("LnfNotaFiscalItemSaidaRomaneio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo>("LnfNotaFiscalItemSaidaVeiculo");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoParentComposition>("LnfNotaFiscalItemSaidaVeiculoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio>("LnfNotaFiscalRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition>("LnfNotaFiscalRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio>("LnfNotaFiscalItemRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition>("LnfNotaFiscalItemRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento>("LnfNotaFiscalPagamento");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition>("LnfNotaFiscalPagamentoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont>("LnfNotaFiscalItemObsFiscoCont");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition>("LnfNotaFiscalItemObsFiscoContParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont>("LnfNotaFiscalObsFiscoCont");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoContParentComposition>("LnfNotaFiscalObsFiscoContParentComposition");
			// This pair of sets appears only in this service and in none of the other start
			// classes shown.
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado>("LnfRefPagamentoAntecipado");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipadoParentComposition>("LnfRefPagamentoAntecipadoParentComposition");
            // Building the model here means any mapping error in these types surfaces as an
            // exception from Start, before the route exists.
            return builder.GetEdmModel();
        }
    }
}
