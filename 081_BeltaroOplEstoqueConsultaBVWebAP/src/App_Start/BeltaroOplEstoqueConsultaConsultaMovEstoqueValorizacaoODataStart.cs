/*
 * Registers an OData route for the stock movement valuation queries, serving three entity sets
 * from a model built by GetEdmModel. Start changes the global route table, so a second call would
 * add a route under a name already in use, and Web API rejects that.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoODataRoute", "BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            // The convention builder infers each entity type's properties and key from the class,
            // and a type with no key makes GetEdmModel throw.
            model.EntitySet<StkRomaneioItem>("StkRomaneioItem");
            model.EntitySet<StkRomaneioItemConsolProd>("StkRomaneioItemConsolProd");
            model.EntitySet<StkRomaneioItemConsolLoja>("StkRomaneioItemConsolLoja");

            return model.GetEdmModel();

        }
    }
}
