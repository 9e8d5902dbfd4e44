using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// The store statement feed's OData route, as App_Start/StartODataConsultaMovimentacaoFinanceiraReceber.cs declares it: that file
    /// stays out of the build with the document detail screen (DocumentoDetalhe) whose route it also holds.
    /// </summary>
    public static class BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaODataRoute",
                routePrefix: "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja>("FinMovimentoLoja");
            return builder.GetEdmModel();
        }
    }
}
