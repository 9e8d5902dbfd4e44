/*
 * Registers a single-set OData service for LnfCondicaoPagamentoFiltro. Start places the custom
 * containment convention before the defaults and maps the route with the model that GetEdmModel
 * builds. It belongs in startup configuration and runs once, because the route name cannot be
 * added twice.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // First position gives this convention priority over the defaults during action
            // selection.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaFeed"));

            // The URL prefix "BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaOData" is
            // unique to this module.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaODataRoute", "BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // This is the ConsultaCondicaoPagamentoLoja version of the type. It is reachable only
            // under this module's prefix.
            builder.EntitySet<ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");

            return builder.GetEdmModel();
        }
    }
}
