/*
 * Builds an OData model of nine entity sets, seven Crm types plus GeoPais and LjvLoteBancoLoja,
 * and serves it at the BeltaroOperacionalLojaCargaClienteOData prefix. Start prepares the
 * conventions and registers the route on the global configuration, and GetEdmModel supplies the
 * model.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Cliente;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaClienteODataStart
    {
        public static void Start()
        {
            // CreateDefault returns a new list, so the insert below changes only this route's
            // conventions and leaves the other OData routes registered the same way untouched.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaClienteFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaClienteODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaClienteOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            // The convention builder derives each entity type's properties and key from its class.
            // Edits to those classes therefore change the served metadata without any change here.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<CrmSegmentoCliente>("CrmSegmentoCliente");
            builder.EntitySet<CrmClassificacaoCliente>("CrmClassificacaoCliente");
            builder.EntitySet<CrmFaixaRenda>("CrmFaixaRenda");
            builder.EntitySet<CrmTipoCliente>("CrmTipoCliente");
            builder.EntitySet<CrmSubtipoCliente>("CrmSubtipoCliente");
            builder.EntitySet<CrmProfissao>("CrmProfissao");
            builder.EntitySet<CrmEscolaridade>("CrmEscolaridade");
            builder.EntitySet<GeoPais>("GeoPais");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
