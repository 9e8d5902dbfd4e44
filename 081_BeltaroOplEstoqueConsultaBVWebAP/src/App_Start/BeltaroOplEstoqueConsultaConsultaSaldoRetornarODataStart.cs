/*
 * Maps the ConsultaSaldoRetornar types, StkRomaneioItem and StkRomaneioItemDetalhes, onto their
 * own OData route. Start must run once at startup, because a repeated call would try to add the
 * same route name again.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaSaldoRetornarODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaSaldoRetornarFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaSaldoRetornarODataRoute", "BeltaroOplEstoqueConsultaConsultaSaldoRetornarOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkRomaneioItem>("StkRomaneioItem");
            // Entity set names become URL segments verbatim, so renaming one changes the address
            // clients must call, for example .../StkRomaneioItemDetalhes.
            model.EntitySet<StkRomaneioItemDetalhes>("StkRomaneioItemDetalhes");

            return model.GetEdmModel();

        }
    }
}
