/*
 * Sets up an OData service exposing only StkRomaneio at the prefix
 * BeltaroOperacionalEstoqueRomaneioNfAgrupadaOData. Start uses conventions with containment first
 * and maps a uniquely named route on the global configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Estes foram gerados como uma opção para configuração de um serviço Odata para este BO, por completeza utilize a documentação da
	/// Classe MapODataServiceRoute
	/// </summary>

	public static class BeltaroOperacionalEstoqueRomaneioNfAgrupadaODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioNfAgrupadaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioNfAgrupadaODataRoute", "BeltaroOperacionalEstoqueRomaneioNfAgrupadaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // A type without a detectable key makes the model build throw, which stops Start and
            // leaves the route unregistered.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            return builder.GetEdmModel();
        }    
}

}
