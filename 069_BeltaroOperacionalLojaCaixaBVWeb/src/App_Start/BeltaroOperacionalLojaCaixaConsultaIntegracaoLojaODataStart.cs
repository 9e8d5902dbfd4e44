/*
 * Registers, at startup, an OData route whose model holds three entity sets built in GetEdmModel.
 * The model is mapped under one route name and URL prefix, and this feed's containment convention
 * is tried before the default conventions.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 instead of appending lets this convention select actions before
            // the defaults can.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaFeed"));

            // The model argument is built inline, so GetEdmModel runs once for each call to Start.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaODataRoute", "BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each set name is also the URL segment after the route prefix, for example
            // BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData/LjvCtrl.
            builder.EntitySet<LjvCtrl>("LjvCtrl");
            builder.EntitySet<LjvCtrlConferencia>("LjvCtrlConferencia");
            builder.EntitySet<LjvCtrlConferenciaParentComposition>("LjvCtrlConferenciaParentComposition");

            // Model building checks each registered type, so a mapping problem shows up during
            // Start.
            return builder.GetEdmModel();
        }
    }
}
