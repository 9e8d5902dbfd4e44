/*
 * Registers an OData route named BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueODataRoute under
 * the URL prefix BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueOData, with a model holding the
 * single entity set StkSaldoSku. Start must run at application startup, because until it does no
 * requests can reach this route.
 */
using System.Web.Http;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using System.Net.Http;
using System.Web.Http.OData.Query;

using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using Beltaro.DataService;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start {
    public static class BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueODataStart {
        public static void Start() {
            var _conventions = ODataRoutingConventions.CreateDefault();

            // Inserted at index 0 so this containment convention is tried before the default
            // conventions when a path is matched to an action.
            _conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueODataRoute", "BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueOData", GetEdmModel(), new DefaultODataPathHandler(), _conventions);
        }

        private static IEdmModel GetEdmModel() {
            var _builder = new ODataConventionModelBuilder();

            // The convention builder infers the properties and key of StkSaldoSku from its CLR
            // type.
            _builder.EntitySet<BV.AtualizacaoSaldoEstoque.StkSaldoSku>("StkSaldoSku");
            
            return _builder.GetEdmModel();
        }
    }
}
