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
    /// Classe que inicia o serviço OData para o projeto BeltaroOperacionalCadastroBaseBandeiraRedeFeed.
    /// </summary>
    public static class BeltaroOperacionalCadastroBaseBandeiraRedeODataStart
    {
        /// <summary>
        /// Inicia o serviço OData para este projeto.
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseBandeiraRedeFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseBandeiraRedeODataRoute",
                "BeltaroOperacionalCadastroBaseBandeiraRedeOData",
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
            ODataConventionModelBuilder odataModelBuilderBeltaroOperacionalCadastroBaseBandeiraRede = new ODataConventionModelBuilder();
            odataModelBuilderBeltaroOperacionalCadastroBaseBandeiraRede.EntitySet<Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede>("TbcBandeiraRede");
            return odataModelBuilderBeltaroOperacionalCadastroBaseBandeiraRede.GetEdmModel();
        }
    }
}
