using Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento;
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
    public static class BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions remain so that ordinary requests route.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so that containment paths take priority.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoFeed"));

            // This is the longest prefix in the group; it and the route name must stay unique
            // among all routes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoODataRoute",
                "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // A single set is exposed, and its name must match the controller that serves it.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<CondicaoNotaFiscalEntrada>("CondicaoNotaFiscalEntrada");
            return builder.GetEdmModel();
        }
    }
}
