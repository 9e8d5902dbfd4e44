/*
 * Exposes the entity types of the NotaFiscalEntrada namespace as one OData service whose URLs
 * begin with BeltaroAdmNfNotaFiscalEntradaOData. Start builds a list of routing conventions with
 * the containment convention placed first. It then asks GetEdmModel for the data model and
 * registers both with the global Web API configuration in a single route. GetEdmModel is reached
 * only through Start, so the model is built once and shared by every request on this route.
 * Requests under the prefix cannot be routed until Start has run, and it should run only once
 * because its route name must stay unique.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfNotaFiscalEntradaODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            // CreateDefault returns a new list of the standard OData conventions on each call, so
            // editing it here affects only this route and not the routes that the sibling start
            // classes register.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Index 0 puts the containment convention ahead of every default convention. It
            // therefore gets the first chance to choose a controller and action for each path, and
            // the defaults only handle paths it leaves unselected.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalEntradaFeed"));
            // A URL such as BeltaroAdmNfNotaFiscalEntradaOData/LnfNotaFiscalEntrada is parsed
            // against this model by the default path handler, then matched by the conventions in
            // list order. Adding a second route with the same name fails.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfNotaFiscalEntradaODataRoute",
                routePrefix: "BeltaroAdmNfNotaFiscalEntradaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // Each EntitySet call below exposes one type under the given name, which becomes the
            // first path segment after the route prefix. The convention builder infers properties,
            // keys and navigation links from the type itself.
            var builder = new ODataConventionModelBuilder();
			// Set names must be unique within this builder. Names such as LnfNotaFiscalRateio also
			// appear in sibling start classes without conflict, because each class builds its own
			// model under its own prefix.
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada>("LnfNotaFiscalEntrada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada>("LnfNotaFiscalItemEntrada");
			// Each ParentComposition type is registered as its own set beside the type it is
			// paired with, so both are addressable separately.
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaParentComposition>("LnfNotaFiscalItemEntradaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada>("LnfNotaFiscalItemRelacionada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionadaParentComposition>("LnfNotaFiscalItemRelacionadaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada>("LnfNotaFiscalRelacionada");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens>("LnfNotaFiscalRelacionadaItens");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto>("LnfNotaFiscalItemEntradaImposto");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoParentComposition>("LnfNotaFiscalItemEntradaImpostoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig>("LnfNotaFiscalItemEntradaImpostoOrig");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado>("LnfNotaFiscalCupomReferenciado");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciadoParentComposition>("LnfNotaFiscalCupomReferenciadoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem>("LnfNotaFiscalItemEntradaImpostoPorItem");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItemParentComposition>("LnfNotaFiscalItemEntradaImpostoPorItemParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade>("OperacaoFinalidade");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado>("LnfNotaFiscalItemEntradaImpostoAgrupado");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela>("LnfNotaFiscalEntradaParcela");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcelaParentComposition>("LnfNotaFiscalEntradaParcelaParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio>("LnfNotaFiscalItemEntradaRomaneio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo>("LnfNotaFiscalItemEntradaVeiculo");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculoParentComposition>("LnfNotaFiscalItemEntradaVeiculoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio>("LnfNotaFiscalRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateioParentComposition>("LnfNotaFiscalRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio>("LnfNotaFiscalItemRateio");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>("LnfNotaFiscalItemRateioParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto>("CondicaoPgto");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao>("CodigoFiscalOperacao");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento>("LnfNotaFiscalPagamento");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition>("LnfNotaFiscalPagamentoParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont>("LnfNotaFiscalItemObsFiscoCont");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition>("LnfNotaFiscalItemObsFiscoContParentComposition");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont>("LnfNotaFiscalObsFiscoCont");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoContParentComposition>("LnfNotaFiscalObsFiscoContParentComposition");
            // The model is built here, before MapODataServiceRoute runs, so a type the builder
            // cannot map, for example one with no identifiable key, throws during Start and the
            // route is never registered.
            return builder.GetEdmModel();
        }
    }
}
