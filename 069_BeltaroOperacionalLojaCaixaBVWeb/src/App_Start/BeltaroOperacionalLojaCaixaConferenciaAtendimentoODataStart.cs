using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConferenciaAtendimento
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConferenciaAtendimentoODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            // A fresh default list per route keeps this convention out of other OData routes.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so containment paths are resolved before the defaults can claim them.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConferenciaAtendimentoFeed"));

            // A second call to Start fails on the duplicate route name.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConferenciaAtendimentoODataRoute", "BeltaroOperacionalLojaCaixaConferenciaAtendimentoOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // This model exposes a single set, LjvAtendimentoPgto; other types appear only if
            // reachable from it.
            builder.EntitySet<LjvAtendimentoPgto>("LjvAtendimentoPgto");

            return builder.GetEdmModel();
        }
    }
}
