/*
 * Registers one OData endpoint at application startup. Start builds a list of routing conventions
 * with a custom containment convention placed first, then maps a route whose Entity Data Model
 * comes from GetEdmModel. The model declares three entity sets, so requests under this route's
 * prefix resolve only against those sets.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 makes this convention the first one consulted, ahead of every
            // default convention. If it were appended instead, a default convention could claim a
            // path before it.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoODataRoute", "BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvMotivoDesconto>("LjvMotivoDesconto");
            builder.EntitySet<LjvMotivoDescontoBandeira>("LjvMotivoDescontoBandeira");
            builder.EntitySet<LjvMotivoDescontoBandeiraParentComposition>("LjvMotivoDescontoBandeiraParentComposition");

            return builder.GetEdmModel();
        }

    }
}
