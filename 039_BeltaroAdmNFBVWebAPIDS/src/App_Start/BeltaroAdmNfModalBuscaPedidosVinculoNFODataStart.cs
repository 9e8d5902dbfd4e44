using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Classe para registrar modelo do banco de dados DS e suas respectivas rotas na WebAPIConfig
    /// </summary>
    public static class BeltaroAdmNfModalBuscaPedidosVinculoNFODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfModalBuscaPedidosVinculoNFOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions are retained so that ordinary requests route.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // The containment convention goes at index 0 so it takes precedence.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfModalBuscaPedidosVinculoNFFeed"));

            // Route name and prefix must be unique among all registered routes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfModalBuscaPedidosVinculoNFODataRoute",
                "BeltaroAdmNfModalBuscaPedidosVinculoNFOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Only the order set is published, and its name must match the controller name.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<GalralioPedido>("GalralioPedido");
            return builder.GetEdmModel();
        }
    }
}
