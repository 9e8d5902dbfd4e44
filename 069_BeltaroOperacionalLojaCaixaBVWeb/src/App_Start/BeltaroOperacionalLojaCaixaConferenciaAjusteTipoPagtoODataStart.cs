/*
 * Registers an OData endpoint at startup. Start builds an EDM model with three entity sets through
 * GetEdmModel and maps it under one route name and URL prefix. A containment convention for this
 * feed is tried before the default conventions. The model has to be built before the mapping call,
 * because it is passed into that call.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 means this convention is consulted ahead of every default
            // convention when a request path is matched to an action.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed"));

            // Start is meant to run once, because mapping the same route name a second time is
            // refused by the route collection.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoODataRoute", "BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvAtendimentoPgto>("LjvAtendimentoPgto");
            builder.EntitySet<MovimentacoesCaixa>("MovimentacoesCaixa");
            builder.EntitySet<LjvAtendimentoPgtoAlteracao>("LjvAtendimentoPgtoAlteracao");

            return builder.GetEdmModel();
        }
    }
}
