namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    using System.Collections.Generic;
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;
    using Beltaro.DataService;
    using Microsoft.Data.Edm;

    /// <summary>
    /// Classe que inicia o serviço OData para o projeto BeltaroOperacionalCadastroBaseCanalVendaFeed.
    /// </summary>
    public static class BeltaroOperacionalCadastroBaseCanalVendaODataStart
    {
        /// <summary>
        /// Inicia o serviço OData para este projeto.
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseCanalVendaFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseCanalVendaODataRoute",
                "BeltaroOperacionalCadastroBaseCanalVendaOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        /// <summary>
        /// Cria o modelo dos dados do OData para este projeto.
        /// </summary>
        /// <returns>Modelo de dados OData</returns>
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder odataModelBuilderBeltaroOperacionalCadastroBaseCanalVenda = new ODataConventionModelBuilder();
            odataModelBuilderBeltaroOperacionalCadastroBaseCanalVenda.EntitySet<Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda>("LjvCanalVenda");
            return odataModelBuilderBeltaroOperacionalCadastroBaseCanalVenda.GetEdmModel();
        }
    }
}
