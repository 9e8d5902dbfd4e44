/*
 * Registers the largest of these OData routes. Start puts the containment convention ahead of the
 * defaults and maps the route over a model from GetEdmModel, which declares seven entity sets.
 * Three of those sets are paired with a matching ParentComposition set.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioOperacaoVendaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioOperacaoVendaFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioOperacaoVendaODataRoute", "BeltaroOperacionalLojaApoioOperacaoVendaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            // The convention builder infers properties, keys and navigation links from the CLR
            // types. GetEdmModel throws if any registered type has no key it can discover.
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvOperacaoVenda>("LjvOperacaoVenda");
            builder.EntitySet<LjvOperacaoVendaCondPgto>("LjvOperacaoVendaCondPgto");
            builder.EntitySet<LjvOperacaoVendaCondPgtoParentComposition>("LjvOperacaoVendaCondPgtoParentComposition");
            // This set belongs only to this route's model, so it does not clash with a set of the
            // same name registered under another prefix.
            builder.EntitySet<LjvOperacaoVendaLoja>("LjvOperacaoVendaLoja");
            builder.EntitySet<LjvOperacaoVendaLojaParentComposition>("LjvOperacaoVendaLojaParentComposition");
            builder.EntitySet<LjvOperacaoVendaTipoCliente>("LjvOperacaoVendaTipoCliente");
            builder.EntitySet<LjvOperacaoVendaTipoClienteParentComposition>("LjvOperacaoVendaTipoClienteParentComposition");

            return builder.GetEdmModel();
        }

    }
}
